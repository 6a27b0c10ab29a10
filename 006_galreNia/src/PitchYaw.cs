using Microsoft.DirectX;

namespace galreNia
{
	/// <summary>
	/// Holds a pitch angle and a yaw angle as two floats.
	/// </summary>
	public struct PitchYaw
	{
		public PitchYaw(float pitch, float yaw)
		{
			_pitch = pitch;
			_yaw = yaw;
		}

		public static PitchYaw FromVector2(Vector2 vector)
		{
			// X becomes the pitch and Y the yaw.
			return new PitchYaw(vector.X, vector.Y);
		}

		private float _pitch;
		public float Pitch
		{
			get
			{
				return _pitch;
			}
			set
			{
				_pitch = value;
			}
		}

		private float _yaw;
		public float Yaw
		{
			get
			{
				return _yaw;
			}
			set
			{
				_yaw = value;
			}
		}
	}
}
