// Stand-in for the Irrlicht .NET wrapper (IrrlichtNETCP): scene nodes, meshes, materials and animators.
// Nothing is drawn. Each native object is a shared state object behind a handle (Raw), so a wrapper
// made again from Raw sees and changes the same node or material. Nodes keep the state the games read
// back; animators run when the scene is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace IrrlichtNETCP
{
	/// <summary>The handle table: Raw of every wrapper points at its shared native state.</summary>
	internal static class Handles
	{
		static readonly Dictionary<IntPtr, object> _table = new Dictionary<IntPtr, object>();
		static long _next;

		/// <summary>Guards every scene tree change; content loads on a second thread.</summary>
		internal static readonly object Sync = new object();

		internal static IntPtr Add(object state)
		{
			lock (_table)
			{
				IntPtr h = new IntPtr(++_next);
				_table[h] = state;
				return h;
			}
		}

		internal static T Get<T>(IntPtr raw) where T : class
		{
			lock (_table)
			{
				object o;
				if (!_table.TryGetValue(raw, out o) || !(o is T))
					throw new ArgumentException("No native " + typeof(T).Name + " has the handle " + raw + ".");
				return (T)o;
			}
		}

		/// <summary>A path as the file system sees it: Windows separators become '/'.</summary>
		internal static string FilePath(string path) { return path == null ? null : path.Replace('\\', '/'); }
	}

	public abstract class NativeElement : IDisposable
	{
		readonly IntPtr _raw;

		/// <summary>A native object that is its own state.</summary>
		protected NativeElement() { _raw = Handles.Add(this); }
		protected NativeElement(IntPtr raw) { _raw = raw; }

		public IntPtr Raw { get { return _raw; } }

		public virtual void Dispose() { }

		public override bool Equals(object obj) { NativeElement e = obj as NativeElement; return e != null && e._raw == _raw; }
		public override int GetHashCode() { return _raw.GetHashCode(); }
	}

	#region Nodes

	/// <summary>The shared state of one scene node.</summary>
	internal class NodeData
	{
		internal readonly IntPtr Handle;
		internal SceneManager Manager;
		internal SceneNodeType Type;
		internal string Name = "";
		internal int Id = -1;
		internal NodeData Parent;
		internal readonly List<NodeData> Children = new List<NodeData>();
		internal Vector3D Position, Rotation, Scale = new Vector3D(1, 1, 1);
		internal bool Visible = true;
		internal AnimatedMesh Mesh;
		internal List<MaterialData> Materials = new List<MaterialData>();
		internal readonly List<Animator> Animators = new List<Animator>();
		internal readonly Dictionary<string, NodeData> Joints = new Dictionary<string, NodeData>();
		internal string Animation;
		internal int Loops;
		internal bool Playing;
		// Camera
		internal Vector3D Target = new Vector3D(0, 0, 100);
		internal Matrix4 Projection;
		internal float Near = 1, Far = 3000, Fov = (float)(Math.PI / 2.5);
		internal bool Orthogonal;
		// Light
		internal Light Light = new Light { DiffuseColor = new Colorf(1, 1, 1, 1), Radius = 100 };
		/// <summary>The wrapper handed out for this node (by name look-ups, to animators...).</summary>
		internal SceneNode Wrapper;

		internal NodeData(SceneManager manager, SceneNodeType type, NodeData parent)
		{
			Handle = Handles.Add(this);
			Manager = manager;
			Type = type;
			switch (type)
			{
			case SceneNodeType.Camera: Wrapper = new CameraSceneNode(Handle); break;
			case SceneNodeType.Light: Wrapper = new LightSceneNode(Handle); break;
			case SceneNodeType.Mesh:
			case SceneNodeType.AnimatedMesh: Wrapper = new AnimatedMeshSceneNode(Handle); break;
			default: Wrapper = new SceneNode(Handle); break;
			}
			SetParent(parent);
		}

		internal void SetParent(NodeData parent)
		{
			lock (Handles.Sync)
			{
				if (Parent != null) Parent.Children.Remove(this);
				Parent = parent;
				if (parent != null)
				{
					parent.Children.Add(this);
					Manager = parent.Manager;
				}
			}
		}

		internal void SetMesh(AnimatedMesh mesh)
		{
			Mesh = mesh;
			// A node copies the materials of its mesh buffers, as the renderer does.
			Materials = mesh == null ? new List<MaterialData>()
				: mesh.Frame.Buffers.Select(b => b.MaterialData.Copy()).ToList();
		}

		internal Matrix4 Relative
		{
			get
			{
				Matrix4 m = new Matrix4();
				m.RotationDegrees = Rotation;
				for (int i = 0; i < 3; i++)
				{
					m.M[i] *= Scale.X;
					m.M[4 + i] *= Scale.Y;
					m.M[8 + i] *= Scale.Z;
				}
				m.Translation = Position;
				return m;
			}
		}

		/// <summary>Scale, then rotation, then translation, then the parent's absolute transformation.</summary>
		internal Matrix4 Absolute { get { return Parent == null ? Relative : Relative * Parent.Absolute; } }

		internal Box3D Box
		{
			get { return Mesh == null ? new Box3D() : Mesh.Frame.BoundingBox; }
		}

		internal NodeData Find(string name)
		{
			if (Name == name) return this;
			foreach (NodeData c in Snapshot(Children))
			{
				NodeData f = c.Find(name);
				if (f != null) return f;
			}
			return null;
		}

		internal static T[] Snapshot<T>(List<T> list) { lock (Handles.Sync) return list.ToArray(); }

		/// <summary>Runs the animators of this node and its children, parents first.</summary>
		internal void Animate(uint timeMs)
		{
			if (!Visible) return;
			foreach (Animator a in Snapshot(Animators))
				a.Animate(Wrapper, timeMs);
			foreach (NodeData c in Snapshot(Children))
				c.Animate(timeMs);
		}

		internal NodeData Clone(NodeData parent, SceneManager manager)
		{
			NodeData n = new NodeData(manager, Type, parent)
			{
				Name = Name, Id = Id, Position = Position, Rotation = Rotation, Scale = Scale, Visible = Visible,
				Mesh = Mesh, Materials = Materials.Select(m => m.Copy()).ToList(), Animation = Animation, Loops = Loops,
				Playing = Playing, Target = Target, Projection = Projection == null ? null : new Matrix4(Projection),
				Near = Near, Far = Far, Fov = Fov, Orthogonal = Orthogonal, Light = Light
			};
			foreach (NodeData c in Snapshot(Children))
			{
				NodeData copy = c.Clone(n, manager);
				foreach (KeyValuePair<string, NodeData> j in Joints)
					if (j.Value == c) n.Joints[j.Key] = copy;
			}
			return n;
		}
	}

	public class SceneNode : NativeElement
	{
		internal readonly NodeData D;

		public SceneNode(IntPtr raw) : base(raw) { D = Handles.Get<NodeData>(raw); }

		public string Name { get { return D.Name; } set { D.Name = value; } }
		public SceneNodeType SceneNodeType { get { return D.Type; } }

		public SceneNode Parent
		{
			get { return D.Parent == null ? null : D.Parent.Wrapper; }
			set { D.SetParent(value == null ? null : value.D); }
		}

		public SceneNode[] Children { get { return NodeData.Snapshot(D.Children).Select(c => c.Wrapper).ToArray(); } }

		/// <summary>Relative to the parent.</summary>
		public Vector3D Position { get { return D.Position; } set { D.Position = value; } }
		/// <summary>Relative to the parent, Euler degrees.</summary>
		public Vector3D Rotation { get { return D.Rotation; } set { D.Rotation = value; } }
		public Vector3D Scale { get { return D.Scale; } set { D.Scale = value; } }
		public bool Visible { get { return D.Visible; } set { D.Visible = value; } }

		/// <summary>Follows the parent chain; always current, so UpdateAbsolutePosition has nothing left to do.</summary>
		public Vector3D AbsolutePosition { get { return D.Absolute.Translation; } }
		/// <summary>A copy: changing it leaves the node as it is.</summary>
		public Matrix4 AbsoluteTransformation { get { return D.Absolute; } }
		public Box3D BoundingBox { get { return D.Box; } }
		public Box3D TransformedBoundingBox { get { return D.Box.Transform(D.Absolute); } }

		public void UpdateAbsolutePosition() { }

		public uint MaterialCount { get { return (uint)D.Materials.Count; } }

		/// <summary>The node's own material i; past the end, a throwaway material.</summary>
		public Material GetMaterial(int i)
		{
			return i >= 0 && i < D.Materials.Count ? new Material(D.Materials[i].Handle) : new Material();
		}

		public void SetMaterialFlag(MaterialFlag flag, bool value)
		{
			foreach (MaterialData m in D.Materials)
			{
				if (flag == MaterialFlag.Lighting) m.Lighting = value;
				else if (flag == MaterialFlag.BackFaceCulling) m.BackfaceCulling = value;
			}
		}

		public void AddAnimator(Animator animator) { lock (Handles.Sync) D.Animators.Add(animator); }
		public void RemoveAnimator(Animator animator) { lock (Handles.Sync) D.Animators.Remove(animator); }

		/// <summary>Takes the node and its children out of the scene.</summary>
		public void Remove() { D.SetParent(null); }
	}

	public class AnimatedMeshSceneNode : SceneNode
	{
		public AnimatedMeshSceneNode(IntPtr raw) : base(raw) { }

		public AnimatedMesh AnimatedMesh { get { return D.Mesh; } }

		/// <summary>The joint node of that name, a child that follows this node (a blank mesh has no bones to move it).</summary>
		public SceneNode GetXJointNode(string name) { return Joint(name).Wrapper; }
		public BoneSceneNode GetJointNode(string name) { return new BoneSceneNode(Joint(name).Handle); }

		NodeData Joint(string name)
		{
			lock (Handles.Sync)
			{
				NodeData j;
				if (!D.Joints.TryGetValue(name, out j))
					D.Joints[name] = j = new NodeData(D.Manager, SceneNodeType.Empty, D) { Name = name };
				return j;
			}
		}

		public ShadowVolumeSceneNode AddShadowVolumeSceneNode(int id, bool zfailMethod, float infinity)
		{
			return new ShadowVolumeSceneNode(new NodeData(D.Manager, SceneNodeType.Unknown, D) { Id = id }.Handle);
		}

		/// <summary>Picks the named animation of the model; it plays once Play is called.</summary>
		public void SetXAnimation(string name) { D.Animation = name; D.Playing = false; }
		/// <summary>loops -1 plays for ever.</summary>
		public void Play(int loops, bool playIdle) { D.Loops = loops; D.Playing = true; }
		public void Stop(bool playIdle) { D.Playing = false; }
		public void Rewind() { }

		public SceneNode Clone(SceneNode newParent, SceneManager manager)
		{
			return D.Clone(newParent == null ? null : newParent.D, manager).Wrapper;
		}
	}

	public class BoneSceneNode : SceneNode
	{
		public BoneSceneNode(IntPtr raw) : base(raw) { }
	}

	public class ShadowVolumeSceneNode : SceneNode
	{
		public ShadowVolumeSceneNode(IntPtr raw) : base(raw) { }
	}

	public class CameraSceneNode : SceneNode
	{
		public CameraSceneNode(IntPtr raw) : base(raw) { }

		/// <summary>The point looked at, in world space.</summary>
		public Vector3D Target { get { return D.Target; } set { D.Target = value; } }
		public float NearValue { get { return D.Near; } set { D.Near = value; } }
		public float FarValue { get { return D.Far; } set { D.Far = value; } }
		public bool Orthogonal { get { return D.Orthogonal; } set { D.Orthogonal = value; } }

		/// <summary>A copy; unless one was set, a left-handed perspective from the field of view and the screen's aspect.</summary>
		public Matrix4 ProjectionMatrix
		{
			get
			{
				if (D.Projection != null) return new Matrix4(D.Projection);
				Dimension2D s = D.Manager.VideoDriver.ScreenSize;
				Matrix4 m = new Matrix4();
				m.BuildProjectionMatrixPerspectiveFovLH(D.Fov, s.Height == 0 ? 1 : (float)s.Width / s.Height, D.Near, D.Far);
				return m;
			}
			set { D.Projection = value == null ? null : new Matrix4(value); }
		}

		/// <summary>Looks from the absolute position at the target, Y up.</summary>
		public Matrix4 ViewMatrix
		{
			get
			{
				Matrix4 m = new Matrix4();
				Vector3D pos = AbsolutePosition;
				m.BuildCameraLookAtMatrixLH(pos, pos == D.Target ? pos + new Vector3D(0, 0, 1) : D.Target, new Vector3D(0, 1, 0));
				return m;
			}
		}
	}

	public class LightSceneNode : SceneNode
	{
		public LightSceneNode(IntPtr raw) : base(raw) { }

		public Light LightData { get { return D.Light; } set { D.Light = value; } }
	}

	#endregion

	#region Meshes and materials

	internal class MaterialData
	{
		internal readonly IntPtr Handle;
		internal MaterialType Type = MaterialType.Solid;
		internal Texture Texture1;
		internal bool Lighting = true, BackfaceCulling = true;
		internal string Name = "";

		internal MaterialData() { Handle = Handles.Add(this); }

		internal MaterialData Copy()
		{
			return new MaterialData { Type = Type, Texture1 = Texture1, Lighting = Lighting, BackfaceCulling = BackfaceCulling, Name = Name };
		}

		internal void Set(MaterialData o)
		{
			Type = o.Type; Texture1 = o.Texture1; Lighting = o.Lighting; BackfaceCulling = o.BackfaceCulling; Name = o.Name;
		}
	}

	public class Material : NativeElement
	{
		internal readonly MaterialData D;

		public Material() : this(new MaterialData().Handle) { }
		public Material(IntPtr raw) : base(raw) { D = Handles.Get<MaterialData>(raw); }

		public MaterialType MaterialType { get { return D.Type; } set { D.Type = value; } }
		public Texture Texture1 { get { return D.Texture1; } set { D.Texture1 = value; } }
		public bool Lighting { get { return D.Lighting; } set { D.Lighting = value; } }
		public bool BackfaceCulling { get { return D.BackfaceCulling; } set { D.BackfaceCulling = value; } }
		/// <summary>The effect file a shader material names (empty for the blank meshes).</summary>
		public string Name { get { return D.Name; } }
	}

	/// <summary>A loaded model: every file that exists loads as the same unit box, one frame.</summary>
	public class AnimatedMesh : NativeElement
	{
		internal readonly Mesh Frame;

		/// <summary>The box's one material has a blank 64x64 texture named after the file.</summary>
		internal AnimatedMesh(string fileName)
		{
			Frame = Mesh.UnitBox(new Texture(fileName, new Dimension2D(64, 64)));
		}

		public Mesh GetMesh(int frame) { return Frame; }
	}

	public class Mesh : NativeElement
	{
		internal readonly List<MeshBuffer> Buffers = new List<MeshBuffer>();

		public int MeshBufferCount { get { return Buffers.Count; } }
		public MeshBuffer GetMeshBuffer(int i) { return Buffers[i]; }

		public Box3D BoundingBox
		{
			get
			{
				Box3D b = new Box3D();
				bool first = true;
				foreach (MeshBuffer mb in Buffers)
					foreach (Vector3D p in mb.Vertices)
					{
						if (first) { b.MinEdge = b.MaxEdge = p; first = false; continue; }
						b.MinEdge = new Vector3D(Math.Min(b.MinEdge.X, p.X), Math.Min(b.MinEdge.Y, p.Y), Math.Min(b.MinEdge.Z, p.Z));
						b.MaxEdge = new Vector3D(Math.Max(b.MaxEdge.X, p.X), Math.Max(b.MaxEdge.Y, p.Y), Math.Max(b.MaxEdge.Z, p.Z));
					}
				return b;
			}
		}

		/// <summary>A box from -0.5 to 0.5 on each axis: eight corners, twelve triangles.</summary>
		internal static Mesh UnitBox(Texture texture)
		{
			MeshBuffer mb = new MeshBuffer();
			for (int i = 0; i < 8; i++)
				mb.Vertices.Add(new Vector3D((i & 1) - 0.5f, ((i >> 1) & 1) - 0.5f, ((i >> 2) & 1) - 0.5f));
			mb.Indices.AddRange(new ushort[] {
				0, 2, 3, 0, 3, 1,  4, 5, 7, 4, 7, 6,  0, 4, 6, 0, 6, 2,
				1, 3, 7, 1, 7, 5,  0, 1, 5, 0, 5, 4,  2, 6, 7, 2, 7, 3 });
			mb.MaterialData.Texture1 = texture;
			Mesh m = new Mesh();
			m.Buffers.Add(mb);
			return m;
		}
	}

	public class MeshBuffer : NativeElement
	{
		internal readonly List<Vector3D> Vertices = new List<Vector3D>();
		internal readonly List<ushort> Indices = new List<ushort>();
		internal readonly MaterialData MaterialData = new MaterialData();

		/// <summary>Setting copies the given material's values into the buffer's own.</summary>
		public Material Material { get { return new Material(MaterialData.Handle); } set { MaterialData.Set(value.D); } }

		public int VertexCount { get { return Vertices.Count; } }
		public int IndexCount { get { return Indices.Count; } }

		public Vertex3D GetVertex(uint i)
		{
			Vector3D p = Vertices[(int)i];
			return new Vertex3D(p, new Vector3D(p.X, p.Y, p.Z).Normalize(), Color.White, new Vector2D());
		}

		public ushort GetIndex(uint i) { return Indices[(int)i]; }

		public Matrix4 Transformation { get { return new Matrix4(); } }
	}

	#endregion

	#region Animators

	public class Animator : NativeElement
	{
		internal virtual void Animate(SceneNode node, uint timeMs) { }
	}

	#endregion
}
