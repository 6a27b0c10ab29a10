using System.IO;
using IrrlichtNETCP;
using PririTo.Resources;

namespace PririTo.Graphics.Shaders
{
    /// <summary>
    /// Superclass for all shaders written in the HLSL (Microsoft High-Level Shading Language).
    /// This class prepares the necessary items for use with HLSL graphics shaders.
    /// </summary>
	public abstract class HLSLShader
	{
        /// <summary>
        /// Shader source files are looked up in this subfolder of the resource directory.
        /// </summary>
        protected const string SHADER_DIRECTORY = "Shaders";
        protected string filename = null;
        protected string fullFileName = null;
        protected MaterialType matType = MaterialType.Solid;
        protected IrrlichtDevice device = null;
        /// <summary>
        /// Stays at the plain solid material ID unless CompileShader replaces it, so a shader that
        /// never compiles renders as the standard material.
        /// </summary>
        protected int shaderID = (int)MaterialType.Solid;
        /// <summary>
        /// Holds Projection * View * World, in that order, as the combined vertex transform.
        /// </summary>
        protected Matrix4 worldViewProj = null;

        /// <summary>
        /// Called back by the renderer each time this material is used, so derived fields set after
        /// the base constructor are in place by then.
        /// </summary>
        protected abstract void SetShaderConstants(MaterialRendererServices services, int id);

        /// <summary>
        /// This shader's unique ID for identification on the GPU.
        /// </summary>
        public int ShaderID
        {
            get { return shaderID; }
        }

        /// <summary>
        /// The name of the source code file for this shader.
        /// </summary>
        public string Filename
        {
            get { return filename; }
        }
		
        /// <summary>
        /// Prepares and compiles a shader.
        /// </summary>
        /// <param name="filename">The name of the source code file to compile.</param>
        /// <param name="matType">The base material type for this shader.</param>
        public HLSLShader(string filename, MaterialType matType)
        {
            this.filename = filename;
            this.matType = matType;
            // Example: the file "HDR.fx" resolves to <resource directory>/Shaders/HDR.fx.
            fullFileName = Path.Combine(Path.Combine(FCResourceManager.FullResourceDirectory, SHADER_DIRECTORY), filename);
            device = FCResourceManager.Device;

            // This value is refreshed in SetWorldViewProjectionShaderConstant, because the
            // transforms change from frame to frame.
            worldViewProj = device.VideoDriver.GetTransform(TransformationState.Projection);
            worldViewProj *= device.VideoDriver.GetTransform(TransformationState.View);
            worldViewProj *= device.VideoDriver.GetTransform(TransformationState.World);

            // The name "Null" skips compiling, so no file is read and shaderID keeps the solid
            // material ID.
            if (!filename.Equals("Null"))
            {
                CompileShader();
            }
        }

        /// <summary>
        /// Compiles this effect and readies it for use.
        /// </summary>
        protected void CompileShader()
        {
            // Get GPU programming
            GPUProgrammingServices gpuProgramming = device.VideoDriver.GPUProgrammingServices;

            // Add high-level shader material
            shaderID = gpuProgramming.AddHighLevelShaderMaterialFromFiles(fullFileName,
                "vertexMain", VertexShaderType.Vs_2_0,
                fullFileName, "pixelMain", PixelShaderType.Ps_2_0,
                new OnShaderConstantSetDelegate(SetShaderConstants),
                matType, 0);
        }

        /// <summary>
        /// Rebuilds the matrix from the current transforms on every call and uploads it as
        /// "WorldViewProj", so the shader never uses a stale camera.
        /// </summary>
        protected void SetWorldViewProjectionShaderConstant(MaterialRendererServices services)
        {
            worldViewProj = device.VideoDriver.GetTransform(TransformationState.Projection);
            worldViewProj *= device.VideoDriver.GetTransform(TransformationState.View);
            worldViewProj *= device.VideoDriver.GetTransform(TransformationState.World);
            services.SetVertexShaderConstant("WorldViewProj", worldViewProj.M);
        }
	}
}
