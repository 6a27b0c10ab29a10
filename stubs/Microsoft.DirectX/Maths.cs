// Stand-in for Managed DirectX (Microsoft.DirectX): the maths value types the project calls.
// They compute for real, in DirectX's conventions (row vectors, v * M, translation in M41..M43),
// handing the work on to System.Numerics where it does the same job.
using System;
using SN = System.Numerics;

namespace Microsoft.DirectX
{
	public partial struct Vector2
	{
		public float X, Y;

		public Vector2(float x, float y) { X = x; Y = y; }

		public static Vector2 Empty { get { return new Vector2(); } }

		public float Length() { return (float)Math.Sqrt(X * X + Y * Y); }
		public float LengthSq() { return X * X + Y * Y; }
		public void Normalize() { this = Normalize(this); }

		public static float Dot(Vector2 a, Vector2 b) { return a.X * b.X + a.Y * b.Y; }
		public static Vector2 Normalize(Vector2 v) { float l = v.Length(); return l == 0 ? v : v * (1f / l); }

		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.X + b.X, a.Y + b.Y); }
		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.X - b.X, a.Y - b.Y); }
		public static Vector2 operator -(Vector2 a) { return new Vector2(-a.X, -a.Y); }
		public static Vector2 operator *(Vector2 a, float s) { return new Vector2(a.X * s, a.Y * s); }
		public static Vector2 operator *(float s, Vector2 a) { return a * s; }
		public static bool operator ==(Vector2 a, Vector2 b) { return a.X == b.X && a.Y == b.Y; }
		public static bool operator !=(Vector2 a, Vector2 b) { return !(a == b); }
		public override bool Equals(object o) { return o is Vector2 && (Vector2)o == this; }
		public override int GetHashCode() { return X.GetHashCode() ^ Y.GetHashCode() * 7; }
		public override string ToString() { return "X: " + X + " Y: " + Y; }
	}

	public partial struct Vector3
	{
		public float X, Y, Z;

		public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }

		public static Vector3 Empty { get { return new Vector3(); } }

		public float Length() { return (float)Math.Sqrt(LengthSq()); }
		public float LengthSq() { return X * X + Y * Y + Z * Z; }
		public void Normalize() { this = Normalize(this); }

		public static float Length(Vector3 v) { return v.Length(); }
		public static float LengthSq(Vector3 v) { return v.LengthSq(); }
		public static float Dot(Vector3 a, Vector3 b) { return a.X * b.X + a.Y * b.Y + a.Z * b.Z; }
		public static Vector3 Cross(Vector3 a, Vector3 b) { return new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X); }
		public static Vector3 Normalize(Vector3 v) { float l = v.Length(); return l == 0 ? v : v * (1f / l); }
		public static Vector3 Minimize(Vector3 a, Vector3 b) { return new Vector3(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z)); }
		public static Vector3 Maximize(Vector3 a, Vector3 b) { return new Vector3(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z)); }
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return a + (b - a) * t; }

		/// <summary>Transforms (x, y, z, 1) by the matrix.</summary>
		public static Vector4 Transform(Vector3 v, Matrix m)
		{
			return new Vector4(
				v.X * m.M11 + v.Y * m.M21 + v.Z * m.M31 + m.M41,
				v.X * m.M12 + v.Y * m.M22 + v.Z * m.M32 + m.M42,
				v.X * m.M13 + v.Y * m.M23 + v.Z * m.M33 + m.M43,
				v.X * m.M14 + v.Y * m.M24 + v.Z * m.M34 + m.M44);
		}

		/// <summary>Transforms (x, y, z, 1) by the matrix and projects back to w = 1.</summary>
		public static Vector3 TransformCoordinate(Vector3 v, Matrix m)
		{
			Vector4 r = Transform(v, m);
			float w = r.W == 0 ? 1 : r.W;
			return new Vector3(r.X / w, r.Y / w, r.Z / w);
		}

		/// <summary>Transforms (x, y, z, 0) by the matrix: rotation and scale, no translation.</summary>
		public static Vector3 TransformNormal(Vector3 v, Matrix m)
		{
			return new Vector3(
				v.X * m.M11 + v.Y * m.M21 + v.Z * m.M31,
				v.X * m.M12 + v.Y * m.M22 + v.Z * m.M32,
				v.X * m.M13 + v.Y * m.M23 + v.Z * m.M33);
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.X, -a.Y, -a.Z); }
		public static Vector3 operator *(Vector3 a, float s) { return new Vector3(a.X * s, a.Y * s, a.Z * s); }
		public static Vector3 operator *(float s, Vector3 a) { return a * s; }
		public static Vector3 operator /(Vector3 a, float s) { return new Vector3(a.X / s, a.Y / s, a.Z / s); }
		public static bool operator ==(Vector3 a, Vector3 b) { return a.X == b.X && a.Y == b.Y && a.Z == b.Z; }
		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
		public override bool Equals(object o) { return o is Vector3 && (Vector3)o == this; }
		public override int GetHashCode() { return X.GetHashCode() ^ Y.GetHashCode() * 7 ^ Z.GetHashCode() * 13; }
		public override string ToString() { return "X: " + X + " Y: " + Y + " Z: " + Z; }
	}

	public partial struct Vector4
	{
		public float X, Y, Z, W;

		public Vector4(float x, float y, float z, float w) { X = x; Y = y; Z = z; W = w; }

		public static Vector4 operator +(Vector4 a, Vector4 b) { return new Vector4(a.X + b.X, a.Y + b.Y, a.Z + b.Z, a.W + b.W); }
		public static Vector4 operator -(Vector4 a, Vector4 b) { return new Vector4(a.X - b.X, a.Y - b.Y, a.Z - b.Z, a.W - b.W); }
		public override string ToString() { return "X: " + X + " Y: " + Y + " Z: " + Z + " W: " + W; }
	}

	public partial struct Quaternion
	{
		public float X, Y, Z, W;

		public Quaternion(float x, float y, float z, float w) { X = x; Y = y; Z = z; W = w; }

		public static Quaternion Identity { get { return new Quaternion(0, 0, 0, 1); } }

		public float Length() { return (float)Math.Sqrt(X * X + Y * Y + Z * Z + W * W); }
		public void Normalize() { this = Normalize(this); }

		public static Quaternion RotationAxis(Vector3 axis, float angle) { return From(SN.Quaternion.CreateFromAxisAngle(SN.Vector3.Normalize(Sn(axis)), angle)); }
		public static Quaternion RotationMatrix(Matrix m) { return From(SN.Quaternion.CreateFromRotationMatrix(m.Sn())); }
		public static Quaternion RotationYawPitchRoll(float yaw, float pitch, float roll) { return From(SN.Quaternion.CreateFromYawPitchRoll(yaw, pitch, roll)); }
		public static Quaternion Normalize(Quaternion q) { return From(SN.Quaternion.Normalize(q.Sn())); }
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t) { return From(SN.Quaternion.Slerp(a.Sn(), b.Sn(), t)); }

		/// <summary>DirectX order: a * b applies a, then b.</summary>
		public static Quaternion operator *(Quaternion a, Quaternion b) { return From(SN.Quaternion.Concatenate(a.Sn(), b.Sn())); }
		public static bool operator ==(Quaternion a, Quaternion b) { return a.X == b.X && a.Y == b.Y && a.Z == b.Z && a.W == b.W; }
		public static bool operator !=(Quaternion a, Quaternion b) { return !(a == b); }
		public override bool Equals(object o) { return o is Quaternion && (Quaternion)o == this; }
		public override int GetHashCode() { return X.GetHashCode() ^ Y.GetHashCode() * 7 ^ Z.GetHashCode() * 13 ^ W.GetHashCode() * 17; }
		public override string ToString() { return "X: " + X + " Y: " + Y + " Z: " + Z + " W: " + W; }

		internal SN.Quaternion Sn() { return new SN.Quaternion(X, Y, Z, W); }
		internal static Quaternion From(SN.Quaternion q) { return new Quaternion(q.X, q.Y, q.Z, q.W); }
		internal static SN.Vector3 Sn(Vector3 v) { return new SN.Vector3(v.X, v.Y, v.Z); }
	}

	public partial struct Plane
	{
		public float A, B, C, D;

		public Plane(float a, float b, float c, float d) { A = a; B = b; C = c; D = d; }

		/// <summary>a*x + b*y + c*z + d.</summary>
		public static float DotCoordinate(Plane p, Vector3 v) { return p.A * v.X + p.B * v.Y + p.C * v.Z + p.D; }
		/// <summary>a*x + b*y + c*z.</summary>
		public static float DotNormal(Plane p, Vector3 v) { return p.A * v.X + p.B * v.Y + p.C * v.Z; }
		public static Plane FromPointNormal(Vector3 point, Vector3 normal) { return new Plane(normal.X, normal.Y, normal.Z, -Vector3.Dot(point, normal)); }
		public static Plane FromPoints(Vector3 a, Vector3 b, Vector3 c)
		{
			return FromPointNormal(a, Vector3.Normalize(Vector3.Cross(b - a, c - a)));
		}
		public override string ToString() { return "A: " + A + " B: " + B + " C: " + C + " D: " + D; }
	}

	public partial struct Matrix
	{
		public float M11, M12, M13, M14;
		public float M21, M22, M23, M24;
		public float M31, M32, M33, M34;
		public float M41, M42, M43, M44;

		public static Matrix Identity { get { Matrix m = new Matrix(); m.M11 = m.M22 = m.M33 = m.M44 = 1; return m; } }
		public static Matrix Zero { get { return new Matrix(); } }

		public float Determinant { get { return Sn().GetDeterminant(); } }

		public void Invert() { this = Invert(this); }
		public void Transpose(Matrix m) { this = TransposeMatrix(m); }

		public static Matrix Invert(Matrix m)
		{
			SN.Matrix4x4 r;
			SN.Matrix4x4.Invert(m.Sn(), out r);
			return From(r);
		}
		public static Matrix TransposeMatrix(Matrix m) { return From(SN.Matrix4x4.Transpose(m.Sn())); }
		public static Matrix Multiply(Matrix a, Matrix b) { return a * b; }
		public static Matrix Translation(float x, float y, float z) { return From(SN.Matrix4x4.CreateTranslation(x, y, z)); }
		public static Matrix Translation(Vector3 v) { return Translation(v.X, v.Y, v.Z); }
		public static Matrix Scaling(float x, float y, float z) { return From(SN.Matrix4x4.CreateScale(x, y, z)); }
		public static Matrix Scaling(Vector3 v) { return Scaling(v.X, v.Y, v.Z); }
		public static Matrix RotationX(float angle) { return From(SN.Matrix4x4.CreateRotationX(angle)); }
		public static Matrix RotationY(float angle) { return From(SN.Matrix4x4.CreateRotationY(angle)); }
		public static Matrix RotationZ(float angle) { return From(SN.Matrix4x4.CreateRotationZ(angle)); }
		public static Matrix RotationAxis(Vector3 axis, float angle) { return From(SN.Matrix4x4.CreateFromAxisAngle(SN.Vector3.Normalize(Quaternion.Sn(axis)), angle)); }
		public static Matrix RotationQuaternion(Quaternion q) { return From(SN.Matrix4x4.CreateFromQuaternion(q.Sn())); }
		public static Matrix RotationYawPitchRoll(float yaw, float pitch, float roll) { return From(SN.Matrix4x4.CreateFromYawPitchRoll(yaw, pitch, roll)); }

		public static Matrix operator *(Matrix a, Matrix b) { return From(SN.Matrix4x4.Multiply(a.Sn(), b.Sn())); }
		public static bool operator ==(Matrix a, Matrix b) { return a.Sn() == b.Sn(); }
		public static bool operator !=(Matrix a, Matrix b) { return !(a == b); }
		public override bool Equals(object o) { return o is Matrix && (Matrix)o == this; }
		public override int GetHashCode() { return Sn().GetHashCode(); }

		internal SN.Matrix4x4 Sn()
		{
			return new SN.Matrix4x4(M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44);
		}
		internal static Matrix From(SN.Matrix4x4 s)
		{
			Matrix m;
			m.M11 = s.M11; m.M12 = s.M12; m.M13 = s.M13; m.M14 = s.M14;
			m.M21 = s.M21; m.M22 = s.M22; m.M23 = s.M23; m.M24 = s.M24;
			m.M31 = s.M31; m.M32 = s.M32; m.M33 = s.M33; m.M34 = s.M34;
			m.M41 = s.M41; m.M42 = s.M42; m.M43 = s.M43; m.M44 = s.M44;
			return m;
		}
	}
}
