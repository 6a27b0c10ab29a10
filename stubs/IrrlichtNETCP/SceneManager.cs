// Stand-in for the Irrlicht .NET wrapper (IrrlichtNETCP): the scene manager. It keeps the node tree,
// loads meshes (a file that exists is a unit box) and .irr scenes (their nodes), and runs the
// animators when the scene is drawn. Nothing is rendered.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Xml;

namespace IrrlichtNETCP
{
	public class SceneManager : NativeElement
	{
		static readonly Stopwatch _clock = Stopwatch.StartNew();
		readonly Dictionary<string, AnimatedMesh> _meshes;
		readonly NodeData _root;
		NodeData _camera;

		internal SceneManager(VideoDriver driver, GUIEnvironment gui, Dictionary<string, AnimatedMesh> meshes)
		{
			VideoDriver = driver;
			GUIEnvironment = gui;
			_meshes = meshes;
			_root = new NodeData(this, SceneNodeType.Unknown, null) { Name = "root" };
		}

		public VideoDriver VideoDriver { get; private set; }
		public GUIEnvironment GUIEnvironment { get; private set; }
		public SceneNode RootSceneNode { get { return _root.Wrapper; } }

		public CameraSceneNode ActiveCamera
		{
			get { return _camera == null ? null : (CameraSceneNode)_camera.Wrapper; }
			set { _camera = value == null ? null : value.D; }
		}

		/// <summary>Another manager on the same driver, sharing the loaded meshes.</summary>
		public SceneManager CreateNewSceneManager(bool cloneContent)
		{
			SceneManager m = new SceneManager(VideoDriver, GUIEnvironment, _meshes);
			if (cloneContent)
				foreach (NodeData c in NodeData.Snapshot(_root.Children))
					c.Clone(m._root, m);
			return m;
		}

		/// <summary>Null when the file does not exist; the same mesh for the same file.</summary>
		public AnimatedMesh GetMesh(string fileName)
		{
			string path = Handles.FilePath(fileName);
			lock (_meshes)
			{
				AnimatedMesh mesh;
				if (!_meshes.TryGetValue(path, out mesh) && File.Exists(path))
					_meshes[path] = mesh = new AnimatedMesh(fileName);
				return mesh;
			}
		}

		public AnimatedMeshSceneNode AddAnimatedMeshSceneNode(AnimatedMesh mesh)
		{
			if (mesh == null) return null;
			NodeData n = new NodeData(this, SceneNodeType.AnimatedMesh, _root);
			n.SetMesh(mesh);
			return (AnimatedMeshSceneNode)n.Wrapper;
		}

		/// <summary>The new camera becomes the active one.</summary>
		public CameraSceneNode AddCameraSceneNode(SceneNode parent)
		{
			_camera = new NodeData(this, SceneNodeType.Camera, parent == null ? _root : parent.D);
			return (CameraSceneNode)_camera.Wrapper;
		}

		public LightSceneNode AddLightSceneNode(SceneNode parent, Vector3D position, Colorf color, float radius, int id)
		{
			NodeData n = new NodeData(this, SceneNodeType.Light, parent == null ? _root : parent.D) { Position = position, Id = id };
			n.Light = new Light { DiffuseColor = color, Radius = radius };
			return (LightSceneNode)n.Wrapper;
		}

		/// <summary>The first node of that name, depth first from the root; null if there is none.</summary>
		public SceneNode GetSceneNodeFromName(string name)
		{
			NodeData n = _root.Find(name);
			return n == null ? null : n.Wrapper;
		}

		/// <summary>Removes every node.</summary>
		public void Clear()
		{
			foreach (NodeData c in NodeData.Snapshot(_root.Children))
				c.SetParent(null);
			_camera = null;
		}

