/*
 * Tests the maths helpers: a ray meets a plane or runs parallel to it, a point lies in front of,
 * behind or on a plane, rotations become axis and angle, pitch and yaw become a direction and
 * back, and the angle of a 2D vector or between two vectors is found.
 */
using System;
using galreNia;
using Microsoft.DirectX;
using Xunit;

namespace Games.Tests.CommonLibrary
{
	/// <summary>
	/// The maths helpers the physics and engine code rest on.
	/// </summary>
	public class MathematicsTests
	{
		private const float HalfPi = (float)(Math.PI / 2);

		[Fact]
		public void RayMeetsPlaneOrRunsParallel()
		{
			// The plane y = 0; a ray from height 5 pointing straight down meets it 5 along, at the
			// origin.
			Plane ground = new Plane(0, 1, 0, 0);
			LineIntersectionResult hit = Mathematics.LineIntersection(ground, new Vector3(0, 5, 0), new Vector3(0, -1, 0));
			Assert.True(hit.Intersection);
			Assert.Equal(5f, hit.Distance);
			Assert.Equal(new Vector3(0, 0, 0), hit.Point);

			Assert.False(Mathematics.LineIntersection(ground, new Vector3(0, 5, 0), new Vector3(1, 0, 0)).Intersection);
		}

		[Fact]
		public void SideOfPlane()
		{
			// The plane y = 2, from 0x + 1y + 0z - 2 = 0, so y 3 is in front, y 1 behind and y 2
			// on it.
			Plane twoUp = new Plane(0, 1, 0, -2);
			Assert.Equal(galreNia.SideOfPlane.Front, Mathematics.GetSideOfPlane(twoUp, new Vector3(5, 3, 0)));
			Assert.Equal(galreNia.SideOfPlane.Behind, Mathematics.GetSideOfPlane(twoUp, new Vector3(5, 1, 0)));
			Assert.Equal(galreNia.SideOfPlane.On, Mathematics.GetSideOfPlane(twoUp, new Vector3(5, 2, 0)));
		}

		[Fact]
		public void AxisAngleFromQuaternionAndMatrix()
		{
			// A quaternion with z and w both sin 45° is a quarter turn about Z.
			AxisAngle q = Mathematics.QuaternionToAxisAngle(new Quaternion(0, 0, 0.70710678f, 0.70710678f));
			Assert.Equal(HalfPi, q.Angle, 3);
			Assert.Equal(1f, q.Z, 3);

			AxisAngle m = Mathematics.RotationMatrixToAxisAngle(Matrix.RotationZ(HalfPi), new Vector3(0, 0, 1));
			Assert.Equal(HalfPi, m.Angle, 3);
			Assert.Equal(1f, Math.Abs(m.Z), 3);

			// With no rotation the angle is 0 and the axis passed in, X here, is the one returned.
			AxisAngle none = Mathematics.RotationMatrixToAxisAngle(Matrix.Identity, new Vector3(1, 0, 0));
			Assert.Equal(0f, none.Angle);
			Assert.Equal(1f, none.X);
		}

		[Fact]
		public void PitchYawAndDirectionRoundTrip()
		{
			Vector3 east = Mathematics.PitchYawToDirection(0, HalfPi);
			Assert.Equal(1f, east.X, 4);
			Assert.Equal(0f, east.Z, 4);

			PitchYaw py = Mathematics.DirectionToPitchYaw(new Vector3(1, 0, 0));
			Assert.Equal(0f, py.Pitch, 4);
			Assert.Equal(HalfPi, py.Yaw, 4);

			// Pointing along -X gives a yaw of 3π/2 rather than -π/2, and pointing straight down
			// gives a pitch of +π/2.
			Assert.Equal(3 * HalfPi, Mathematics.DirectionToPitchYaw(new Vector3(-1, 0, 0)).Yaw, 4);
			Assert.Equal(HalfPi, Mathematics.DirectionToPitchYaw(new Vector3(0, -1, 0)).Pitch, 4);
		}

		[Fact]
		public void VectorAngleOfVectorsLongerThanOne()
		{
			// (3, 3) is longer than one but still gives π/4, and vectors of lengths 2 and 5
			// pointing in opposite directions give π.
			Assert.Equal(HalfPi / 2, Mathematics.VectorAngle(new Vector2(3, 3)), 4);
			Assert.Equal(2 * HalfPi, Mathematics.VectorAngle(new Vector2(2, 0), new Vector2(-5, 0)), 4);
		}
	}
}
