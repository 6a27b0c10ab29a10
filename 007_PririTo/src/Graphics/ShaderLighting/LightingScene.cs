/*
 * Collects scene lights into ShaderLight wrappers and switches the materials of chosen scene nodes
 * to two high-level shader materials built from one shader file. The constructor stores the
 * ambient colour and level spec, then PerformInitialization gathers the lights first, registers a
 * solid and an alpha-transparent variant of the shader, and assigns them either to every node in
 * the tree or only to nodes named by world overrides. For both lights and objects, which path is
 * taken depends on whether the level spec defines an override under a given key.
 * SetShaderConstants is the per-draw callback that both materials share.
 */
using System;
using System.Collections.Generic;
using PririTo.IO;
using IrrlichtNETCP;
using PririTo.Resources;
using System.IO;

namespace PririTo.Graphics.ShaderLighting
{
	public class LightingScene
	{
		private const string IS_SHADER_LIGHT = "IsShaderLight";
		private const string ALL_SHADER_LIGHTS = "AllShaderLights";

		private const string IS_SHADER_OBJECT = "IsShaderObject";
		private const string ALL_SHADER_OBJECTS = "AllShaderObjects";

		private const int SUPPORTED_LIGHTS = 8;

		private SceneManager _sceneMgr;
		private List<ShaderLight> _lights = new List<ShaderLight>();

		//Other
		private Colorf _ambient;
		private LevelSpec _spec;
		private string _shaderFilename;

		// Shader IDs
		private int _shaderMat;
		private int _shaderMatTransparent;

		// Shader constants
		float[][] lights = new float[ LightingScene.SUPPORTED_LIGHTS * 2 ][];

		public Colorf Ambient
		{
			get
			{
				return _ambient;
			}
			set
			{
				// Clamps each of R, G and B into 0..1, so an incoming 1.4 is stored as 1.0, and
				// passes 1.0 as the first constructor argument whatever the incoming colour holds.
				_ambient = new Colorf( 1.0f, FCHelper.Clamp( value.R, 0.0f, 1.0f ), FCHelper.Clamp( value.G, 0.0f, 1.0f ), FCHelper.Clamp( value.B, 0.0f, 1.0f ));
			}
		}

		public LightingScene( LevelSpec spec, SceneManager sceneMgr, Colorf ambient, string shaderFilename )
		{
			this._sceneMgr = sceneMgr;
			// Goes through the property setter so the ambient is clamped at construction too.
			this.Ambient = ambient;
			this._spec = spec;
			this._shaderFilename = shaderFilename;

			PerformInitialization();
		}

		private void PerformInitialization()
		{
			DetermineShaderLights();

			string shaderPath = Path.Combine( FCResourceManager.FullResourceDirectory, _shaderFilename );

			// Both materials use the same file for the vertex and pixel stages, with entry points
			// vertexMain and pixelMain at shader model 3.0. They differ only in their base
			// material type, and the returned ids are later cast to MaterialType.
			this._shaderMat = this._sceneMgr.VideoDriver.GPUProgrammingServices.AddHighLevelShaderMaterialFromFiles(
				shaderPath,
				"vertexMain",
				VertexShaderType.Vs3_0,
				shaderPath,
				"pixelMain",
				PixelShaderType.Ps3_0,
                SetShaderConstants,
				MaterialType.Solid, 
                0 );

			this._shaderMatTransparent = this._sceneMgr.VideoDriver.GPUProgrammingServices.AddHighLevelShaderMaterialFromFiles(
				shaderPath,
                "vertexMain",
                VertexShaderType.Vs3_0,
                shaderPath,
                "pixelMain",
                PixelShaderType.Ps3_0,
                SetShaderConstants,
				MaterialType.TransparentAlphaChannel, 
                0 );

			// Any defined AllShaderObjects value, whatever it is, selects the whole-tree walk.
			// Otherwise only overrides carrying the IsShaderObject key are converted, and each is
			// looked up by its override name.
			if( this._spec.OverrideValueIfDefined( LightingScene.ALL_SHADER_OBJECTS ) != null )
			{
				this.MineObjects( this._sceneMgr.RootSceneNode );
			}
			else
			{
                foreach ( SpecOverride at in this._spec.WorldOverrides )
                {
					if( at.ContainsCustomDataKey( LightingScene.IS_SHADER_OBJECT ) )
					{
                        SceneNode node = this._sceneMgr.GetSceneNodeFromName( at.Name );
						this.AssignShaderMaterial( node );
					}
				}
			}
		}

