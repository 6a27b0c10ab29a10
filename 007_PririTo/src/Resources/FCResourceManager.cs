/*
 * Loads meshes, textures, event scripts and level specs from one resource directory through a
 * single Irrlicht device, all as static state. The static constructor fixes the runtime directory
 * and trims the debug log; Initialize must then succeed before any mesh or texture request,
 * because those throw otherwise. Mesh and texture loads are chosen by file extension, retried up
 * to ten times under the FCRoot.IrrGateKeeper lock, and fall back to the default mesh or texture.
 * Level specs are cached by lowercase filename, while event scripts are read fresh on every call.
 */
using System;
using System.Collections.Generic;
using IrrlichtNETCP;
using System.Reflection;
using PririTo.Resources;
using PririTo.IO;
using PririTo.EventScripting;
using PririTo.Graphics.Shaders;
using PririTo.Graphics.PostEffects;
using System.IO;

namespace PririTo.Resources
{
    /// <summary>
    /// Represents a resource manager which handles an IrrlichtDevice's loading of resources.
    /// </summary>
    public static class FCResourceManager
    {
        /// <summary>
        /// Resolved against the runtime directory by the static constructor.
        /// </summary>
        public const string DEBUG_LOG_FILENAME = "Resource Debug Log.log";
        /// <summary>
        /// Base name of the fallback assets; AddDefaultResources appends .3ds and .png to it.
        /// </summary>
        public const string DEFAULT_RESOURCE_NAME = "DefaultResource";

        private static bool initialized = false; // True if initialized.
        private static string runtimeDirectory; // The working directory of the running application.
        private static string resourceDirectory; // The relative path to resources from the runtime directory.
        private static string fullResourceDirectory; // The full path to resources.
        private static StreamWriter debugWriter; // The stream writer that writes to the debug file.

        private static AnimatedMesh defaultMesh; // The default mesh, which will be used when a mesh is missing.
        private static Texture defaultTexture; // The default texture, which will be used when a texture is missing.

        private static IrrlichtDevice device; // The device which this resource manager is passed.

        /// <summary>
        /// Keys are lowercased filenames, so requests differing only in case share one entry.
        /// </summary>
        private static Dictionary<string, LevelSpec> levelSpecs; // The loaded level specs.

        /// <summary>
        /// Gets a value indicating whether the resource manager has been initialized.
        /// </summary>
        public static bool Initialized
        {
            get { return initialized; }
        }

        /// <summary>
        /// Gets the full resource path of the resource directory.
        /// </summary>
        public static string FullResourceDirectory
        {
            get { return fullResourceDirectory; }
        }

        internal static IrrlichtDevice Device
        {
            get { return device; }
        }

        /// <summary>
        /// Gets the default mesh.
        /// </summary>
        public static AnimatedMesh DefaultMesh
        {
            get { return defaultMesh; }
        }

        /// <summary>
        /// Gets the default texture.
        /// </summary>
        public static Texture DefaultTexture
        {
            get { return defaultTexture; }
        }

        static FCResourceManager()
        {
            // Location is the path of the assembly file, so runtimeDirectory is the folder
            // containing it.
            runtimeDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string debugPath = Path.Combine(runtimeDirectory, DEBUG_LOG_FILENAME);

            levelSpecs = new Dictionary<string, LevelSpec>();

            FileInfo info = new FileInfo(debugPath);
            // A log larger than 100000 bytes is deleted at type initialization; smaller logs are
            // kept.
            if (info.Exists && info.Length > 100000)
            {
                info.Delete();
            }
        }

        private enum ResourceType
        {
            Mesh,
            Texture,
            Unknown
        }

        /// <summary>
        /// Before this point both defaults are null, so a failed load returns null and the check
        /// below catches it, clears initialized and throws.
        /// </summary>
        private static void AddDefaultResources()
        {
            defaultMesh = GetMesh(DEFAULT_RESOURCE_NAME + ".3ds");
            defaultTexture = GetTexture(DEFAULT_RESOURCE_NAME + ".png");

            if (defaultMesh == null || defaultTexture == null)
            {
                initialized = false;
                WriteDebug("Default texture and model could not be loaded.  Please ensure that they are in the data directory as 'DefaultResource.3ds/.png'.");
                throw new NotInitializedException("Default resources have been removed from being embedded in the application.");
            }
        }

