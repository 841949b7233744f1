/*
 * Declares the request bodies the client serializes with protobuf-net, plus one body that has no
 * fields. Each class binds its properties to numbered protobuf fields through ProtoMember. The
 * server matches fields by that number, not by property name or declaration order, so tags and
 * data formats must stay in step with the server's schema. Each scalar field has a DefaultValue
 * equal to its initializer: protobuf-net leaves out a value equal to that default when writing,
 * and keeps the initializer when the field is absent on reading. Every class keeps an extension
 * object, so fields with tags the class does not declare survive being read and written again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.dorsavik.protobuf
{
  	/// <summary>Client request to claim reward number index of activity id.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SActivityReward")]
  	[global::System.Serializable]
  	public class C2SActivityReward: global::ProtoBuf.IExtensible
  	{
  		/// <summary>
  		/// protobuf-net creates the instance through this public parameterless constructor before
  		/// it fills fields from the wire; removing it or adding required parameters would stop
  		/// deserialization of this type.
  		/// </summary>
  		public C2SActivityReward() {}
  		
  		/// <summary>
  		/// Starts as the empty string, matching the DefaultValue below. An empty id is therefore
  		/// never written, and a missing id reads back as empty rather than null.
  		/// </summary>
  		private string _id = "";
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string id
  		{
  			get { return _id; }
  			// Plain get and set with no validation. Setting a field back to its default value
  			// makes it disappear from the next serialization.
  			set { _id = value; }
  		}
  		private int _index;
  		/// <summary>
  		/// Tag 2 as a varint. An index of 3 goes out as the key byte 0x10 followed by 0x03, while
  		/// an index of 0 equals the default and is left out. A negative index takes ten bytes,
  		/// since TwosComplement sign-extends ints to 64 bits on the wire.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int index
  		{
  			get { return _index; }
  			set { _index = value; }
  		}
  		/// <summary>
  		/// Store for fields whose tags this class does not declare. GetExtensionObject creates it
  		/// only when createIfMissing is true, so a message that never met an unknown field carries
  		/// none.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client report that an advertisement of the given type finished playing.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SAdvertisementEnd")]
  	[global::System.Serializable]
  	public class C2SAdvertisementEnd: global::ProtoBuf.IExtensible
  	{
  		public C2SAdvertisementEnd() {}
  		
  		/// <summary>
  		/// Tag 1, a varint. A type of 0 is never sent, so the receiver sees the same bytes as for
  		/// an absent field and cannot tell the two apart.
  		/// </summary>
  		private int _type;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int type
  		{
  			get { return _type; }
  			set { _type = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request to bind a Facebook id, with its friend list as one string.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SBindFaceBook")]
  	[global::System.Serializable]
  	public class C2SBindFaceBook: global::ProtoBuf.IExtensible
  	{
  		public C2SBindFaceBook() {}
  		
  		/// <summary>
  		/// Tag 1, a length-delimited UTF-8 string. An id of n bytes, where n is below 128, costs n
  		/// + 2 bytes: one byte for the key and one for the length. For example, "12345" takes 7
  		/// bytes.
  		/// </summary>
  		private string _faceBookId = "";
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"faceBookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string faceBookId
  		{
  			get { return _faceBookId; }
  			set { _faceBookId = value; }
  		}
  		/// <summary>
  		/// The whole frinds value travels as one length-delimited string under tag 2. It is not a
  		/// repeated field, so any structure inside it is up to the two ends. An empty string is
  		/// omitted.
  		/// </summary>
  		private string _frinds = "";
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"frinds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string frinds
  		{
  			get { return _frinds; }
  			set { _frinds = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request to buy the character characterId, paid with the given type.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SBuyCharacter")]
  	[global::System.Serializable]
  	public class C2SBuyCharacter: global::ProtoBuf.IExtensible
  	{
  		public C2SBuyCharacter() {}
  		
  		/// <summary>
  		/// The two fields are independent varints. With characterId 7 and type 0, only tag 1 is
  		/// written (0x08 0x07), and the server reads type as its default 0.
  		/// </summary>
  		private int _characterId;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"characterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int characterId
  		{
  			get { return _characterId; }
  			set { _characterId = value; }
  		}
  		private int _type;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int type
  		{
  			get { return _type; }
  			set { _type = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request to switch to the owned character at index.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SChangeUsingCharacter")]
  	[global::System.Serializable]
  	public class C2SChangeUsingCharacter: global::ProtoBuf.IExtensible
  	{
  		public C2SChangeUsingCharacter() {}
  		
  		/// <summary>
  		/// Any int serializes here, including negative values, because nothing in this class limits
  		/// the range. S2CChangeUsingCharacter carries its usingIndex in the same plain-int form.
  		/// </summary>
  		private int _index;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int index
  		{
  			get { return _index; }
  			set { _index = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request for the reward of map mapId.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SCheckReward")]
  	[global::System.Serializable]
  	public class C2SCheckReward: global::ProtoBuf.IExtensible
  	{
  		public C2SCheckReward() {}
  		
  		/// <summary>
  		/// Tag 1, a varint. A mapId of 0 is omitted, so a request for map 0 goes out as an empty
  		/// body.
  		/// </summary>
  		private int _mapId;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int mapId
  		{
  			get { return _mapId; }
  			set { _mapId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request to buy the diamond gift id.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SDiamondBuy")]
  	[global::System.Serializable]
  	public class C2SDiamondBuy: global::ProtoBuf.IExtensible
  	{
  		public C2SDiamondBuy() {}
  		
  		/// <summary>
  		/// Tag 1, a varint. With id 300 the body is the three bytes 0x08 0xAC 0x02, because 300
  		/// needs two varint bytes.
  		/// </summary>
  		private int _id;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int id
  		{
  			get { return _id; }
  			set { _id = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Empty body, used as request or reply when a message carries no data.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SEmptyMessage")]
  	[global::System.Serializable]
  	public class C2SEmptyMessage: global::ProtoBuf.IExtensible
  	{
  		public C2SEmptyMessage() {}
  		
  		/// <summary>
  		/// No fields are declared, so an instance written without extension data serializes to zero
  		/// bytes. Anything a peer sends in it is kept only in this extension object.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client feedback: advice type, text, contact and client version.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SFeedBack")]
  	[global::System.Serializable]
  	public class C2SFeedBack: global::ProtoBuf.IExtensible
  	{
  		public C2SFeedBack() {}
  		
  		/// <summary>
  		/// Declared before adviceType yet tagged 2. Readers match by tag, so reordering these
  		/// declarations is harmless, but renumbering a tag breaks the exchange with the server.
  		/// </summary>
  		private string _advice = "";
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"advice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string advice
  		{
  			get { return _advice; }
  			set { _advice = value; }
  		}
  		/// <summary>
  		/// Tag 1, a varint. An adviceType of 0 is not written and reads as 0 on the other side.
  		/// </summary>
  		private int _adviceType;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"adviceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int adviceType
  		{
  			get { return _adviceType; }
  			set { _adviceType = value; }
  		}
  		/// <summary>
  		/// Optional text under tag 3. When it is empty nothing is written, so the server receives
  		/// no contact field at all rather than an empty one.
  		/// </summary>
  		private string _contactWay = "";
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contactWay", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string contactWay
  		{
  			get { return _contactWay; }
  			set { _contactWay = value; }
  		}
  		/// <summary>
  		/// Tag 4, a string. The value is sent exactly as set; this class does no formatting or
  		/// checking of it.
  		/// </summary>
  		private string _version = "";
  		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string version
  		{
  			get { return _version; }
  			set { _version = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request to invite the Facebook user faceBookId.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SInviteFaceBook")]
  	[global::System.Serializable]
  	public class C2SInviteFaceBook: global::ProtoBuf.IExtensible
  	{
  		public C2SInviteFaceBook() {}
  		
  		/// <summary>
  		/// Tag 1, a length-delimited string. Each request names a single id; inviting several
  		/// people takes one message per id.
  		/// </summary>
  		private string _faceBookId = "";
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"faceBookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string faceBookId
  		{
  			get { return _faceBookId; }
  			set { _faceBookId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request to open the activity box boxId.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SOpenActiveBox")]
  	[global::System.Serializable]
  	public class C2SOpenActiveBox: global::ProtoBuf.IExtensible
  	{
  		public C2SOpenActiveBox() {}
  		
  		/// <summary>
  		/// Tag 1, a varint. A boxId of 0 is omitted and reads back as 0.
  		/// </summary>
  		private int _boxId;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int boxId
  		{
  			get { return _boxId; }
  			set { _boxId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request to open the box at openIndex.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SOpenBox")]
  	[global::System.Serializable]
  	public class C2SOpenBox: global::ProtoBuf.IExtensible
  	{
  		public C2SOpenBox() {}
  		
  		/// <summary>
  		/// Tag 1, a varint. An openIndex of 0 is not written, so a request for index 0 is an empty
  		/// body.
  		/// </summary>
  		private int _openIndex;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"openIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int openIndex
  		{
  			get { return _openIndex; }
  			set { _openIndex = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client position update of the player id.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SPotionChange")]
  	[global::System.Serializable]
  	public class C2SPotionChange: global::ProtoBuf.IExtensible
  	{
  		public C2SPotionChange() {}
  		
  		/// <summary>
  		/// Tag 1, a string identifying whose position this is. An empty id is not sent.
  		/// </summary>
  		private string _id = "";
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string id
  		{
  			get { return _id; }
  			set { _id = value; }
  		}
  		/// <summary>
  		/// Nested message under tag 2, written as a length-delimited sub-message when it is set.
  		/// While it is null nothing is written, and an absent position stays null on reading, so
  		/// code that reads this field has to check for null first.
  		/// </summary>
  		private PBPosition _position = null;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
  		public PBPosition position
  		{
  			get { return _position; }
  			set { _position = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request to enter a room with the chosen maps and room options.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SReadyEnter")]
  	[global::System.Serializable]
  	public class C2SReadyEnter: global::ProtoBuf.IExtensible
  	{
  		public C2SReadyEnter() {}
  		
  		/// <summary>
  		/// Bools go out as a one-byte varint, but only when true. False matches the default and is
  		/// omitted, so a C2SReadyEnter with every flag false carries none of tags 3, 5 or 7.
  		/// </summary>
  		private bool _isCreateAi;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isCreateAi", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
  		public bool isCreateAi
  		{
  			get { return _isCreateAi; }
  			set { _isCreateAi = value; }
  		}
  		/// <summary>
  		/// Tag 7, the highest in this message. Tags need not be contiguous or follow declaration
  		/// order; they only have to stay unique within the class.
  		/// </summary>
  		private bool _isDefine;
  		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isDefine", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
  		public bool isDefine
  		{
  			get { return _isDefine; }
  			set { _isDefine = value; }
  		}
  		/// <summary>
  		/// Tag 5, a bool. When it is true the field costs two bytes (0x28 0x01); when it is false
  		/// it is absent.
  		/// </summary>
  		private bool _isVoice;
  		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isVoice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
  		public bool isVoice
  		{
  			get { return _isVoice; }
  			set { _isVoice = value; }
  		}
  		/// <summary>
  		/// Repeated field under tag 1 without IsPacked, so each map id is written with its own key:
  		/// mapIds [3, 5] becomes 0x08 0x03 0x08 0x05. The list is readonly and has no setter, so
  		/// callers add to it, and protobuf-net appends to it when reading. An empty list writes
  		/// nothing.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<int> _mapIds = new global::System.Collections.Generic.List<int>();
  		[global::ProtoBuf.ProtoMember(1, Name=@"mapIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> mapIds
		{
			get { return _mapIds; }
		}
  		/// <summary>
  		/// Tag 6, a varint. A rolesRatioType of 0 is not sent and reads as 0.
  		/// </summary>
  		private int _rolesRatioType;
  		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rolesRatioType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int rolesRatioType
  		{
  			get { return _rolesRatioType; }
  			set { _rolesRatioType = value; }
  		}
  		/// <summary>
  		/// An empty roomId is not written. The reader gets the empty string back, the same as when
  		/// no room was named at all.
  		/// </summary>
  		private string _roomId = "";
  		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string roomId
  		{
  			get { return _roomId; }
  			set { _roomId = value; }
  		}
  		/// <summary>
  		/// Tag 2, a string. An empty userId is omitted like every other default value in this
  		/// message.
  		/// </summary>
  		private string _userId = "";
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string userId
  		{
  			get { return _userId; }
  			set { _userId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request to claim the leaderboard reward of the given type.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SReceiveLeaderboardReward")]
  	[global::System.Serializable]
  	public class C2SReceiveLeaderboardReward: global::ProtoBuf.IExtensible
  	{
  		public C2SReceiveLeaderboardReward() {}
  		
  		/// <summary>
  		/// Tag 1, a varint. A type of 0 is omitted, so a claim for type 0 arrives as an empty body.
  		/// </summary>
  		private int _type;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int type
  		{
  			get { return _type; }
  			set { _type = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client report that goodUserId rescued the frozen deathUserId.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SRescueUserMsg")]
  	[global::System.Serializable]
  	public class C2SRescueUserMsg: global::ProtoBuf.IExtensible
  	{
  		public C2SRescueUserMsg() {}
  		
  		/// <summary>
  		/// deathUserId uses tag 2 and goodUserId tag 1. Both are strings and nothing on the wire
  		/// tells them apart, so swapping the two tags would silently swap the rescuer and the
  		/// rescued on the server.
  		/// </summary>
  		private string _deathUserId = "";
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"deathUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string deathUserId
  		{
  			get { return _deathUserId; }
  			set { _deathUserId = value; }
  		}
  		private string _goodUserId = "";
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goodUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string goodUserId
  		{
  			get { return _goodUserId; }
  			set { _goodUserId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request to start matching for userId at the given level.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SStartMatching")]
  	[global::System.Serializable]
  	public class C2SStartMatching: global::ProtoBuf.IExtensible
  	{
  		public C2SStartMatching() {}
  		
  		/// <summary>
  		/// Tag 2, a varint. A level of 0 is omitted and reads back as 0.
  		/// </summary>
  		private int _level;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int level
  		{
  			get { return _level; }
  			set { _level = value; }
  		}
  		/// <summary>
  		/// Tag 3. An empty matchId, the initial value, is left out of the wire entirely.
  		/// </summary>
  		private string _matchId = "";
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"matchId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string matchId
  		{
  			get { return _matchId; }
  			set { _matchId = value; }
  		}
  		/// <summary>
  		/// Tag 1, a string. Together with level and matchId, this makes a body of at most three
  		/// fields.
  		/// </summary>
  		private string _userId = "";
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string userId
  		{
  			get { return _userId; }
  			set { _userId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request to use the character characterId.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SUseCharacter")]
  	[global::System.Serializable]
  	public class C2SUseCharacter: global::ProtoBuf.IExtensible
  	{
  		public C2SUseCharacter() {}
  		
  		/// <summary>
  		/// Differs from C2SChangeUsingCharacter by sending a characterId rather than an index. A
  		/// characterId of 0 is omitted.
  		/// </summary>
  		private int _characterId;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"characterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int characterId
  		{
  			get { return _characterId; }
  			set { _characterId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Client request to redeem the voucher code.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SVoucher")]
  	[global::System.Serializable]
  	public class C2SVoucher: global::ProtoBuf.IExtensible
  	{
  		public C2SVoucher() {}
  		
  		/// <summary>
  		/// The code goes out verbatim, with no trimming or case change in this class. An empty code
  		/// is not serialized, so the server would receive an empty C2SVoucher.
  		/// </summary>
  		private string _voucher = "";
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"voucher", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string voucher
  		{
  			get { return _voucher; }
  			set { _voucher = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
}
