/*
 * Static helpers that convert strings between native ANSI char pointers and .NET strings, and that
 * measure the marshalled size of value types and of arrays of them.
 */
using System;
using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
    public class Functions
    {
        #region Public Method(s)

        [CLSCompliant(false)]
        unsafe static public string UnmanagedToManagedString(sbyte * @string)
        {
            // PtrToStringAnsi copies up to the first null byte and returns null for a null
            // pointer.
            return Marshal.PtrToStringAnsi(new IntPtr((void *)@string));
        }
        [CLSCompliant(false)]
        unsafe static public sbyte * ManagedToUnmanagedString(string @string)
        {
            // The memory comes from StringToHGlobalAnsi, so it must be released with
            // Marshal.FreeHGlobal.
            IntPtr unmanaged = Marshal.StringToHGlobalAnsi(@string);

            return (sbyte *)unmanaged.ToPointer();
        }
        [CLSCompliant(false)]
        unsafe static public void OutputString(sbyte * @string)
        {
            Console.WriteLine(Marshal.PtrToStringAnsi(new IntPtr((void *)@string)));
        }
        /// <summary>
        /// Reference types throw InvalidOperationException; an enum is measured by its underlying
        /// type, so an int-backed enum gives 4.
        /// </summary>
        static public int GetTypeSize(Type type)
        {
            if (!type.IsValueType)
            {
                throw new InvalidOperationException();
            }
            if (type.BaseType == typeof(Enum))
            {
                return Marshal.SizeOf(Enum.GetUnderlyingType(type));
            }
            return Marshal.SizeOf(type);
        }
        /// <summary>
        /// A Type argument is measured as that type, and an array gives Length times the element
        /// size, so a float[10] gives 10 × 4 = 40. A null argument throws NullReferenceException at
        /// GetType.
        /// </summary>
        static public int GetObjectSize(object @object)
        {
            Type type = @object as Type;

            if (type != null)
                return Functions.GetTypeSize(type);

            type = @object.GetType();

            if (type.IsArray)
            {
                int elementSize = Functions.GetTypeSize(@object.GetType().GetElementType());

                return ((Array)@object).Length * elementSize;
            }
            return Functions.GetTypeSize(type);
        }

        #endregion
    }
}