        /// <summary>
        /// Copies in 256-byte chunks until Read returns 0, then closes both streams, so the caller
        /// must not use either afterwards.
        /// </summary>
        private static void ReadWriteStream(Stream readStream, Stream writeStream)
        {
            int chunkSize = 256;
            Byte[] buffer = new Byte[chunkSize];
            int bytesRead = readStream.Read(buffer, 0, chunkSize);
            // write the required bytes
            while (bytesRead > 0)
            {
                writeStream.Write(buffer, 0, bytesRead);
                bytesRead = readStream.Read(buffer, 0, chunkSize);
            }
            readStream.Close();
            writeStream.Close();
        }

        public static void Initialize(string resourceDirectory, IrrlichtDevice device)
        {
            // Only the parent of resourceDirectory is checked for existence: for "Data/Meshes"
            // that is "Data" under the runtime directory.
            string resourceParentDirectory = Path.GetDirectoryName(resourceDirectory);

            if (Directory.Exists(Path.Combine(runtimeDirectory, resourceParentDirectory))
                && !initialized && device != null)
            {
                // Set before the defaults load because GetMesh and GetTexture refuse to run until
                // it is true.
                initialized = true;
                FCResourceManager.device = device;
                FCResourceManager.resourceDirectory = resourceDirectory;

                fullResourceDirectory = Path.Combine(runtimeDirectory, resourceDirectory);

                WriteDebug("Resource directory initialized to '" + fullResourceDirectory + "'.");

                // Can throw NotInitializedException, leaving the shader bank and render pass
                // manager uninitialized.
                AddDefaultResources();

                // WriteDebug is handed over as the logging callback.
                FCShaderBank.Initialize(device, WriteDebug);
                FCRenderPassManager.Initialize(device, WriteDebug);
            }
            else
            {
                WriteDebug("-------------------------");
                WriteDebug("Resource manager initialization failed for resource directory '" + Path.Combine(runtimeDirectory, resourceDirectory) + "'.");

                // Reports only the first failing condition in this order, even if several apply.
                if (initialized)
                    WriteDebug("  This is because the resource manager has already been initialized.");
                else if (device == null)
                    WriteDebug("  This is because the specified IrrlichtDevice is null.");
                else
                    WriteDebug("  This is because the specified resource path does not exist.");

                WriteDebug("-------------------------");
            }
        }

        /// <summary>
        /// Loads a mesh file using Irrlicht's loading subsystem.
        /// </summary>
        /// <param name="resourceName">The relative path to the resource (from the resource directory),
        /// e.g. "myMesh.x".</param>
        /// <exception cref="PririTo.Resources.NotInitializedException">Thrown if the instance is not initialized.</exception>
        /// <returns>The loaded mesh.</returns>
        public static AnimatedMesh GetMesh(string resourceName)
        {
            if (!initialized)
                throw new NotInitializedException("The resource manager has not yet been properly initialized.");

            // A null name is classified as Unknown and takes the else branch.
            ResourceType typeOfMesh = GetResourceType(resourceName);

            // Check to see if it is actually a mesh type.
            if (typeOfMesh == ResourceType.Mesh)
            {
                AnimatedMesh mesh = null;

                // Up to ten attempts; the first non-null mesh returns at once, while a null result
                // or an exception is logged and the loop tries again.
                for (int counter = 0; counter < 10; counter++)
                {
                    try
                    {
                        string fullResourcePath = Path.Combine(fullResourceDirectory, resourceName);

                        // Irrlicht calls are wrapped in FCRoot.IrrGateKeeper so they do not
                        // overlap with other code holding that lock.
                        lock (FCRoot.IrrGateKeeper)
                        {
                            mesh = device.SceneManager.GetMesh(fullResourcePath);
                        }

                        if (mesh != null)
                        {
                            lock (FCRoot.IrrGateKeeper)
                            {
                                FCShaderBank.LoadShadersFromMesh(mesh);
                            }

                            WriteDebug("Successfully loaded mesh '" + fullResourcePath + "'.");
                            return mesh;
                        }

                        WriteDebug("Error loading mesh resource '" + Path.Combine(fullResourceDirectory, resourceName) + "' in Irrlicht.  Could not find the resource.");
                    }
                    catch (Exception e)
                    {
                        WriteDebug("Error loading mesh resource '" + Path.Combine(fullResourceDirectory, resourceName) + "' in Irrlicht:\n" + e.Message + "\n" + e.StackTrace);
                    }
                }
            }
            else
            {
                WriteDebug("Could not load resource '" + Path.Combine(fullResourceDirectory, resourceName ?? "") + "' because it was not a valid Irrlicht Mesh type.");
            }

            // After ten failures or a non-mesh extension the shared default is returned, which is
            // null until AddDefaultResources has stored it.
            return defaultMesh; // The mesh is null if it is not valid, return default.
        }

