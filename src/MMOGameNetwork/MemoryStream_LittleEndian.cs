using System.IO;

namespace MMOGameNetwork
{
	/// <summary>
	/// The body of one message. The frame around it (length and id) is little-endian.
	/// </summary>
	public class MemoryStream_LittleEndian : MemoryStream
	{
		public MemoryStream_LittleEndian()
		{
		}

		public MemoryStream_LittleEndian(byte[] body) : base(body)
		{
		}
	}
}
