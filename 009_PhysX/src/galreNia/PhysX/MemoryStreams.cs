using System.IO;

namespace galreNia.PhysX
{
	/// <summary>
	/// Memory that cooking writes a mesh into.
	/// </summary>
	public class MemoryWriterStream
	{
		private MemoryStream _stream = new MemoryStream();

		public MemoryWriterStream()
		{
		}

		public void Write( byte[] data )
		{
			_stream.Write( data, 0, data.Length );
		}

		internal byte[] ToArray()
		{
			return _stream.ToArray();
		}
	}

	/// <summary>
	/// Reads back what a <see cref="MemoryWriterStream"/> holds, for <see cref="Core.CreateTriangleMesh"/>.
	/// </summary>
	public class MemoryReaderStream
	{
		private byte[] _data;

		private MemoryReaderStream( byte[] data )
		{
			_data = data;
		}

		public static MemoryReaderStream FromMemoryWriterStream( MemoryWriterStream stream )
		{
			return new MemoryReaderStream( stream.ToArray() );
		}

		internal byte[] ToArray()
		{
			return _data;
		}
	}
}