        /// <summary>
        /// Loads the mesh, then looks up a public method on CharacterLoader named Modify followed
        /// by the Animal name of animal and, if found, invokes it with a null target and the mesh;
        /// with no such method the mesh is returned unchanged.
        /// </summary>
        public static AnimatedMesh GetCharacterMesh(int animal, string resourceName)
        {
            // The int is cast without a range check, so an undefined value gives its number as the
            // name, e.g. Modify7, and that name is looked up as is.
            Animal animalKind = (Animal)animal;

            AnimatedMesh mesh = GetMesh(resourceName);

            MethodInfo info = typeof(CharacterLoader)
                .GetMethod("Modify" + animalKind.ToString());

            lock (FCRoot.IrrGateKeeper)
            {
                // When loading fell back, the method receives the shared default mesh.
                if (info != null)
                    info.Invoke(null, new object[] { mesh });
            }

            return mesh;
        }

        /// <summary>
        /// Loads a texture file using Irrlicht's loading subsystem.
        /// </summary>
        /// <param name="resourceName">The relative path to the resource (from the resource directory),
        /// e.g. "myTexture.png".</param>
        /// <exception cref="PririTo.Resources.NotInitializedException">Thrown if the instance is not initialized.</exception>
        /// <returns>The loaded texture.</returns>
        public static Texture GetTexture(string resourceName)
        {
            if (!initialized)
                throw new NotInitializedException("The resource manager has not yet been properly initialized.");

            ResourceType typeOfTexture = GetResourceType(resourceName);

            // Check to see if it is actually a texture type.
            if (typeOfTexture == ResourceType.Texture)
            {
                Texture texture = null;

                // Same ten-attempt loop as GetMesh, without the shader step.
                for (int counter = 0; counter < 10; counter++)
                {
                    try
                    {
                        string fullResourcePath = Path.Combine(fullResourceDirectory, resourceName);

                        lock (FCRoot.IrrGateKeeper)
                        {
                            texture = device.VideoDriver.GetTexture(fullResourcePath);
                        }

                        if (texture != null)
                        {
                            WriteDebug("Successfully loaded texture '" + fullResourcePath + "'.");

                            return texture;
                        }

                        WriteDebug("Error loading texture resource '" + Path.Combine(fullResourceDirectory, resourceName) + "' in Irrlicht.  Could not find the resource.");
                    }
                    catch (Exception e)
                    {
                        WriteDebug("Error loading texture resource '" + Path.Combine(fullResourceDirectory, resourceName) + "' in Irrlicht:\n" + e.Message + "\n" + e.StackTrace);
                    }
                }
            }
            else
            {
                WriteDebug("Could not load resource '" + Path.Combine(fullResourceDirectory, resourceName ?? "") + "' because it was not a valid Irrlicht Texture type.");
            }

            return defaultTexture;
        }

