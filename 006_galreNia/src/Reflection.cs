using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.Design;
using System.Reflection;

namespace galreNia
{
    /// <summary>
    /// Stores Assorted Reflection functions
    /// </summary>
    public static class Reflection
    {
        /// <summary>
        /// Determines if a checkType can be assigned from objectType
        /// </summary>
        /// <returns>True if it can be assigned, false if not</returns>
        public static bool IsTypeImplementing(Type objectType, Type checkType)
        {
            // The argument order matters: this asks whether a value of objectType can be stored in
            // a checkType variable.
            return checkType.IsAssignableFrom(objectType);
        }

        /// <summary>
        /// Finds refernces to an object within an object tree
        /// </summary>
        /// <param name="node">The tree to look through</param>
        /// <param name="find">The object to find</param>
        /// <returns>A list containing the types of the places within the tree that reference the object</returns>
        public static List<Type> FindVariableReferences(object node, object find)
        {
            List<Type> locations = new List<Type>();
            // A single result list is shared through the recursion, so all matches are collected
            // in one place.
            FindVariableReferencesR(node, find, locations, new List<object>());

            return locations;
        }

        /// <summary>
        /// This walks every instance field, and the items of any enumerable, depth first. Nodes
        /// already on the current path are not walked again.
        /// </summary>
        private static void FindVariableReferencesR(object node, object find, List<Type> locations, List<object> path)
        {
            if (node == null || path.Exists(seen => ReferenceEquals(seen, node)))
            {
                return;
            }

            // The runtime type is used, so fields declared on the actual subclass are seen.
            // Private fields declared on base classes are not returned by GetFields here.
            Type ofType = node.GetType();

            List<object> members = new List<object>();

            // members -> the values of all public and non public instance fields
            foreach (FieldInfo member in ofType.IsPrimitive ? new FieldInfo[0] : ofType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                members.Add(member.GetValue(node));
            }

            // if the object is a collection
            if (typeof(System.Collections.IEnumerable).IsAssignableFrom(ofType))
            {
                // The items of a collection are searched as well as its fields, so a list is
                // visited both through its internal storage and through its items.
                foreach (object child in (System.Collections.IEnumerable)node)
                {
                    members.Add(child);
                }
            }

            // recursively look through object for references
            path.Add(node);
            foreach (object member in members)
            {
                // Children are searched before this node is checked, so deeper matches appear in
                // the list before shallower ones.
                FindVariableReferencesR(member, find, locations, path);
            }
            path.RemoveAt(path.Count - 1);

            // check for reference
            if (node == find)
            {
                // This records the type of the referenced object itself, not the type of its
                // container, and adds it once for each path that reaches it.
                locations.Add(node.GetType());
            }
        }
    }
}
