// Stand-in for the Irrlicht .NET wrapper (IrrlichtNETCP): the video driver, textures and shader services.
// There is no window. The driver keeps its transforms, loads textures (a file that exists gives a blank
// texture of the size its PNG header names, else 64x64), and, once a frame's 2D content changes,
// prints what the screen shows to standard output: each image by its file and each text with its position.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IrrlichtNETCP
{
	public class VideoDriver : NativeElement
	{
		readonly Dictionary<string, Texture> _textures = new Dictionary<string, Texture>();
		readonly Matrix4[] _transforms = { new Matrix4(), new Matrix4(), new Matrix4() };
		List<string> _frame = new List<string>();
		List<string> _last, _shown = new List<string>();
		bool _drawn;
		int _framesSinceShown = int.MaxValue;

		/// <summary>Frames between two screen prints at most (half a second at the games' 50 frames a second).</summary>
		const int PrintInterval = 25;

		internal VideoDriver(Dimension2D screenSize)
		{
			ScreenSize = screenSize;
			GPUProgrammingServices = new GPUProgrammingServices();
		}

		public Dimension2D ScreenSize { get; private set; }
		public Rect ViewPort { get { return new Rect(0, 0, ScreenSize.Width, ScreenSize.Height); } }
		public GPUProgrammingServices GPUProgrammingServices { get; private set; }

		/// <summary>A copy of the transform last set (the scene sets view and projection from its camera).</summary>
		public Matrix4 GetTransform(TransformationState state) { return new Matrix4(_transforms[(int)state]); }
		public void SetTransform(TransformationState state, Matrix4 mat) { _transforms[(int)state] = new Matrix4(mat); }

		#region Textures

		/// <summary>Null when the file does not exist; the same texture for the same file.</summary>
		public Texture GetTexture(string fileName)
		{
			string path = Handles.FilePath(fileName);
			lock (_textures)
			{
				Texture t;
				if (!_textures.TryGetValue(path, out t) && File.Exists(path))
					_textures[path] = t = new Texture(fileName, Texture.FileSize(path));
				return t;
			}
		}

		public Texture AddTexture(Dimension2D size, string name, ColorFormat format) { return new Texture(name, size) { ColorFormat = format }; }
		public Texture CreateRenderTargetTexture(Dimension2D size) { return new Texture("", size); }

		#endregion

		#region Drawing

		public bool BeginScene(bool backBuffer, bool zBuffer, Color color)
		{
			lock (_frame) _drawn = true;
			return true;
		}

		public void EndScene() { }
		public void SetMaterial(Material material) { }
		public void SetRenderTarget(Texture texture, bool clearBackBuffer, bool clearZBuffer, Color color) { }
		public void DrawIndexedTriangleList(Vertex3D[] vertices) { }
		public void Draw2DRectangle(Rect rect, Color color) { }

		public void Draw2DImage(Texture texture, Position2D pos) { RecordImage(texture, pos); }
		public void Draw2DImage(Texture texture, Position2D pos, bool useAlpha) { RecordImage(texture, pos); }
		public void Draw2DImage(Texture texture, Position2D pos, Color color, bool useAlpha) { RecordImage(texture, pos); }
		public void Draw2DImage(Texture texture, Rect destination, Rect source, Color color, bool useAlpha) { RecordImage(texture, destination.UpperLeftCorner); }

		void RecordImage(Texture texture, Position2D pos)
		{
			if (texture != null && texture.Name.Length > 0)
				Record("image " + ShortPath(texture.Name) + " at " + pos);
		}

		internal void RecordText(string text, Position2D pos) { Record("text \"" + (text ?? "").Replace("\n", "\\n") + "\" at " + pos); }

		void Record(string line) { lock (_frame) _frame.Add(line); }

		/// <summary>
		/// Ends a frame (the device calls it once a frame). When the last frame drawn differs from the
		/// screen last printed, prints it; at most once every PrintInterval frames unless forced, so a
		/// change made meanwhile is printed once the interval is over.
		/// </summary>
		internal void EndFrame(bool force)
		{
			List<string> frame;
			lock (_frame)
			{
				if (_framesSinceShown < int.MaxValue) _framesSinceShown++;
				if (_drawn)
				{
					_last = _frame;
					_frame = new List<string>();
					_drawn = false;
				}
				frame = _last;
			}
			if (frame == null || frame.SequenceEqual(_shown) || (_framesSinceShown < PrintInterval && !force))
				return;
			_shown = frame;
			_framesSinceShown = 0;
			lock (Console.Out)
			{
				Console.Out.WriteLine("[screen]");
				foreach (string line in frame)
					Console.Out.WriteLine(line);
				Console.Out.Flush();
			}
		}

		/// <summary>A file path relative to the working or program folder when it lies there.</summary>
		static string ShortPath(string path)
		{
			path = Handles.FilePath(path);
			foreach (string dir in new[] { Environment.CurrentDirectory, AppDomain.CurrentDomain.BaseDirectory })
			{
				string d = Handles.FilePath(dir).TrimEnd('/') + "/";
				if (path.StartsWith(d)) return path.Substring(d.Length);
			}
			return path;
		}

		#endregion
	}

	public class Texture : NativeElement
	{
		Color[,] _pixels;

		internal Texture(string name, Dimension2D size)
		{
			Name = name ?? "";
			OriginalSize = size;
			ColorFormat = ColorFormat.A8R8G8B8;
		}

		/// <summary>The file it was loaded from, or the name it was added under.</summary>
		internal string Name { get; private set; }
		public Dimension2D OriginalSize { get; private set; }
		public ColorFormat ColorFormat { get; internal set; }

		public bool NameContains(string part) { return Name.Contains(part); }

		/// <summary>The pixels, [x, y]; a loaded file's pixels are blank (transparent black).</summary>
		public Color[,] Retrieve()
		{
			return (Color[,])Pixels.Clone();
		}

		/// <summary>Sets each pixel the callback answers true for.</summary>
		public void Modify(ModifyPixel modifier)
		{
			Color[,] p = Pixels;
			for (int x = 0; x < OriginalSize.Width; x++)
				for (int y = 0; y < OriginalSize.Height; y++)
				{
					Color c;
					if (modifier(x, y, out c)) p[x, y] = c;
				}
		}

		public void RegenerateMipMapLevels() { }

		Color[,] Pixels
		{
			get { return _pixels ?? (_pixels = new Color[OriginalSize.Width, OriginalSize.Height]); }
		}

		/// <summary>The size a PNG header gives, else 64x64 (the blank placeholder files have none).</summary>
		internal static Dimension2D FileSize(string path)
		{
			byte[] head = new byte[24];
			int n;
			using (FileStream f = File.OpenRead(path)) n = f.Read(head, 0, 24);
			if (n == 24 && head[1] == 'P' && head[2] == 'N' && head[3] == 'G')
				return new Dimension2D(head[16] << 24 | head[17] << 16 | head[18] << 8 | head[19], head[20] << 24 | head[21] << 16 | head[22] << 8 | head[23]);
			return new Dimension2D(64, 64);
		}
	}

	public class GPUProgrammingServices : NativeElement
	{
		int _nextMaterial = 24;

		internal GPUProgrammingServices() { }

		/// <summary>A new material type number (the first is 24), or -1 when a shader file is missing.</summary>
		public int AddHighLevelShaderMaterialFromFiles(string vertexShaderFile, string vertexEntry, VertexShaderType vsType,
			string pixelShaderFile, string pixelEntry, PixelShaderType psType, OnShaderConstantSetDelegate callback,
			MaterialType baseMaterial, int userData)
		{
			if (!File.Exists(Handles.FilePath(vertexShaderFile)) || !File.Exists(Handles.FilePath(pixelShaderFile)))
				return -1;
			lock (this) return _nextMaterial++;
		}
	}

	/// <summary>Handed to shader callbacks; with nothing rendered the constants go nowhere.</summary>
	public class MaterialRendererServices : NativeElement
	{
		internal MaterialRendererServices() { }

		public void SetPixelShaderConstant(string name, float value) { }
		public void SetPixelShaderConstant(string name, float[] values) { }
		public void SetVertexShaderConstant(string name, float[] values) { }
	}
}