		/// <summary>
		/// Depth-first recursion that starts with the given node itself, so the root's own
		/// materials are checked as well.
		/// </summary>
		private void MineObjects( SceneNode node )
		{
			this.AssignShaderMaterial( node );
            foreach ( SceneNode n in node.Children )
            {
				this.MineObjects( n );
			}
		}


		private void SetShaderConstants( MaterialRendererServices services, int userID )
		{
			// Builds projection times view times world from the driver's transforms as they stand
			// at the moment of the draw.
			Matrix4 WorldViewProj = FCRoot.VideoDriver.GetTransform( TransformationState.Projection );
			WorldViewProj *= FCRoot.VideoDriver.GetTransform( TransformationState.View );
			WorldViewProj *= FCRoot.VideoDriver.GetTransform( TransformationState.World );

			services.SetVertexShaderConstant( "WorldViewProjMatrix", WorldViewProj.M);

			// Each light fills two consecutive slots, so the loop stops at 8 lights or at the
			// light count, whichever is smaller. With 3 lights it runs for i = 0, 2, 4 and fills
			// slots 0 through 5.
			for ( int i = 0; ( i < ( LightingScene.SUPPORTED_LIGHTS * 2 ) ) && ( i < ( this._lights.Count * 2 ) ); i+= 2 )
			{
				this.lights[ i ] = this._lights[ i / 2 ].LocationRadius;
				this.lights[ i + 1 ] = this._lights[ i / 2 ].ColorFalloffVisibility;
			}

		}

		private void DetermineShaderLights()
		{
			if( this._spec.OverrideValueIfDefined( LightingScene.ALL_SHADER_LIGHTS ) != null )
			{
				this.MineLights( this._sceneMgr.RootSceneNode );
			}
			else
			{
                foreach ( SpecOverride at in this._spec.WorldOverrides )
                {
					if( at.ContainsCustomDataKey( LightingScene.IS_SHADER_LIGHT ) )
					{
                        SceneNode node = this._sceneMgr.GetSceneNodeFromName( at.Name );
                        // The named node must be a light, because its native handle is wrapped as
                        // a LightSceneNode without any type test.
                        this.GenerateLight( new LightSceneNode( ( ( NativeElement )node ).Raw ) );
					}
				}
			}
		}

		private void MineLights( SceneNode node )
		{
			// Only nodes of type Light become shader lights, but the walk still descends into
			// every child.
			if( node.SceneNodeType == SceneNodeType.Light )
			{
				this.GenerateLight( new LightSceneNode( ( ( NativeElement )node ).Raw ) );
			}
			foreach ( SceneNode n in node.Children )
			{
				this.MineLights( n );
			}
		}

		private void GenerateLight( LightSceneNode light )
		{
			this._lights.Add( new ShaderLight( light, ShaderLight.Falloff.InverseDistance ) );
		}

		private void AssignShaderMaterial( SceneNode node )
		{
			// Particle systems keep their materials untouched.
			if( node.SceneNodeType == SceneNodeType.ParticleSystem )
				return;

			for ( int i = 0; i < node.MaterialCount; ++i )
			{
                Material mat = node.GetMaterial( i );
                // Only materials with lighting enabled are switched; unlit materials keep their
                // type.
                if ( mat.Lighting )
				{
					// The transparent variant is chosen by name: any enum name containing
					// Transparent, such as TransparentAlphaChannel, maps to it. A custom id with
					// no enum name gets null from GetName, so the coalesce sends it to the solid
					// shader.
					if( ( Enum.GetName( typeof( MaterialType ), mat.MaterialType ) ?? string.Empty ).Contains("Transparent") )
					{
						mat.MaterialType = ( MaterialType )this._shaderMatTransparent;
					}
					else
					{
						mat.MaterialType = ( MaterialType )this._shaderMat;
					}
				}
			}
		}

	}
}
