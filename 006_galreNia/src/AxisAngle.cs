/*
 * Holds a rotation as an axis vector and an angle. X, Y and Z read and write the axis components
 * directly.
 */
namespace galreNia
{
	public struct AxisAngle
	{
		public AxisAngle(Microsoft.DirectX.Vector3 axis, float angle)
		{
			_axis = axis;
			_angle = angle;
		}

		public override string ToString()
		{
			return string.Format("Axis: {0}, {1}, {2} Angle: {3}", this.Axis.X, this.Axis.Y, this.Axis.Z, this.Angle);
		}

		private Microsoft.DirectX.Vector3 _axis;
		public Microsoft.DirectX.Vector3 Axis
		{
			get
			{
				return _axis;
			}
			set
			{
				_axis = value;
			}
		}

		private float _angle;
		public float Angle
		{
			get
			{
				return _angle;
			}
			set
			{
				_angle = value;
			}
		}

		public float X
		{
			get
			{
				return _axis.X;
			}
			set
			{
				// This writes the field _axis itself; assigning Axis.X through the property is
				// rejected, since the getter returns a copy of the struct.
				_axis.X = value;
			}
		}

		public float Y
		{
			get
			{
				return _axis.Y;
			}
			set
			{
				_axis.Y = value;
			}
		}

		public float Z
		{
			get
			{
				return _axis.Z;
			}
			set
			{
				_axis.Z = value;
			}
		}

	}
}
