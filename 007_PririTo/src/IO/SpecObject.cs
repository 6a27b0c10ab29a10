/*
 * Holds the settings read for one object from a spec: a name, free-form custom data, position,
 * orientation and physical parameters such as mass, damping, initial velocities, shape type and
 * static flag. Static helpers turn text values into vectors, numbers, enums and booleans. Custom
 * data lookups lowercase the key, so entries must be stored under lowercase keys to be found. The
 * helpers differ on bad input: some return a default and some throw.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

using IrrlichtNETCP;
using PririTo.Physics;

namespace PririTo.IO
{
    public abstract class SpecObject
    {
        #region Constructor

        public SpecObject() { }
        public SpecObject(string name)
        {
            this.name = name;
        }

        #endregion

        #region Methods

        public bool ContainsCustomDataKey(string name)
        {
            // The dictionary is exposed through CustomData and compares keys by default rules, so
            // a key stored with capitals is not found by this lowercased lookup.
            return customData.ContainsKey(name.ToLower());
        }

        public string GetCustomDataFromKey(string key)
        {
            // Throws KeyNotFoundException when the lowercased key is absent; check with
            // ContainsCustomDataKey first.
            return customData[key.ToLower()];
        }

        public static Vector3D ParseAsVector3D(string text)
        {
            // Splits on the first and last comma; for example "1.5,2,-3" has commas at 3 and 5,
            // giving the parts "1.5", "2" and "-3". Fewer than two commas, or a trailing comma,
            // gives the zero vector. A part that is not a number, or a third comma, makes
            // Double.Parse throw.
            int comma1 = text.IndexOf(',');
            int comma2 = text.LastIndexOf(',');

            if (comma1 == comma2 || comma1 * comma2 < 0 || text[text.Length - 1] == ',')
            {
                return new Vector3D();
            }

            string first = text.Substring(0, comma1);
            string second = text.Substring(comma1 + 1, comma2 - comma1 - 1);
            string third = text.Substring(comma2 + 1);

            // The invariant culture makes the dot the decimal separator whatever the machine's
            // locale.
            double x = Double.Parse(first, CultureInfo.InvariantCulture);
            double y = Double.Parse(second, CultureInfo.InvariantCulture);
            double z = Double.Parse(third, CultureInfo.InvariantCulture);
            return new Vector3D((float)x, (float)y, (float)z);

        }

        public static float ParseAsFloat(string text)
        {
            try
            {
                // Uses the invariant culture's number format; any parse failure gives 0.
                return (float)Double.Parse(text, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0.0F;
            }
        }

        public static int ParseAsInt(string text)
        {
            try
            {
                // Uses the current culture, unlike the float and vector parsers; a failure is
                // written to the console and gives 0, so 0 cannot be told apart from a parse
                // error.
                return System.Int32.Parse(text);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return 0;
            }
        }

        public static uint ParseAsUint(string text)
        {
            try
            {
                // Negative or too-large text fails here and gives 0 as well.
                return System.UInt32.Parse(text);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return 0;
            }
        }

        /// <summary>
        /// Reads a mouse event by its name, such as "EMIE_LMOUSE_PRESSED_DOWN".
        /// </summary>
        public static EMOUSE_INPUT_EVENT ParseAsMouseEnum(string text)
        {
            return (EMOUSE_INPUT_EVENT)ParseAsEnumeration(text, typeof(EMOUSE_INPUT_EVENT));
        }

        public static object ParseAsEnumeration(string text, Type enumType)
        {
            if (string.IsNullOrEmpty(text))
            {
                // Null and empty text both end in an exception here, unlike ParseAsBool, which
                // reads them as true.
                throw new ArgumentNullException("Can't parse an empty string!");
            }

            if (!enumType.IsEnum)
            {
                throw new InvalidOperationException("The specified type isn't an enumeration.");
            }

            // Matching is case-insensitive and a numeric string is taken as the underlying value;
            // a name not in the enumeration makes Enum.Parse throw ArgumentException.
            return Enum.Parse(enumType, text, true);
        }

        public static bool ParseAsBool(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }

            // Only "false", "f" and "0", in any case, give false; null, empty and every other
            // text, such as "no", give true.
            string lowerCased = text.ToLower();
            if (lowerCased.Equals("false") || lowerCased.Equals("f") || lowerCased.Equals("0"))
            {
                return false;
            }

            return true;
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// Never null, because the Name setter turns null into "".
        /// </summary>
        protected string name = "";
        protected List<PropertyInfo> setProperties = new List<PropertyInfo>();
        protected Dictionary<string, string> customData = new Dictionary<string, string>();
        protected Vector3D position = new Vector3D();
        protected Vector3D orientation = new Vector3D();
        protected float mass = 0.0f;
        protected float density = 0.0f;
        protected float angularDamping = 0.0f;
        protected float linearDamping = 0.0f;
        protected Vector3D initialAngularVelocity = new Vector3D();
        protected Vector3D initialLinearVelocity = new Vector3D();
        protected ShapeType shapeType = ShapeType.Box;
        /// <summary>
        /// Objects are static unless the spec says otherwise, and the default shape is a box.
        /// </summary>
        protected bool isStatic = true;
        protected bool isPlaceholder = false;

        #endregion

        #region Properties

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                this.name = value ?? "";
            }
        }

        public List<PropertyInfo> SetProperties
        {
            get
            {
                return this.setProperties;
            }
        }

        public Dictionary<string, string> CustomData
        {
            get
            {
                return this.customData;
            }
        }

        public Vector3D Position
        {
            get
            {
                return position;
            }
            set
            {
                this.position = value;
            }
        }

        public Vector3D Orientation
        {
            get
            {
                return orientation;
            }
            set
            {
                this.orientation = value;
            }
        }

        public float Mass
        {
            get
            {
                return mass;
            }
            set
            {
                this.mass = value;
            }
        }

        public float Density
        {
            get
            {
                return density;
            }
            set
            {
                this.density = value;
            }
        }

        public float AngularDamping
        {
            get
            {
                return angularDamping;
            }
            set
            {
                this.angularDamping = value;
            }
        }

        public float LinearDamping
        {
            get
            {
                return this.linearDamping;
            }
            set
            {
                this.linearDamping = value;
            }
        }

        public Vector3D InitialAngularVelocity
        {
            get
            {
                return this.initialAngularVelocity;
            }
            set
            {
                this.initialAngularVelocity = value;
            }
        }

        public Vector3D InitialLinearVelocity
        {
            get
            {
                return this.initialLinearVelocity;
            }
            set
            {
                this.initialLinearVelocity = value;
            }
        }

        public ShapeType ShapeType
        {
            get
            {
                return this.shapeType;
            }
            set
            {
                this.shapeType = value;
            }
        }

        public bool IsStatic
        {
            get
            {
                return this.isStatic;
            }
            set
            {
                this.isStatic = value;
            }
        }

        public bool IsPlaceholder
        {
            get
            {
                return this.isPlaceholder;
            }
            set
            {
                this.isPlaceholder = value;
            }
        }

        #endregion
    }
}
