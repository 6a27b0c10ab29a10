/*
 * Base class for a level-based game. Initialize gets the scene manager, starts a physics engine
 * with the given gravity and adds a camera. LoadContent reads a level specification, loads the
 * world scene it names, attaches physics entities to overridden scene nodes and may load an event
 * script, reporting progress on the loader. After Activate, each Update steps physics and then the
 * script, and Draw renders the whole scene. Initialize must run before LoadContent, because
 * LoadContent uses the scene manager and physics manager that Initialize creates; Teardown
 * destroys the created entities, clears the scene and resets both flags.
 */
using System;
using System.Collections.Generic;
using IrrlichtNETCP;
using PririTo;
using PririTo.Physics;
using PririTo.IO;
using PririTo.Loading;
using PririTo.EventScripting;
using PririTo.Resources;
using System.Reflection;

namespace SkypeGame.Games
{
    public abstract class Game  
    {
        private readonly string _eventScriptFile;
        protected bool _isRunning;
        protected SceneManager _sceneMgr;
        protected VideoDriver _videoDriver;
        protected LevelSpec _spec;
        protected string _levelSpecFile;
        protected FCPhysicsManager _physicsMgr;
        protected SceneNode _rootNode;
        /// <summary>
        /// Entities created from spec overrides, kept so Teardown can destroy each one.
        /// </summary>
        private List<FCEntity> _overriddenPhysicsEntities;

        protected EventScript _script;
        /// <summary>
        /// Set only once LoadContent has run to the end without throwing.
        /// </summary>
        private bool _isLoaded = false;
        private bool _isInit = false;

        /// <summary>
        /// Frame time from the latest running Update, kept for subclasses.
        /// </summary>
        protected float _deltaInSec;


        public Game(string levelSpecFile, string eventScriptFile)
            : base()
        {
            _levelSpecFile = levelSpecFile;
            _overriddenPhysicsEntities = new List<FCEntity>();
            _eventScriptFile = eventScriptFile;
        }

        public virtual void Initialize()
        {
            // Default gravity pulls down the Y axis at 9.8.
            Initialize(new Vector3D(0, -9.8f, 0));
        }

        public virtual void Initialize(Vector3D gravity)
        {
            Initialize(gravity, false);
        }

        /// <summary>
        /// Places the new camera 10 up on Y and 100 further along Z from its start, turned 180
        /// degrees about Y.
        /// </summary>
        public virtual void Initialize(Vector3D gravity, bool CCD)
        {
            _sceneMgr = FCRoot.SceneManager;
            _videoDriver = _sceneMgr.VideoDriver;
            _isRunning = false;

            _physicsMgr = new FCPhysicsManager();
            _physicsMgr.InitEngine(gravity);

            FCRoot.SceneManager.AddCameraSceneNode(FCRoot.SceneManager.RootSceneNode);
            FCRoot.SceneManager.ActiveCamera.Position = new Vector3D(FCRoot.SceneManager.ActiveCamera.Position.X, 10, FCRoot.SceneManager.ActiveCamera.Position.Z + 100);
            FCRoot.SceneManager.ActiveCamera.Rotation = new Vector3D(0, 180, 0);
            

            _isInit = true;
        }



        /// <summary>
        /// Progress moves through 0.01, 0.15, 0.2 and 0.25 and ends at 0.3. A missing world file or
        /// a root node absent from the loaded scene throws ErrorLoadingLevelException after writing
        /// the message to the debug output.
        /// </summary>
        public virtual void LoadContent(FCLoader loader)
        {

            loader.TaskDescription = "Loading Level Information";
            loader.LoadProgress= 0.01f;
            _spec = FCResourceManager.LoadLevelSpec(_levelSpecFile);

            if (_spec.WorldFile != null && _spec.WorldFile != "")
            {
                loader.LoadProgress = 0.15f;
                loader.TaskDescription = "Loading World";
                _sceneMgr.LoadScene(System.IO.Path.Combine(FCResourceManager.FullResourceDirectory, _spec.WorldFile));
                // The root node is looked up by name only after the scene is loaded, since it
                // comes from the world file.
                _rootNode = _sceneMgr.GetSceneNodeFromName(_spec.RootNode);

                if (_rootNode == null)
                {
                    string fault = "Root node of game could not be found in the scene graph.";
                    FCResourceManager.WriteDebug(fault);
                    throw new ErrorLoadingLevelException(fault);
                }
            }
            else
            {
                string fault = "The world level (.irr) file was not specified in the level specification.";
                FCResourceManager.WriteDebug(fault);
                throw new ErrorLoadingLevelException(fault);
            }

            loader.LoadProgress = 0.2f;
            loader.TaskDescription = "Initializing Physics";
            AddPhysicsEntitiesFromOverrides();

            loader.LoadProgress = 0.25f;
            loader.TaskDescription = "Loading Play Sequence";
            // The script is optional; without one IsFinished stays false.
            if (!String.IsNullOrEmpty(_eventScriptFile))
            {
                _script = FCResourceManager.LoadEventScript(_eventScriptFile, this);
            }
            _isLoaded = true;

            loader.LoadProgress = 0.3f;
        }

