using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// Conversions between the native matrices and DirectX ones. Inside this namespace it stands
	/// in for System.Math, so it also carries the helpers the wrapper calls on it.
	/// </summary>
	internal static class Math
	{
		/// <summary>
		/// The native columns become the rows of the DirectX matrix, whose translation is the last
		/// row.
		/// </summary>
		public static unsafe Matrix Mat34ToMatrix( NxMat34* matrix )
		{
			Matrix result = Mat33ToMatrix( &matrix->M );

			result.M41 = matrix->t.x;
			result.M42 = matrix->t.y;
			result.M43 = matrix->t.z;

			return result;
		}

		public static unsafe Matrix Mat33ToMatrix( NxMat33* matrix )
		{
			Matrix result = Matrix.Identity;

			result.M11 = matrix->column0.x; result.M12 = matrix->column0.y; result.M13 = matrix->column0.z;
			result.M21 = matrix->column1.x; result.M22 = matrix->column1.y; result.M23 = matrix->column1.z;
			result.M31 = matrix->column2.x; result.M32 = matrix->column2.y; result.M33 = matrix->column2.z;

			return result;
		}

		public static float Abs( float value )
		{
			return System.Math.Abs( value );
		}
	}
}
