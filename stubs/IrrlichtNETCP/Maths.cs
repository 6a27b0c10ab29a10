// Stand-in for the Irrlicht .NET wrapper (IrrlichtNETCP): the maths and value types the project calls.
// They compute for real, in Irrlicht's conventions: left-handed, row vectors (v * M), a Matrix4 holds
// M[row * 4 + column] with the translation in M[12..14], rotations are Euler angles in degrees.
using System;

namespace IrrlichtNETCP
{
	public struct Vector3D
	{
		public float X, Y, Z;

		public Vector3D(float x, float y, float z) { X = x; Y = y; Z = z; }

		public float Length { get { return (float)Math.Sqrt(X * X + Y * Y + Z * Z); } }

		/// <summary>Normalises this vector in place and returns it.</summary>
		public Vector3D Normalize()
		{
			float l = Length;
			if (l != 0) { X /= l; Y /= l; Z /= l; }
			return this;
		}

		public float DotProduct(Vector3D o) { return X * o.X + Y * o.Y + Z * o.Z; }
		public Vector3D CrossProduct(Vector3D o) { return new Vector3D(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X); }
		public float GetDistanceFrom(Vector3D o) { return (this - o).Length; }

		public static Vector3D operator +(Vector3D a, Vector3D b) { return new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
		public static Vector3D operator -(Vector3D a, Vector3D b) { return new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
		public static Vector3D operator -(Vector3D a) { return new Vector3D(-a.X, -a.Y, -a.Z); }
		public static Vector3D operator *(Vector3D a, Vector3D b) { return new Vector3D(a.X * b.X, a.Y * b.Y, a.Z * b.Z); }
		public static Vector3D operator *(Vector3D a, float s) { return new Vector3D(a.X * s, a.Y * s, a.Z * s); }
		public static Vector3D operator *(float s, Vector3D a) { return a * s; }
		public static Vector3D operator /(Vector3D a, float s) { return new Vector3D(a.X / s, a.Y / s, a.Z / s); }
		public static bool operator ==(Vector3D a, Vector3D b) { return a.X == b.X && a.Y == b.Y && a.Z == b.Z; }
		public static bool operator !=(Vector3D a, Vector3D b) { return !(a == b); }
		public override bool Equals(object o) { return o is Vector3D && (Vector3D)o == this; }
		public override int GetHashCode() { return X.GetHashCode() ^ Y.GetHashCode() * 7 ^ Z.GetHashCode() * 13; }
		public override string ToString() { return X + ", " + Y + ", " + Z; }
	}

	public struct Vector2D
	{
		public float X, Y;

		public Vector2D(float x, float y) { X = x; Y = y; }

		public float Length { get { return (float)Math.Sqrt(X * X + Y * Y); } }

		/// <summary>Normalises this vector in place and returns it.</summary>
		public Vector2D Normalize()
		{
			float l = Length;
			if (l != 0) { X /= l; Y /= l; }
			return this;
		}

		public float DotProduct(Vector2D o) { return X * o.X + Y * o.Y; }

		public static Vector2D operator +(Vector2D a, Vector2D b) { return new Vector2D(a.X + b.X, a.Y + b.Y); }
		public static Vector2D operator -(Vector2D a, Vector2D b) { return new Vector2D(a.X - b.X, a.Y - b.Y); }
		public static Vector2D operator *(Vector2D a, float s) { return new Vector2D(a.X * s, a.Y * s); }
		public static implicit operator Vector2D(Dimension2D d) { return new Vector2D(d.Width, d.Height); }
		public override string ToString() { return X + ", " + Y; }
	}

	public struct Position2D
	{
		public int X, Y;

		public Position2D(int x, int y) { X = x; Y = y; }

		public static Position2D operator +(Position2D a, Position2D b) { return new Position2D(a.X + b.X, a.Y + b.Y); }
		public static Position2D operator -(Position2D a, Position2D b) { return new Position2D(a.X - b.X, a.Y - b.Y); }
		public static Position2D operator *(Position2D a, float s) { return new Position2D((int)(a.X * s), (int)(a.Y * s)); }
		public static Position2D operator /(Position2D a, float s) { return new Position2D((int)(a.X / s), (int)(a.Y / s)); }
		public static explicit operator Position2D(Vector2D v) { return new Position2D((int)v.X, (int)v.Y); }
		public static implicit operator Position2D(Dimension2D d) { return new Position2D(d.Width, d.Height); }
		public override string ToString() { return "(" + X + "," + Y + ")"; }
	}

	public struct Dimension2D
	{
		public int Width, Height;

		public Dimension2D(int size) { Width = size; Height = size; }
		public Dimension2D(int width, int height) { Width = width; Height = height; }

		public static Dimension2D operator +(Dimension2D a, Dimension2D b) { return new Dimension2D(a.Width + b.Width, a.Height + b.Height); }
		public static Dimension2D operator -(Dimension2D a, Dimension2D b) { return new Dimension2D(a.Width - b.Width, a.Height - b.Height); }
		public static Dimension2D operator *(Dimension2D a, float s) { return new Dimension2D((int)(a.Width * s), (int)(a.Height * s)); }
		public static Dimension2D operator /(Dimension2D a, float s) { return new Dimension2D((int)(a.Width / s), (int)(a.Height / s)); }
		public static bool operator ==(Dimension2D a, Dimension2D b) { return a.Width == b.Width && a.Height == b.Height; }
		public static bool operator !=(Dimension2D a, Dimension2D b) { return !(a == b); }
		public override bool Equals(object o) { return o is Dimension2D && (Dimension2D)o == this; }
		public override int GetHashCode() { return Width * 65536 ^ Height; }
		public override string ToString() { return Width + "x" + Height; }
	}

	/// <summary>A rectangle from its upper left corner (X, Y) to its lower right corner.</summary>
	public struct Rect
	{
		int _x1, _y1, _x2, _y2;

		public Rect(int x1, int y1, int x2, int y2) { _x1 = x1; _y1 = y1; _x2 = x2; _y2 = y2; }
		public Rect(Position2D pos, Dimension2D size) : this(pos.X, pos.Y, pos.X + size.Width, pos.Y + size.Height) { }

		public int X { get { return _x1; } }
		public int Y { get { return _y1; } }
		public int Width { get { return _x2 - _x1; } set { _x2 = _x1 + value; } }
		public int Height { get { return _y2 - _y1; } set { _y2 = _y1 + value; } }
		public Position2D UpperLeftCorner { get { return new Position2D(_x1, _y1); } }
		public override string ToString() { return "(" + _x1 + "," + _y1 + ")-(" + _x2 + "," + _y2 + ")"; }
	}

	public struct Box3D
	{
		public Vector3D MinEdge, MaxEdge;

		public Box3D(float minX, float minY, float minZ, float maxX, float maxY, float maxZ)
		{
			MinEdge = new Vector3D(minX, minY, minZ);
			MaxEdge = new Vector3D(maxX, maxY, maxZ);
		}

		public Vector3D Center { get { return (MinEdge + MaxEdge) / 2; } }

		public bool IsPointInside(Vector3D p)
		{
			return p.X >= MinEdge.X && p.X <= MaxEdge.X && p.Y >= MinEdge.Y && p.Y <= MaxEdge.Y
				&& p.Z >= MinEdge.Z && p.Z <= MaxEdge.Z;
		}

		/// <summary>The eight corners, used to transform the box.</summary>
		internal Vector3D[] Edges
		{
			get
			{
				Vector3D[] e = new Vector3D[8];
				for (int i = 0; i < 8; i++)
					e[i] = new Vector3D((i & 1) == 0 ? MinEdge.X : MaxEdge.X, (i & 2) == 0 ? MinEdge.Y : MaxEdge.Y, (i & 4) == 0 ? MinEdge.Z : MaxEdge.Z);
				return e;
			}
		}

		/// <summary>The box around this box's corners moved by m.</summary>
		internal Box3D Transform(Matrix4 m)
		{
			Vector3D[] e = Edges;
			Box3D b = new Box3D();
			for (int i = 0; i < 8; i++)
			{
				Vector3D p = m.TransformVect(ref e[i]);
				if (i == 0) { b.MinEdge = p; b.MaxEdge = p; continue; }
				b.MinEdge = new Vector3D(Math.Min(b.MinEdge.X, p.X), Math.Min(b.MinEdge.Y, p.Y), Math.Min(b.MinEdge.Z, p.Z));
				b.MaxEdge = new Vector3D(Math.Max(b.MaxEdge.X, p.X), Math.Max(b.MaxEdge.Y, p.Y), Math.Max(b.MaxEdge.Z, p.Z));
			}
			return b;
		}

		public override string ToString() { return "[" + MinEdge + "] - [" + MaxEdge + "]"; }
	}

	/// <summary>
	/// A 4x4 matrix, changed in place. M[row * 4 + column]; a point is the row vector v * M, so
	/// a * b applies a first, then b (world * view * projection).
	/// </summary>
	public class Matrix4
	{
		public float[] M = new float[16];

		/// <summary>An identity matrix.</summary>
		public Matrix4() { MakeIdentity(); }
		internal Matrix4(Matrix4 other) { Array.Copy(other.M, M, 16); }

		public static Matrix4 Identity { get { return new Matrix4(); } }

		public float GetM(int row, int col) { return M[row * 4 + col]; }

		public void MakeIdentity()
		{
			Array.Clear(M, 0, 16);
			M[0] = M[5] = M[10] = M[15] = 1;
		}

		public Vector3D Translation
		{
			get { return new Vector3D(M[12], M[13], M[14]); }
			set { M[12] = value.X; M[13] = value.Y; M[14] = value.Z; }
		}

		/// <summary>Sets the scale on the diagonal (as Irrlicht's setScale does).</summary>
		public Vector3D Scale
		{
			get { return new Vector3D(M[0], M[5], M[10]); }
			set { M[0] = value.X; M[5] = value.Y; M[10] = value.Z; }
		}

		/// <summary>The rotation part as Euler angles in degrees (X, then Y, then Z).</summary>
		public Vector3D RotationDegrees
		{
			get
			{
				double y = -Math.Asin(Math.Max(-1, Math.Min(1, M[2])));
				double c = Math.Cos(y), x, z;
				if (Math.Abs(c) > 0.0005)
				{
					x = Math.Atan2(M[6] / c, M[10] / c);
					z = Math.Atan2(M[1] / c, M[0] / c);
				}
				else
				{
					x = 0;
					z = Math.Atan2(-M[4], M[5]);
				}
				return new Vector3D(Deg(x), Deg(y), Deg(z));
			}
			set
			{
				double d = Math.PI / 180;
				double cr = Math.Cos(value.X * d), sr = Math.Sin(value.X * d);
				double cp = Math.Cos(value.Y * d), sp = Math.Sin(value.Y * d);
				double cy = Math.Cos(value.Z * d), sy = Math.Sin(value.Z * d);
				M[0] = (float)(cp * cy); M[1] = (float)(cp * sy); M[2] = (float)-sp;
				M[4] = (float)(sr * sp * cy - cr * sy); M[5] = (float)(sr * sp * sy + cr * cy); M[6] = (float)(sr * cp);
				M[8] = (float)(cr * sp * cy + sr * sy); M[9] = (float)(cr * sp * sy - sr * cy); M[10] = (float)(cr * cp);
			}
		}

		static float Deg(double rad)
		{
			float a = (float)(rad * 180 / Math.PI);
			return a < 0 ? a + 360 : a;
		}

		/// <summary>Rotates v in place (no translation) and returns it.</summary>
		public Vector3D RotateVect(ref Vector3D v)
		{
			v = new Vector3D(v.X * M[0] + v.Y * M[4] + v.Z * M[8], v.X * M[1] + v.Y * M[5] + v.Z * M[9], v.X * M[2] + v.Y * M[6] + v.Z * M[10]);
			return v;
		}

		/// <summary>Transforms the point v in place and returns it.</summary>
		public Vector3D TransformVect(ref Vector3D v)
		{
			v = new Vector3D(v.X * M[0] + v.Y * M[4] + v.Z * M[8] + M[12], v.X * M[1] + v.Y * M[5] + v.Z * M[9] + M[13],
				v.X * M[2] + v.Y * M[6] + v.Z * M[10] + M[14]);
			return v;
		}

		public void BuildProjectionMatrixOrthoLH(float width, float height, float zNear, float zFar)
		{
			Array.Clear(M, 0, 16);
			M[0] = 2 / width;
			M[5] = 2 / height;
			M[10] = 1 / (zFar - zNear);
			M[14] = zNear / (zNear - zFar);
			M[15] = 1;
		}

		internal void BuildProjectionMatrixPerspectiveFovLH(float fov, float aspect, float zNear, float zFar)
		{
			float h = (float)(1 / Math.Tan(fov / 2));
			Array.Clear(M, 0, 16);
			M[0] = h / aspect;
			M[5] = h;
			M[10] = zFar / (zFar - zNear);
			M[11] = 1;
			M[14] = -zNear * zFar / (zFar - zNear);
		}

		internal void BuildCameraLookAtMatrixLH(Vector3D position, Vector3D target, Vector3D up)
		{
			Vector3D z = (target - position).Normalize();
			Vector3D x = up.CrossProduct(z).Normalize();
			Vector3D y = z.CrossProduct(x);
			M = new float[] { x.X, y.X, z.X, 0, x.Y, y.Y, z.Y, 0, x.Z, y.Z, z.Z, 0,
				-x.DotProduct(position), -y.DotProduct(position), -z.DotProduct(position), 1 };
		}

		/// <summary>Inverts the matrix in place (Gauss-Jordan); a singular matrix is left as it is.</summary>
		public void MakeInverse()
		{
			double[,] a = new double[4, 8];
			for (int r = 0; r < 4; r++)
			{
				for (int c = 0; c < 4; c++) a[r, c] = M[r * 4 + c];
				a[r, r + 4] = 1;
			}
			for (int c = 0; c < 4; c++)
			{
				int p = c;
				for (int r = c + 1; r < 4; r++) if (Math.Abs(a[r, c]) > Math.Abs(a[p, c])) p = r;
				if (Math.Abs(a[p, c]) < 1e-12) return;
				for (int k = 0; k < 8; k++) { double t = a[c, k]; a[c, k] = a[p, k]; a[p, k] = t; }
				double f = a[c, c];
				for (int k = 0; k < 8; k++) a[c, k] /= f;
				for (int r = 0; r < 4; r++)
				{
					if (r == c || a[r, c] == 0) continue;
					double g = a[r, c];
					for (int k = 0; k < 8; k++) a[r, k] -= g * a[c, k];
				}
			}
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++) M[r * 4 + c] = (float)a[r, c + 4];
		}

		public static Matrix4 operator *(Matrix4 a, Matrix4 b)
		{
			Matrix4 m = new Matrix4();
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++)
					m.M[r * 4 + c] = a.M[r * 4] * b.M[c] + a.M[r * 4 + 1] * b.M[4 + c] + a.M[r * 4 + 2] * b.M[8 + c] + a.M[r * 4 + 3] * b.M[12 + c];
			return m;
		}
	}

