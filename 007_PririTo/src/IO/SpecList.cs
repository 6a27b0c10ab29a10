/*
 * Turns parsed text sections into typed objects. Each section of raw data becomes a new T named
 * after the section; keys matching a writable property by name regardless of case are parsed into
 * that property's type. Other keys are kept as strings in the object's custom data. Sanitize
 * consumes the raw data and so can run only once per list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace PririTo.IO
{
    public class SpecList<T> where T : SpecObject, new()
    {
        #region Fields

        /// <summary>
        /// The raw data as read from the text file (sectionname : section)
        /// </summary>
        protected Dictionary<string, Dictionary<string, string>> rawData = new Dictionary<string, Dictionary<string, string>>();
        private List<T> data = new List<T>();

        #endregion

        #region Properties

        public List<T> Data
        {
            get { return data; }
        }

        internal Dictionary<string, Dictionary<string, string>> RawData
        {
            get { return rawData; }
        }

        #endregion

        #region Public members

        /// <summary>
        /// Parses the raw data and populates the list of objects
        /// </summary>
        internal void Sanitize()
        {
            Type specType = typeof(T);
            PropertyInfo[] properties = specType.GetProperties();

            // Afterwards rawData is null, so RawData returns null and a second call fails on
            // rawData.Keys.
            foreach (string key in rawData.Keys)
            {
                Dictionary<string, string> section = rawData[key];
                T obj = new T();
                data.Add(obj);

                obj.Name = key;

                foreach (string k in section.Keys)
                {
                    PropertyInfo prop = null;
                    foreach (PropertyInfo p in properties)
                    {
                        // Names are compared in lowercase and the loop does not stop early, so if
                        // two properties differ only by case the last one listed wins.
                        if (p.Name.ToLower().Equals(k.ToLower()))
                            prop = p;
                    }

                    if (prop != null && prop.CanWrite)
                    {
                        string propName = prop.Name.ToLower();

                        // The value is read with the property name lowercased, so it is only
                        // applied when the section holds the key in that form; otherwise only a
                        // property called Name is set, to the section key.
                        if (section.ContainsKey(propName))
                        {
                            Type propType = prop.PropertyType;

                            bool validProp = true;
                            
                            if (propType == typeof(string))
                                prop.SetValue(obj, section[propName], null);
                            else if (propType == typeof(IrrlichtNETCP.Vector3D))
                                prop.SetValue(obj, SpecObject.ParseAsVector3D(section[propName]), null);
                            else if (propType == typeof(float))
                                prop.SetValue(obj, SpecObject.ParseAsFloat(section[propName]), null);
                            else if (propType == typeof(int))
                                prop.SetValue(obj, SpecObject.ParseAsInt(section[propName]), null);
                            else if (propType == typeof(bool))
                                prop.SetValue(obj, SpecObject.ParseAsBool(section[propName]), null);
                            else if (propType.IsEnum)
                                prop.SetValue(obj, SpecObject.ParseAsEnumeration(section[propName], propType), null);
                            else
                                validProp = false;

                            // Only properties of string, Vector3D, float, int, bool or enum type
                            // are recorded in SetProperties; other types are left unset.
                            if (validProp)
                                obj.SetProperties.Add(prop);
                        }
                        else if (propName.Equals("name"))
                            prop.SetValue(obj, key, null);
                    }
                    else
                    {
                        // We couldn't find the property.
                        if (!obj.CustomData.ContainsKey(k))
                            obj.CustomData.Add(k, section[k]);
                    }

                }
            }

            // Now that we're done with the raw data, erase the object for better memory usage.
            rawData = null;
        }

        #endregion
    }
}