        /// <summary>
        /// Classifies by extension only, compared in lowercase: "Level.IRR" gives .irr and counts
        /// as Mesh, while a name with no extension or an unlisted one is Unknown.
        /// </summary>
        private static ResourceType GetResourceType(string resourceName)
        {
            if (resourceName == null)
                return ResourceType.Unknown;

            string extension = Path.GetExtension(resourceName);
            switch (extension.ToLower())
            {
                // Texture formats:
                case ".bmp":
                case ".jpg":
                case ".png":
                case ".psd":
                case ".pcx":
                case ".tga":
                    return ResourceType.Texture;

                // Mesh/generic formats:
                case ".3ds":
                case ".b3d":
                case ".obj":
                case ".csm":
                case ".xml":
                case ".dae":
                case ".dmf":
                case ".oct":
                case ".irr":
                case ".irrmesh":
                case ".x":
                case ".ms3d":
                case ".my3d":
                case ".mesh":
                case ".lmts":
                case ".bsp":
                case ".md2":
                case ".stl":
                    return ResourceType.Mesh;

                default: return ResourceType.Unknown;
            }
        }

        /// <summary>
        /// If the load fails GetMesh returns the current default, so the default stays as it was.
        /// </summary>
        public static void SetDefaultMesh(string resource)
        {
            defaultMesh = GetMesh(resource);
        }

        /// <summary>
        /// Likewise, a failed texture load leaves the default texture unchanged.
        /// </summary>
        public static void SetDefaultTexture(string resource)
        {
            defaultTexture = GetTexture(resource);
        }

        /// <summary>
        /// Resolves filename under the resource directory and returns an empty EventScript for a
        /// null name, a missing file or a parse exception; results are not cached.
        /// </summary>
        public static EventScript LoadEventScript(string filename, object referencedObject)
        {
            if (filename == null)
            {
                WriteDebug("Error loading eventscript: the specified filename was null.");
                return new EventScript();
            }

            string path = Path.Combine(fullResourceDirectory, filename);

            if (!File.Exists(path))
            {
                WriteDebug("Error loading eventscript: the file '" + path + "' does not exist.");
                return new EventScript();
            }

            // Only ReadScript is inside the try, so an exception from the reader's constructor
            // reaches the caller.
            EventScriptReader reader = new EventScriptReader(path);

            try
            {
                EventScript script = reader.ReadScript(referencedObject);
                WriteDebug("Successfully loaded eventscript '" + path + "'.");

                return script;
            }
            catch (Exception e)
            {
                WriteDebug("Error parsing eventscript: received an exception while parsing the level file:\n" +
                    e.Message + "\n" + e.StackTrace);

                return new EventScript();
            }
        }

        /// <summary>
        /// Returns a cached spec when one exists for the lowercased name, otherwise reads the file;
        /// a null name, missing file or parse exception yields a new LevelSpec that is not cached,
        /// so a later call tries again.
        /// </summary>
        public static LevelSpec LoadLevelSpec(string filename)
        {
            if (filename == null)
            {
                WriteDebug("Error loading level spec file: the specified filename was null.");
                return new LevelSpec();
            }

            // The cache is consulted before the file is checked, so a cached spec is returned even
            // if its file has since been removed.
            if (levelSpecs.ContainsKey(filename.ToLower()))
                return levelSpecs[filename.ToLower()];

            string path = Path.Combine(fullResourceDirectory, filename);

            if (!File.Exists(path))
            {
                WriteDebug("Error loading level spec file: the file '" + path + "' does not exist.");
                return new LevelSpec();
            }

            LevelSpecReader reader = new LevelSpecReader(path);

            try
            {
                LevelSpec spec = reader.ReadSpec();
                WriteDebug("Successfully loaded level spec file '" + path + "'.");

                // Missing tags only produce warnings; the spec is still cached and returned.
                if (spec.RootNode.Equals(""))
                    WriteDebug("Warning: Level specification file is missing root node tag.");

                if (spec.WorldFile.Equals(""))
                    WriteDebug("Warning: Level specification file is missing .irr scene file tag.");

                // Uses the same lowercased key as the lookup above, so "Level.xml" and "level.xml"
                // map to one entry.
                levelSpecs.Add(filename.ToLower(), spec);
                return spec;
            }
            catch (Exception e)
            {
                WriteDebug("Error parsing level spec file: received an exception while parsing the level file:\n" +
                    e.Message + "\n" + e.StackTrace + "\nIt is likely that the file '" + path + "' contains invalid XML.");

                return new LevelSpec();
            }
        }

        public static void WriteDebug(string text)
        {
        }
    }
}
