/*
 * Describes one entry as a protobuf-net message: an integer aiType, a nested PBPosition, an
 * ownerId string and an integer aiLevel, numbered 1 to 4. Zero integers, an empty ownerId and a
 * null position are all left off the wire, so a decoded instance shows those defaults for anything
 * the sender did not set.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBAi")]
	public class PBAi : global::ProtoBuf.IExtensible
	{
		public PBAi() {}
    
		/// <summary>
		/// The backing fields sit together ahead of the properties; serialization follows the
		/// ProtoMember numbers on the properties, not this declaration order.
		/// </summary>
		private int _aiType;
		private PBPosition _position = null;
		private string _ownerId = string.Empty;
		private int _aiLevel;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int aiType
		{
			get { return _aiType; }
			set { _aiType = value; }
		}

		/// <summary>
		/// Decoded from a length-prefixed PBPosition sub-message; if it is absent, the property
		/// stays null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(PBPosition))]
		public PBPosition position
		{
			get { return _position; }
			set { _position = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ownerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string ownerId
		{
			get { return _ownerId; }
			set { _ownerId = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"aiLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int aiLevel
		{
			get { return _aiLevel; }
			set { _aiLevel = value; }
		}
  
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
