/*
 * Keeps one instance of each HLSL shader class, keyed by class name ignoring case, and hands them
 * out through typed properties and to mesh materials. Initialize stores the logger, then builds a
 * NullShader plus one shader per public property by turning the property name into a class name in
 * this namespace and creating it through reflection. LoadShadersFromMesh later reuses or creates
 * shaders named after a mesh's materials, falling back to the NullShader. Initialize must run
 * first, since it sets the logger, the NullShader entry and the flag that AddShader checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IrrlichtNETCP;
using System.Reflection;
using PririTo.Resources;
using System.IO;

namespace PririTo.Graphics.Shaders
{
    /// <summary>
    /// Provides a way to manage many shaders in a game.
    /// </summary>
    public static class FCShaderBank
    {
        #region Members
        /// <summary>
        /// Keys are class names such as "FadeShader"; the comparer lets differently cased names
        /// from mesh materials find the same entry.
        /// </summary>
        private static Dictionary<String, HLSLShader> shaders;
        private static bool initialized;
        private static IrrlichtDevice device;
        private static DebugLoggerDelegate WriteDebug;
        #endregion

        #region Shader Properties
        /// <summary>
        /// Returns the anisotropic shader.
        /// </summary>
        public static AnisotropicShader Anisotropic 
        { 
            get 
            { 
                // Throws KeyNotFoundException until Initialize has loaded the shaders; the as cast
                // yields null if the stored entry has another type.
                return shaders["AnisotropicShader"] as AnisotropicShader; 
            } 
        }

        /// <summary>
        /// Returns the gaussian blur shader.
        /// </summary>
        public static GaussianBlurShader GaussianBlur
        {
            get
            {
                return shaders["GaussianBlurShader"] as GaussianBlurShader;
            }
        }

        /// <summary>
        /// Returns the fade shader.
        /// </summary>
        public static FadeShader Fade
        {
            get
            {
                return shaders["FadeShader"] as FadeShader;
            }
        }
        #endregion

        #region Constructor
        static FCShaderBank()
        {
            initialized = false;
            shaders = new Dictionary<string, HLSLShader>(StringComparer.OrdinalIgnoreCase);
        }
        #endregion

        #region Shader Bank Operations
        /// <summary>
        /// Initializes the Shader Bank class.
        /// </summary>
        public static void Initialize(IrrlichtDevice device,
            DebugLoggerDelegate debug)
        {
            // A null device or a second call returns silently, leaving the earlier state as it
            // was.
            if (device == null || initialized)
                return;
            // Set before LoadDefinedShaders because AddShader throws unless this flag is true.
            initialized = true;
            
            WriteDebug = debug;
            FCShaderBank.device = device;
            WriteDebug("Shader Bank successfully initialized.");

            LoadDefinedShaders();
        }

        /// <summary>
        /// Loads any shader whose type has been defined as a property in this class.
        /// </summary>
        private static void LoadDefinedShaders()
        {
            Type fcShaderBankType = typeof(FCShaderBank);
            PropertyInfo[] definedShaders = fcShaderBankType.GetProperties();
            
            // Added first so LoadShadersFromMesh always has a fallback to bind unknown materials
            // to.
            AddShader(new NullShader());

            foreach (PropertyInfo shaderProperty in definedShaders)
            {
                // For example the property GaussianBlur maps to the type
                // PririTo.Graphics.Shaders.GaussianBlurShader, looked up ignoring case; a property
                // without a matching class throws.
                string shaderClassName = shaderProperty.Name + "Shader";
                Type shaderClass = Assembly.GetExecutingAssembly().GetType(
                    fcShaderBankType.Namespace + "." + shaderClassName, false, true);
                if (shaderClass == null)
                    throw new NotImplementedException("Reflection error: the shader '"
                        + shaderClassName + "' does not exist.");
                AddShader(Activator.CreateInstance(shaderClass) as HLSLShader);
            }
        }

        private static void AddShader(HLSLShader shader)
        {
            if (!initialized)
                throw new NotInitializedException(
                    "Could not add a shader to the shader bank because " +
                    "the shader bank was not initialized.");
            if (shader == null)
                throw new ArgumentNullException("shader");

            // Dictionary.Add throws if a shader of the same class name is already in the bank.
            shaders.Add(shader.GetType().Name, shader);
            
            // A ShaderID of -1 is treated as a failed load or compile, but the shader stays in the
            // bank either way.
            if (shader.ShaderID != -1)
                WriteDebug("Successfully loaded and compiled shader: " + 
                    shader.GetType().Name);
            else
                WriteDebug("Could not load or compile shader '" + shader.GetType().Name
                    + "' from file '" + shader.Filename + "'.");
        }

        /// <summary>
        /// Replaces each shader material of the given AnimatedMesh with
        /// a new material using the shader named by the material's file
        /// name without its extension, loading and caching that shader
        /// if it is not already loaded.
        /// </summary>
        /// <param name="mesh">The AnimatedMesh to get shader names from.</param>
        public static void LoadShadersFromMesh(AnimatedMesh mesh)
        {
            Mesh frame_0 = mesh.GetMesh(0);
            Type fcShaderBankType = typeof(FCShaderBank);
            
            for (int i = 0; i < frame_0.MeshBufferCount; i++)
            {
                Material mat = frame_0.GetMeshBuffer(i).Material;
                // Only materials with this type value are replaced; all other mesh buffers keep
                // their material.
                if (mat.MaterialType == (MaterialType)24)
                {
                    // For example a material named "shaders/Water.fx" gives "WaterShader", which
                    // is first looked up among loaded shaders and otherwise created by reflection.
                    string shaderClassName = Path.GetFileNameWithoutExtension(mat.Name) + "Shader";
                    Material newMat = new Material();
                    if (shaders.ContainsKey(shaderClassName))
                        newMat.MaterialType = (MaterialType)shaders[shaderClassName].ShaderID;
                    else
                    {
                        Type shaderClass = Assembly.GetExecutingAssembly().GetType(
                            fcShaderBankType.Namespace + "." + shaderClassName, false, true);
                        if (shaderClass == null)
                        {
                            WriteDebug("Reflection error: could not instantiate the class '"
                                + shaderClassName + "'.");
                            // An unknown name gets a material bound to the NullShader instead of
                            // stopping the rest of the mesh.
                            newMat.MaterialType = (MaterialType)shaders["NullShader"].ShaderID;
                            frame_0.GetMeshBuffer(i).Material = newMat;

                            continue;
                        }
                        HLSLShader newShader =
                            Activator.CreateInstance(shaderClass) as HLSLShader;
                        AddShader(newShader);
                        newMat.MaterialType = (MaterialType)newShader.ShaderID;
                    }
                    // The fresh material replaces the old one outright, so only the shader type
                    // carries over from this step.
                    frame_0.GetMeshBuffer(i).Material = newMat;
                }
            }
        }
        #endregion
    }
}