        /// <summary>
        /// Skips an override whose node is absent, which is a placeholder, or which sets no
        /// properties. Each remaining node is wrapped as an animated mesh node and given a physics
        /// entity. Then every property the override sets is copied onto the FCEntity property of
        /// the same name, ignoring case; a name with no match is skipped.
        /// </summary>
        protected void AddPhysicsEntitiesFromOverrides()
        {
            List<SpecOverride> overrides = _spec.WorldOverrides;
            PropertyInfo[] fcEntityProps = typeof(FCEntity).GetProperties();

            foreach (var spec in overrides)
            {
                SceneNode n = _sceneMgr.GetSceneNodeFromName(spec.Name);

                if (n != null && spec.SetProperties.Count != 0 && !spec.IsPlaceholder )
                {
                    var animatedMesh = new AnimatedMeshSceneNode(n.Raw);

                    FCEntity entity = _physicsMgr.CreateEntity(animatedMesh, spec.ShapeType, spec.IsStatic, true);
                    _overriddenPhysicsEntities.Add(entity);
                    
                    foreach (PropertyInfo p in spec.SetProperties)
                    {
                        PropertyInfo objectProp = null;
                        if ((objectProp = FindProperty(fcEntityProps, p.Name)) != null)
                        {
                            // The value is read from the override object through its own
                            // PropertyInfo, so its type must be assignable to the entity property
                            // or SetValue throws.
                            objectProp.SetValue(entity, p.GetValue(spec, null), null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear search ignoring case; returns the first match, or null when none matches.
        /// </summary>
        protected PropertyInfo FindProperty(PropertyInfo[] properties, string name)
        {
            foreach (var p in properties)
            {
                if (p.Name.ToLower().Equals(name.ToLower()))
                {
                    return p;
                }
            }
            return null;
        }

        public virtual void Activate()
        {
            _isRunning = true;
        }

        /// <summary>
        /// Does nothing until Activate has been called.
        /// </summary>
        public virtual void Update(float deltaInSec)
        {
            if (!_isRunning)
            {
                return;
            }

            _deltaInSec = deltaInSec;
            _physicsMgr.Update(deltaInSec);

            if (_script != null)
            {
                _script.Update(deltaInSec);
            }
        }
        

        public virtual void Draw()
        {
            _sceneMgr.VideoDriver.BeginScene(true, true, Color.Black);
            _sceneMgr.DrawAll();
            _sceneMgr.VideoDriver.EndScene();
        }

        /// <summary>
        /// Returns the first object whose Name matches ignoring case, or null.
        /// </summary>
        protected T GetSpecObject<T>(string name, List<T> lst) where T : SpecObject
        {
            foreach (var obj in lst)
            {
                if (obj.Name.ToLower().Equals(name.ToLower()))
                {
                    return obj;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first object whose custom data holds the given key, or null.
        /// </summary>
        protected T GetSpecObjectFromAttribute<T>(string attribute, List<T> lst) where T : SpecObject
        {
            foreach (var obj in lst)
            {
                if (obj.ContainsCustomDataKey(attribute))
                {
                    return obj;
                }
            }

            return null;
        }

        /// <summary>
        /// Entities are destroyed before the scene is cleared; the list is emptied so a second
        /// Teardown destroys nothing twice.
        /// </summary>
        public virtual void Teardown()
        {
            foreach (var obj in _overriddenPhysicsEntities)
            {
                obj.Destroy();
            }
            _overriddenPhysicsEntities.Clear();

            _sceneMgr.Clear();
            _isLoaded = false;
            _isInit = false;
        }

        public FCPhysicsManager PhysicsManager { get { return _physicsMgr; } }

        /// <summary>
        /// True only when a script was loaded and reports it is done.
        /// </summary>
        public bool IsFinished { get { return _script != null && _script.IsDone; } }
        public bool IsLoaded { get { return _isLoaded; } }
        public bool IsInitialized { get { return _isInit; } }
        public SceneManager SceneManager { get { return _sceneMgr; } }

    }
}
