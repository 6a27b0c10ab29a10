using System;
using System.Collections.Generic;

namespace galreNia
{
    /// <summary>
    /// Provides Naming Functions
    /// </summary>
    public static class Naming
    {
        #region Methods (2)

        // Public Methods (2) 

        /// <summary>
        /// Generates a New Unique Name based on the passed Name Prefix
        /// </summary>
        /// <param name="collection">The Collection Containing the Namable objects</param>
        /// <param name="namePrefix">The Prefix to use for the new name</param>
        /// <param name="numberSuffix">Should the number suffix be applied to the name</param>
        /// <returns>A new unique name based on the name prefix</returns>
        public static string NameFromSchema<T>(IEnumerable<T> collection, string namePrefix, bool numberSuffix) where T : IName
        {
            // Holds the parsed trailing number, which becomes the first suffix tried; it stays 0
            // when the prefix has no trailing digits.
            int suffixNumber = 0;
            string suffixString = string.Empty;

            // start at the back and check if the characters are numeric
            for (int i = namePrefix.Length - 1; i >= 0; i--)
            {
                if (char.IsNumber(namePrefix, i))
                {
                    char character = namePrefix[i];

                    suffixString = suffixString.Insert(0, character.ToString());
                    // Removing at i keeps the earlier indices valid, because the loop walks
                    // backwards.
                    namePrefix = namePrefix.Remove(i, 1);
                }
                else
                {
                    // Only the unbroken run of digits at the end counts, so "Item2a" keeps all its
                    // text and starts counting from 0.
                    break;
                }
            }
            if (suffixString.Length == 0)
            {
                suffixNumber = 0;
            }
            else
            {
                // A very long run of digits overflows Int32, and Convert.ToInt32 then throws.
                suffixNumber = Convert.ToInt32(suffixString);
            }
            // Trimming drops the space that separated the old number, because one space is added
            // back when the name is built.
            namePrefix = namePrefix.Trim();

            // This flag is false only on the first pass. It lets the bare prefix be tried once
            // before any numbered name.
            bool firstCandidateTried = false;
            for (int i = suffixNumber; i < int.MaxValue; i++)
            {
                string name;

                // When numberSuffix is false, the first candidate is the bare prefix. Because that
                // pass uses up i, the next candidate is one higher: "Item" taken gives "Item 1",
                // not "Item 0".
                if (numberSuffix == false && !firstCandidateTried)
                {
                    name = namePrefix;
                }
                else
                {
                    // For example, prefix "Item" with i = 3 gives "Item 3". When numberSuffix is
                    // true, a plain "Item" starts at "Item 0".
                    name = namePrefix + " " + Convert.ToString(i);
                }
                firstCandidateTried = true;

                int count = 0;
                // The whole collection is scanned again for every candidate, so the cost grows
                // with the number of names times the number of names already taken.
                foreach (T item in collection)
                {
                    if (item.Name == name)
                    {
                        count++;
                    }
                }

                if (count == 0)
                {
                    return name;
                }
            }
            // This is reached only after every suffix up to int.MaxValue - 1 is taken.
            throw new Exception("No New Name Can be Generated");
        }

        /// <summary>
        /// Generates a New Unique Name based on the passed Name Prefix
        /// </summary>
        /// <param name="collection">The Collection Containing the Namable objects</param>
        /// <param name="namePrefix">The Prefix to use for the new name</param>
        /// <param name="numberSuffix">Should the number suffix be applied to the name</param>
        /// <returns>A new unique name based on the name prefix</returns>
        public static string NameFromSchema(IEnumerable<string> collection, string namePrefix, bool numberSuffix)
        {
            // This overload does the same work for plain strings: the same parsing and the same
            // order of candidates as the IName version.
            int suffixNumber = 0;
            string suffixString = string.Empty;

            // start at the back and check if the characters are numeric
            for (int i = namePrefix.Length - 1; i >= 0; i--)
            {
                if (char.IsNumber(namePrefix, i))
                {
                    char character = namePrefix[i];

                    suffixString = suffixString.Insert(0, character.ToString());
                    namePrefix = namePrefix.Remove(i, 1);
                }
                else
                {
                    break;
                }
            }
            if (suffixString.Length == 0)
            {
                suffixNumber = 0;
            }
            else
            {
                suffixNumber = Convert.ToInt32(suffixString);
            }
            namePrefix = namePrefix.Trim();

            bool firstCandidateTried = false;
            // The order of candidates is the same as above: the bare prefix first when
            // numberSuffix is false, then numbers counting up from the parsed suffix.
            for (int i = suffixNumber; i < int.MaxValue; i++)
            {
                string name;

                if (numberSuffix == false && !firstCandidateTried)
                {
                    name = namePrefix;
                }
                else
                {
                    name = namePrefix + " " + Convert.ToString(i);
                }
                firstCandidateTried = true;

                bool isUsed = false;
                // Names are compared with ordinal string equality, so case and surrounding spaces
                // matter.
                foreach (string item in collection)
                {
                    if (item == name)
                    {
                        isUsed = true;
                        // The first match is enough to reject this candidate.
                        break;
                    }
                }

                if (!isUsed)
                {
                    return name;
                }
            }
            throw new Exception("No New Name Can be Generated");
        }

        #endregion Methods
    }
}
