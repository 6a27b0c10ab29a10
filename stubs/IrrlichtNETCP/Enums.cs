// Stand-in for the Irrlicht .NET wrapper (IrrlichtNETCP): the enumerations and delegates the project names.
namespace IrrlichtNETCP
{
	/// <summary>Windows virtual-key codes; several spellings of one key share its code.</summary>
	public enum KeyCode
	{
		Back = 8, Return = 13, RETURN = 13, Shift = 16, Escape = 27, ESCAPE = 27, Esc = 27, Space = 32,
		D0 = 48, D1, D2, D3, D4, D5, D6, D7, D8, D9,
		A = 65, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z
	}

	public enum EventType { KeyInputEvent = 2 }

	public enum DriverType { Direct3D9 = 4 }

	public enum TransformationState { View = 0, World = 1, Projection = 2 }

	/// <summary>Built-in material types; shader materials are numbered from 24 on.</summary>
	public enum MaterialType { Solid = 0, TransparentAlphaChannel = 13, TransparentAlphaChannelRef = 14 }

	public enum MaterialFlag { Lighting = 3, BackFaceCulling = 6, AnisotropicFilter = 9, NormalizeNormals = 11 }

	public enum SceneNodeType
	{
		Unknown = 0, Empty = 1953525093, Mesh = 1752397165, AnimatedMesh = 1752395105, Camera = 1835884899,
		Light = 1952999276, ParticleSystem = 1818457200
	}

	public enum VertexShaderType { Vs_2_0 = 2, _3_0 = 3, Vs3_0 = 3 }

	public enum PixelShaderType { Ps_2_0 = 5, _3_0 = 7, Ps3_0 = 7 }

	public enum ColorFormat { A1R5G5B5 = 0, R5G6B5 = 1, R8G8B8 = 2, A8R8G8B8 = 3 }

	public delegate bool OnEventDelegate(Event ev);

	public delegate void OnShaderConstantSetDelegate(MaterialRendererServices services, int userData);

	public delegate bool ModifyPixel(int x, int y, out Color result);
}
