using System;
using System.Linq;

using IrrlichtNETCP;

namespace PririTo
{
    /// <summary>
    /// These are all of the methods we'd expect to see 
    /// inside of the Irrlicht.Net library.
    /// </summary>
    public class FCTypeConverter
    {
        //vv FCTypeConverter.ToIrr(Microsoft.DirectX.Vector3)
        //################################################################//

        /// <summary>
        /// Convert from Microsoft.DirectX.Vector3 to Irrlicht Vector3D
        /// </summary>
        public static Vector3D ToIrr(Microsoft.DirectX.Vector3 value)
        {
            return new Vector3D(value.X, value.Y, value.Z);
        }

        //vv FCTypeConverter.ToDx(IrrlichtNETCP.Vector3D)
        //################################################################//

        /// <summary>
        /// Convert from Vector3D to DxVector3
        /// </summary>
        public static Microsoft.DirectX.Vector3 ToDx(Vector3D value)
        {
            return new Microsoft.DirectX.Vector3(value.X, value.Y, value.Z);
        }

        //vv FCTypeConverter.ToDx(IrrlichtNETCP.Quaternion)
        //################################################################//

        /// <summary>
        /// Convert from IrrlichtNETCP.Quaternion to Microsoft.DirectX.Quaternion
        /// </summary>
        public static Microsoft.DirectX.Quaternion ToDx(Quaternion value)
        {
            return new Microsoft.DirectX.Quaternion(value.X, value.Y, value.Z, value.W);
        }

        //vv FCTypeConverter.ToDx(IrrlichtNETCP.Matrix4)
        //################################################################//

        /// <summary>
        /// Convert from IrrlichtNETCP.Matrix4 to Microsoft.DirectX.Matrix
        /// </summary>
        /// <param name="value">A Matrix4</param>
        /// <returns>A Matrix</returns>
        public static Microsoft.DirectX.Matrix ToDx(Matrix4 value)
        {
            // Element M[i] maps row by row, so M[12] to M[14] become M41 to M43, the translation
            // row.
            Microsoft.DirectX.Matrix data = new Microsoft.DirectX.Matrix();
            data.M11 = value.M[0];
            data.M12 = value.M[1];
            data.M13 = value.M[2];
            data.M14 = value.M[3];
            data.M21 = value.M[4];
            data.M22 = value.M[5];
            data.M23 = value.M[6];
            data.M24 = value.M[7];
            data.M31 = value.M[8];
            data.M32 = value.M[9];
            data.M33 = value.M[10];
            data.M34 = value.M[11];
            data.M41 = value.M[12];
            data.M42 = value.M[13];
            data.M43 = value.M[14];
            data.M44 = value.M[15];
            return data;
        }
        
        //vv FCTypeConverter.ToIrr(Microsoft.DirectX.Matrix)
        //################################################################//

        /// <summary>
        /// Convert from Microsoft.DirectX.Matrix to IrrlichtNETCP.Matrix4
        /// </summary>
        /// <param name="value">A Matrix</param>
        /// <returns>A Matrix4</returns>
        public static Matrix4 ToIrr(Microsoft.DirectX.Matrix value)
        {
            // Inverse of ToDx(Matrix4): a round trip returns the same sixteen values.
            Matrix4 data = new Matrix4();
            data.M[0] = value.M11;
            data.M[1] = value.M12;
            data.M[2] = value.M13;
            data.M[3] = value.M14;
            data.M[4] = value.M21;
            data.M[5] = value.M22;
            data.M[6] = value.M23;
            data.M[7] = value.M24;
            data.M[8] = value.M31;
            data.M[9] = value.M32;
            data.M[10] = value.M33;
            data.M[11] = value.M34;
            data.M[12] = value.M41;
            data.M[13] = value.M42;
            data.M[14] = value.M43;
            data.M[15] = value.M44;

            return data;
        }
    }

    /// <summary>
    /// The conversions of FCTypeConverter as extension methods.
    /// </summary>
    public static class FCTypeConverterExtensions
    {
        /// <summary>
        /// Convert from Vector3D to DxVector3
        /// </summary>
        public static Microsoft.DirectX.Vector3 ToDx(this Vector3D value)
        {
            return FCTypeConverter.ToDx(value);
        }
    }
}
