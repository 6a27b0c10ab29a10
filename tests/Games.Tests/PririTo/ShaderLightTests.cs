/*
 * Checks that ShaderLight packs a light node's colour channels and a falloff value into one
 * four-entry array, with the sign of the fourth entry following the node's visibility.
 */
using IrrlichtNETCP;
using PririTo;
using PririTo.Graphics.ShaderLighting;
using Xunit;

namespace Games.Tests.Engine
{
	/// <summary>
	/// What the shader lighting hands the shader for one light.
	/// </summary>
	[Collection("FCRoot")]
	public class ShaderLightTests
	{
		[Fact]
		public void LightColourReachesTheShaderAsStoredWithVisibilityAndFalloff()
		{
			Engine.Ensure();
			LightSceneNode node = FCRoot.SceneManager.AddLightSceneNode(null, new Vector3D(), new Colorf(1, 1, 0.5f, 0), 40, -1);
			try
			{
				ShaderLight light = new ShaderLight(node, ShaderLight.Falloff.InverseDistanceSquared);
				Assert.Equal(new[] { 1, 0.5f, 0, 20 }, light.ColorFalloffVisibility);
				node.Visible = false;
				Assert.Equal(-20, light.ColorFalloffVisibility[3]);
			}
			finally
			{
				// Removing the node in finally keeps this light out of the scene shared by the
				// other FCRoot tests.
				node.Remove();
			}
		}
	}
}
