using System.IO;
using ProtoBuf;

namespace MMOGameNetwork
{
	public static class MessageHandle
	{
		/// <summary>
		/// Writes the protobuf bytes of msg; a null msg writes an empty body.
		/// </summary>
		public static void Serialize(MemoryStream_LittleEndian s, object msg)
		{
			if (msg != null)
			{
				Serializer.NonGeneric.Serialize(s, msg);
			}
		}
	}

	public static class PBMessagenHandle
	{
		/// <summary>
		/// Reads a T from the rest of the stream; null when the bytes are not a T.
		/// </summary>
		public static T Deserialize<T>(MemoryStream_LittleEndian s) where T : class
		{
			try
			{
				return Serializer.Deserialize<T>(s);
			}
			catch (ProtoException)
			{
				return null;
			}
			catch (EndOfStreamException)
			{
				return null;
			}
		}
	}
}