	public class Quaternion
	{
		public float X { get; set; }
		public float Y { get; set; }
		public float Z { get; set; }
		public float W { get; set; }

		/// <summary>The identity rotation.</summary>
		public Quaternion() : this(0, 0, 0, 1) { }
		public Quaternion(Quaternion o) : this(o.X, o.Y, o.Z, o.W) { }
		public Quaternion(float x, float y, float z, float w) { X = x; Y = y; Z = z; W = w; }

		/// <summary>Inverts a unit quaternion in place (its conjugate).</summary>
		public void makeInverse() { X = -X; Y = -Y; Z = -Z; }

		/// <summary>Fills euler with the rotation as Euler angles in radians and returns it.</summary>
		public Vector3D toEuler(out Vector3D euler)
		{
			double sqw = W * W, sqx = X * X, sqy = Y * Y, sqz = Z * Z;
			euler = new Vector3D(
				(float)Math.Atan2(2.0 * (Y * Z + X * W), -sqx - sqy + sqz + sqw),
				(float)Math.Asin(Math.Max(-1, Math.Min(1, -2.0 * (X * Z - Y * W)))),
				(float)Math.Atan2(2.0 * (X * Y + Z * W), sqx - sqy - sqz + sqw));
			return euler;
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				b.W * a.X + b.X * a.W + b.Y * a.Z - b.Z * a.Y,
				b.W * a.Y + b.Y * a.W + b.Z * a.X - b.X * a.Z,
				b.W * a.Z + b.Z * a.W + b.X * a.Y - b.Y * a.X,
				b.W * a.W - b.X * a.X - b.Y * a.Y - b.Z * a.Z);
		}
	}

	/// <summary>A 32-bit colour; constructors take alpha first.</summary>
	public struct Color
	{
		public int A, R, G, B;

		public Color(int a, int r, int g, int b) { A = a; R = r; G = g; B = b; }

		public static Color From(int a, int r, int g, int b) { return new Color(a, r, g, b); }

		public static Color Black { get { return new Color(255, 0, 0, 0); } }
		public static Color Blue { get { return new Color(255, 0, 0, 255); } }
		public static Color Gray { get { return new Color(255, 128, 128, 128); } }
		public static Color White { get { return new Color(255, 255, 255, 255); } }
		public static Color Yellow { get { return new Color(255, 255, 255, 0); } }

		/// <summary>{ r, g, b, a } scaled to 0..1.</summary>
		public float[] ToShader() { return new float[] { R / 255f, G / 255f, B / 255f, A / 255f }; }

		public static bool operator ==(Color a, Color b) { return a.A == b.A && a.R == b.R && a.G == b.G && a.B == b.B; }
		public static bool operator !=(Color a, Color b) { return !(a == b); }
		public override bool Equals(object o) { return o is Color && (Color)o == this; }
		public override int GetHashCode() { return (A << 24) | ((R & 255) << 16) | ((G & 255) << 8) | (B & 255); }
		public override string ToString() { return "(" + A + "," + R + "," + G + "," + B + ")"; }
	}

	/// <summary>A floating-point colour; the constructor takes alpha first.</summary>
	public struct Colorf
	{
		public float A, R, G, B;

		public Colorf(float a, float r, float g, float b) { A = a; R = r; G = g; B = b; }
	}

	public static class NewMath
	{
		public static float FSin(float radians) { return (float)Math.Sin(radians); }
		public static float FCos(float radians) { return (float)Math.Cos(radians); }
	}

	/// <summary>
	/// Only the diffuse colour and radius are kept in this stub; Irrlicht's light data also carries
	/// ambient and specular colours, attenuation, position, direction and light type.
	/// </summary>
	public struct Light
	{
		public Colorf DiffuseColor;
		public float Radius;
	}

	public class Vertex3D
	{
		public Vertex3D(Vector3D position, Vector3D normal, Color color, Vector2D texCoords)
		{
			Position = position; Normal = normal; Color = color; TCoords = texCoords;
		}

		public Vector3D Position { get; set; }
		public Vector3D Normal { get; set; }
		public Color Color { get; set; }
		public Vector2D TCoords { get; set; }
	}
}