		/// <summary>Runs the animators and sets the driver's view and projection from the active camera.</summary>
		public void DrawAll()
		{
			_root.Animate((uint)_clock.ElapsedMilliseconds);
			CameraSceneNode camera = ActiveCamera;
			if (camera != null)
			{
				VideoDriver.SetTransform(TransformationState.Projection, camera.ProjectionMatrix);
				VideoDriver.SetTransform(TransformationState.View, camera.ViewMatrix);
			}
		}

		#region Scene files

		/// <summary>
		/// Reads the nodes of an .irr scene under the root: their type, name, id, position, rotation,
		/// scale, visibility, mesh file (found as written, else beside the scene, else in the folder above
		/// it, the resource root), camera target and
		/// light radius and colour, with nested nodes as children.
		/// </summary>
		/// <returns>False, with nothing loaded, when the file is missing or is no XML.</returns>
		public bool LoadScene(string fileName)
		{
			string path = Handles.FilePath(fileName);
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.Load(path);
			}
			catch (Exception e) when (e is IOException || e is XmlException || e is UnauthorizedAccessException)
			{
				return false;
			}
			foreach (XmlNode x in doc.DocumentElement.ChildNodes)
				if (x.Name == "node")
					ReadNode(x, _root, Path.GetDirectoryName(path));
			return true;
		}

		void ReadNode(XmlNode x, NodeData parent, string dir)
		{
			string type = x.Attributes["type"] == null ? "" : x.Attributes["type"].Value;
			SceneNodeType t = type == "mesh" || type == "octTree" ? SceneNodeType.Mesh : type == "animatedMesh" ? SceneNodeType.AnimatedMesh
				: type == "camera" ? SceneNodeType.Camera : type == "light" ? SceneNodeType.Light
				: type == "empty" ? SceneNodeType.Empty : type == "particleSystem" ? SceneNodeType.ParticleSystem : SceneNodeType.Unknown;
			NodeData n = new NodeData(this, t, parent);
			if (t == SceneNodeType.Camera) _camera = n;

			XmlNode attributes = x.SelectSingleNode("attributes");
			if (attributes != null)
			{
				foreach (XmlNode a in attributes.ChildNodes)
				{
					if (a.Attributes == null || a.Attributes["name"] == null || a.Attributes["value"] == null) continue;
					string value = a.Attributes["value"].Value;
					switch (a.Attributes["name"].Value)
					{
					case "Name": n.Name = value; break;
					case "Id": n.Id = int.Parse(value, CultureInfo.InvariantCulture); break;
					case "Position": n.Position = ParseVector(value); break;
					case "Rotation": n.Rotation = ParseVector(value); break;
					case "Scale": n.Scale = ParseVector(value); break;
					case "Visible": n.Visible = value.Trim().ToLowerInvariant() == "true"; break;
					case "Target": n.Target = ParseVector(value); break;
					case "ZNear": n.Near = ParseFloat(value); break;
					case "ZFar": n.Far = ParseFloat(value); break;
					case "Fovy": n.Fov = ParseFloat(value); break;
					case "Radius": n.Light.Radius = ParseFloat(value); break;
					case "DiffuseColor":
						float[] c = ParseFloats(value);
						n.Light.DiffuseColor = new Colorf(c.Length > 3 ? c[3] : 1, c[0], c[1], c[2]);
						break;
					case "Mesh":
						if (value.Length == 0) break;
						n.SetMesh(GetMesh(value) ?? GetMesh(Path.Combine(dir, value)) ?? GetMesh(Path.Combine(dir.Length == 0 ? ".." : Path.GetDirectoryName(dir), value)));
						break;
					}
				}
			}
			foreach (XmlNode c in x.ChildNodes)
				if (c.Name == "node")
					ReadNode(c, n, dir);
		}

		static float ParseFloat(string s) { return float.Parse(s.Trim(), CultureInfo.InvariantCulture); }

		static float[] ParseFloats(string s)
		{
			return Array.ConvertAll(s.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries), ParseFloat);
		}

		static Vector3D ParseVector(string s)
		{
			float[] f = ParseFloats(s);
			return new Vector3D(f[0], f[1], f[2]);
		}

		#endregion
	}
}
