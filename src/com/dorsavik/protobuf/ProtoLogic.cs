/*
 * Declares protobuf-net message contracts, each class mapping numbered protobuf fields onto
 * properties so that protobuf-net can write it to bytes or fill it from bytes. Several messages
 * nest others: S2CBreakReconnectionRoomData carries an S2CMapInfo and lists of PBHideUser and
 * PBBuffPosition, and other classes hold a PBUserInfo, PBPosition or PBBuffPosition. Scalar and
 * string members are optional. A value equal to its DefaultValue is left off the wire, and a field
 * that is absent leaves the property at its initializer. Repeated fields are get-only lists that
 * the deserializer appends to. Every class implements IExtensible, so fields it declares no member
 * for are kept and written back out.
 */
using System;

namespace com.dorsavik.protobuf
{
	/// <summary>
	/// The wire format carries only field numbers, so the contract and member Name strings do not
	/// affect decoding. The numbers 1 to 8 must match the peer's definition of this message, and
	/// renumbering a member makes old and new peers misread each other's bytes.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CBombAction")]
	public class S2CBombAction : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A repeated string: each entry is written as its own length-delimited field 1 with key
		/// byte 0x0A, so ["a","b"] becomes 0x0A 0x01 'a' 0x0A 0x01 'b'. An empty list writes
		/// nothing. There is no setter, so protobuf-net adds decoded items to the existing list,
		/// and deserializing into a reused instance appends to what is already there.
		/// </summary>
		[ProtoBuf.ProtoMember(1, Name="hiderId", DataFormat=ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<string> hiderId
		{
			get
			{
				return this._hiderId;
			}
		}

		/// <summary>
		/// The field is readonly and initialized here, so hiderId never returns null. Callers fill
		/// it with Add or AddRange, because it cannot be assigned.
		/// </summary>
		private readonly System.Collections.Generic.List<string> _hiderId = new System.Collections.Generic.List<string>();
		
		/// <summary>
		/// An empty string equals the DefaultValue and is skipped on write. A non-empty one goes
		/// out as key 0x12 (field 2, length-delimited), then a byte-length prefix, then the UTF-8
		/// bytes, so "ab" encodes as 0x12 0x02 0x61 0x62.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[ProtoBuf.ProtoMember(2, IsRequired=false, Name="seekerId", DataFormat=ProtoBuf.DataFormat.Default)]
		public string seekerId
		{
			get
			{
				return this._seekerId;
			}
			set
			{
				this._seekerId = value;
			}
		}
		
		/// <summary>
		/// The initializer matches the DefaultValue of "", so a message without field 2 reads back
		/// an empty seekerId rather than null.
		/// </summary>
		private string _seekerId = string.Empty;
		
		/// <summary>
		/// TwosComplement writes a plain varint after key 0x18 (field 3, varint). A value of 0 is
		/// omitted, and 300 encodes as 0x18 0xAC 0x02. A negative value is sign-extended and always
		/// takes ten bytes after the key.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(3, IsRequired=false, Name="hiderNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int hiderNum
		{
			get
			{
				return this._hiderNum;
			}
			set
			{
				this._hiderNum = value;
			}
		}
		
		private int _hiderNum;
		
		/// <summary>
		/// This is field 4, with key byte 0x20, and it follows the same zero-omitted varint rule as
		/// hiderNum.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(4, IsRequired=false, Name="killNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int killNum
		{
			get
			{
				return this._killNum;
			}
			set
			{
				this._killNum = value;
			}
		}
		
		private int _killNum;
		
		/// <summary>
		/// This is field 5, with key byte 0x28. A zero here is indistinguishable on the wire from
		/// the field never being set.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(5, IsRequired=false, Name="second", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int second
		{
			get
			{
				return this._second;
			}
			set
			{
				this._second = value;
			}
		}
		
		private int _second;
		
		/// <summary>
		/// This is field 6, with key byte 0x30.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(6, IsRequired=false, Name="bombNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int bombNum
		{
			get
			{
				return this._bombNum;
			}
			set
			{
				this._bombNum = value;
			}
		}
		
		private int _bombNum;
		
		/// <summary>
		/// This is field 7, with key byte 0x38.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(7, IsRequired=false, Name="continueKill", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int continueKill
		{
			get
			{
				return this._continueKill;
			}
			set
			{
				this._continueKill = value;
			}
		}
		
		private int _continueKill;
		
		/// <summary>
		/// This is field 8, with key byte 0x40. When every scalar is 0, seekerId is empty and
		/// hiderId has no entries, the whole message serializes to zero bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(8, IsRequired=false, Name="seekerNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int seekerNum
		{
			get
			{
				return this._seekerNum;
			}
			set
			{
				this._seekerNum = value;
			}
		}
		
		private int _seekerNum;
		
		/// <summary>
		/// This field holds the raw bytes of any fields whose numbers this class does not declare.
		/// It stays null until protobuf-net asks for it with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// This is an explicit interface implementation, reachable only through IExtensible. It
		/// passes the field by ref to Extensible.GetExtensionObject, which stores a new extension
		/// object on this instance when createIfMissing is true and none exists yet. Otherwise it
		/// returns the current value, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// This message has a single optional int in field 1. A cosplayId of 0 encodes to an empty
	/// payload, and decoding an empty payload yields cosplayId 0.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CHint")]
	public class S2CHint : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="cosplayId", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int cosplayId
		{
			get
			{
				return this._cosplayId;
			}
			set
			{
				this._cosplayId = value;
			}
		}
		
		private int _cosplayId;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// This uses the same lazy extension storage as S2CBombAction, and it is kept separately
		/// for each instance.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// The order of the two attributes makes no difference to protobuf-net. bombNum is field 1
	/// here, although it is field 6 in S2CBombAction, because field numbers are scoped to each
	/// message.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CBomb")]
	public class S2CBomb : global::ProtoBuf.IExtensible
	{
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="bombNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int bombNum
		{
			get
			{
				return this._bombNum;
			}
			set
			{
				this._bombNum = value;
			}
		}
		
		private int _bombNum;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// This message has userId in field 1 and type in field 2. If userId is empty and type is 3,
	/// only 0x10 0x03 is written.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="C2SUserAction")]
	public class C2SUserAction : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="userId", DataFormat=ProtoBuf.DataFormat.Default)]
		public string userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				this._userId = value;
			}
		}
		
		private string _userId = string.Empty;
		
		[ProtoBuf.ProtoMember(2, IsRequired=false, Name="type", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		
		private int _type;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// This message has three optional fields. Any of them left at its default (empty, 0 or false)
	/// is not sent.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CChangeCosplay")]
	public class S2CChangeCosplay : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="userId", DataFormat=ProtoBuf.DataFormat.Default)]
		public string userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				this._userId = value;
			}
		}
		
		private string _userId = string.Empty;
		
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(2, IsRequired=false, Name="cosplayId", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int cosplayId
		{
			get
			{
				return this._cosplayId;
			}
			set
			{
				this._cosplayId = value;
			}
		}
		
		private int _cosplayId;
		
		/// <summary>
		/// A bool is written as a varint 0 or 1. Because false is the DefaultValue, only true is
		/// sent, as 0x18 0x01.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(false)]
		[ProtoBuf.ProtoMember(3, IsRequired=false, Name="SpecialEffectsFlag", DataFormat=ProtoBuf.DataFormat.Default)]
		public bool SpecialEffectsFlag
		{
			get
			{
				return this._SpecialEffectsFlag;
			}
			set
			{
				this._SpecialEffectsFlag = value;
			}
		}
		
		private bool _SpecialEffectsFlag;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// With isSeekWin false this message has an empty payload. A receiver therefore gets false both
	/// from an explicit false and from a message with no fields.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CTeamWin")]
	public class S2CTeamWin : global::ProtoBuf.IExtensible
	{
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="isSeekWin", DataFormat=ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(false)]
		public bool isSeekWin
		{
			get
			{
				return this._isSeekWin;
			}
			set
			{
				this._isSeekWin = value;
			}
		}
		
		private bool _isSeekWin;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CHiderDeathBalance")]
	public class S2CHiderDeathBalance : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A nested message is written as length-delimited field 1, with key 0x0A, followed by its
		/// own encoded bytes. A null value is skipped, and when the field is absent the property
		/// stays null, so readers must check it before use.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="userInfo", DataFormat=ProtoBuf.DataFormat.Default)]
		public PBUserInfo userInfo
		{
			get
			{
				return this._userInfo;
			}
			set
			{
				this._userInfo = value;
			}
		}
		
		private PBUserInfo _userInfo;
		
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(2, IsRequired=false, Name="second", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int second
		{
			get
			{
				return this._second;
			}
			set
			{
				this._second = value;
			}
		}
		
		private int _second;
		
		/// <summary>
		/// This int uses the name glod as it stands. It is field 3 and is omitted when it is 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(3, IsRequired=false, Name="glod", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int glod
		{
			get
			{
				return this._glod;
			}
			set
			{
				this._glod = value;
			}
		}
		
		private int _glod;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// This message reuses the names killNum and glod under field numbers 1 and 2. Only the numbers
	/// within this contract matter for decoding.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CSeekerDeathBalance")]
	public class S2CSeekerDeathBalance : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="killNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int killNum
		{
			get
			{
				return this._killNum;
			}
			set
			{
				this._killNum = value;
			}
		}
		
		private int _killNum;
		
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(2, IsRequired=false, Name="glod", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int glod
		{
			get
			{
				return this._glod;
			}
			set
			{
				this._glod = value;
			}
		}
		
		private int _glod;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// The string is sent as UTF-8 with a byte-length prefix. A character outside ASCII, such as é,
	/// takes two bytes, so the prefix can exceed the character count.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="C2SChat")]
	public class C2SChat : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="chatContent", DataFormat=ProtoBuf.DataFormat.Default)]
		public string chatContent
		{
			get
			{
				return this._chatContent;
			}
			set
			{
				this._chatContent = value;
			}
		}
		
		private string _chatContent = string.Empty;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Six optional fields mix strings (fields 2, 4 and 6) and ints (1, 3 and 5). Each one is
	/// omitted when it is empty or 0, and on decode each falls back to its initializer.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CChat")]
	public class S2CChat : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="contentType", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int contentType
		{
			get
			{
				return this._contentType;
			}
			set
			{
				this._contentType = value;
			}
		}
		
		private int _contentType;
		
		[ProtoBuf.ProtoMember(2, IsRequired=false, Name="userName", DataFormat=ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string userName
		{
			get
			{
				return this._userName;
			}
			set
			{
				this._userName = value;
			}
		}
		
		private string _userName = string.Empty;
		
		[ProtoBuf.ProtoMember(3, IsRequired=false, Name="nameColor", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int nameColor
		{
			get
			{
				return this._nameColor;
			}
			set
			{
				this._nameColor = value;
			}
		}
		
		private int _nameColor;
		
		[ProtoBuf.ProtoMember(4, IsRequired=false, Name="chatContent", DataFormat=ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string chatContent
		{
			get
			{
				return this._chatContent;
			}
			set
			{
				this._chatContent = value;
			}
		}
		
		private string _chatContent = string.Empty;
		
		[ProtoBuf.ProtoMember(5, IsRequired=false, Name="contentId", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int contentId
		{
			get
			{
				return this._contentId;
			}
			set
			{
				this._contentId = value;
			}
		}
		
		private int _contentId;
		
		[ProtoBuf.ProtoMember(6, IsRequired=false, Name="userId", DataFormat=ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				this._userId = value;
			}
		}
		
		private string _userId = string.Empty;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// Both fields are varint ints with keys 0x08 and 0x10. A clientTime of 0 is not sent, and a
	/// negative clientTime costs ten bytes.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="C2SPing")]
	public class C2SPing : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="clientTime", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int clientTime
		{
			get
			{
				return this._clientTime;
			}
			set
			{
				this._clientTime = value;
			}
		}
		
		private int _clientTime;
		
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(2, IsRequired=false, Name="ping", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int ping
		{
			get
			{
				return this._ping;
			}
			set
			{
				this._ping = value;
			}
		}
		
		private int _ping;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// This message holds two optional strings in fields 1 and 2. Either one may arrive empty,
	/// because empty strings are never written.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CAiOwnerChange")]
	public class S2CAiOwnerChange : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="aiId", DataFormat=ProtoBuf.DataFormat.Default)]
		public string aiId
		{
			get
			{
				return this._aiId;
			}
			set
			{
				this._aiId = value;
			}
		}
		
		private string _aiId = string.Empty;
		
		[ProtoBuf.ProtoMember(2, IsRequired=false, Name="newOwnerId", DataFormat=ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string newOwnerId
		{
			get
			{
				return this._newOwnerId;
			}
			set
			{
				this._newOwnerId = value;
			}
		}
		
		private string _newOwnerId = string.Empty;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// This message holds a string followed by two counts. Counts of 0 are dropped from the payload
	/// and read back as 0.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CUserLeaveRoom")]
	public class S2CUserLeaveRoom : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="userId", DataFormat=ProtoBuf.DataFormat.Default)]
		public string userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				this._userId = value;
			}
		}
		
		private string _userId = string.Empty;
		
		[ProtoBuf.ProtoMember(2, IsRequired=false, Name="hiderNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int hiderNum
		{
			get
			{
				return this._hiderNum;
			}
			set
			{
				this._hiderNum = value;
			}
		}
		
		private int _hiderNum;
		
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(3, IsRequired=false, Name="seekerNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int seekerNum
		{
			get
			{
				return this._seekerNum;
			}
			set
			{
				this._seekerNum = value;
			}
		}
		
		private int _seekerNum;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CForcedChange")]
	public class S2CForcedChange : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This is a repeated int without IsPacked, so protobuf-net writes each element under its
		/// own key. [5, 7] becomes 0x08 0x05 0x08 0x07, and duplicates and order are kept.
		/// </summary>
		[ProtoBuf.ProtoMember(1, Name="cosplayId", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> cosplayId
		{
			get
			{
				return this._cosplayId;
			}
		}

		/// <summary>
		/// The list is readonly and never null. Decoded values are appended to it.
		/// </summary>
		private readonly System.Collections.Generic.List<int> _cosplayId = new System.Collections.Generic.List<int>();
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// This message holds a single optional cosplayId in field 1, and a value of 0 encodes as an
	/// empty message.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="C2SConfirmChange")]
	public class C2SConfirmChange : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="cosplayId", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int cosplayId
		{
			get
			{
				return this._cosplayId;
			}
			set
			{
				this._cosplayId = value;
			}
		}
		
		private int _cosplayId;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CRanking")]
	public class S2CRanking : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Each PBHideUser is written as a separate length-delimited field 1 in list order. An
		/// empty list produces an empty message.
		/// </summary>
		[ProtoBuf.ProtoMember(1, Name="user", DataFormat=ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<PBHideUser> user
		{
			get
			{
				return this._user;
			}
		}
		
		private readonly System.Collections.Generic.List<PBHideUser> _user = new System.Collections.Generic.List<PBHideUser>();
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// This message has the same shape as S2CGuide, a single varint field 1, so the bytes of either
	/// one decode as the other.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="C2SGuide")]
	public class C2SGuide : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="guideStep", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int guideStep
		{
			get
			{
				return this._guideStep;
			}
			set
			{
				this._guideStep = value;
			}
		}
		
		private int _guideStep;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CGuide")]
	public class S2CGuide : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="guideStep", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int guideStep
		{
			get
			{
				return this._guideStep;
			}
			set
			{
				this._guideStep = value;
			}
		}
		
		private int _guideStep;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CContinueKill")]
	public class S2CContinueKill : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This is field 1 with key 0x08, so the encoded bytes differ from those of S2CBombAction's
		/// continueKill, which is field 7.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="continueKill", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int continueKill
		{
			get
			{
				return this._continueKill;
			}
			set
			{
				this._continueKill = value;
			}
		}
		
		private int _continueKill;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// This message holds two optional strings, userId in field 1 and roomId in field 2, each
	/// omitted when empty.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="C2SBreakReconnection")]
	public class C2SBreakReconnection : global::ProtoBuf.IExtensible
	{
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="userId", DataFormat=ProtoBuf.DataFormat.Default)]
		public string userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				this._userId = value;
			}
		}
		
		private string _userId = string.Empty;
		
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[ProtoBuf.ProtoMember(2, IsRequired=false, Name="roomId", DataFormat=ProtoBuf.DataFormat.Default)]
		public string roomId
		{
			get
			{
				return this._roomId;
			}
			set
			{
				this._roomId = value;
			}
		}
		
		private string _roomId = string.Empty;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	/// <summary>
	/// This message combines a nested S2CMapInfo, two repeated lists, two ints and three bools
	/// across fields 1 to 10. Every member except the lists falls back to its initializer when
	/// absent, so mapInfo can be null.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CBreakReconnectionRoomData")]
	public class S2CBreakReconnectionRoomData : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A null mapInfo is skipped on write, and it stays null when field 1 is missing on read.
		/// Consumers must check it before reading through it.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="mapInfo", DataFormat=ProtoBuf.DataFormat.Default)]
		public S2CMapInfo mapInfo
		{
			get
			{
				return this._mapInfo;
			}
			set
			{
				this._mapInfo = value;
			}
		}
		
		private S2CMapInfo _mapInfo;
		
		/// <summary>
		/// This is repeated field 2. Items are appended on decode, and the list is empty rather
		/// than null when none arrive.
		/// </summary>
		[ProtoBuf.ProtoMember(2, Name="users", DataFormat=ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<PBHideUser> users
		{
			get
			{
				return this._users;
			}
		}

		private readonly System.Collections.Generic.List<PBHideUser> _users = new System.Collections.Generic.List<PBHideUser>();
		
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(3, IsRequired=false, Name="roomState", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int roomState
		{
			get
			{
				return this._roomState;
			}
			set
			{
				this._roomState = value;
			}
		}
		
		private int _roomState;
		
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(4, IsRequired=false, Name="second", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int second
		{
			get
			{
				return this._second;
			}
			set
			{
				this._second = value;
			}
		}
		
		private int _second;
		
		/// <summary>
		/// This is repeated field 5, written as one length-delimited entry per PBBuffPosition with
		/// key 0x2A.
		/// </summary>
		[ProtoBuf.ProtoMember(5, Name="roomBuff", DataFormat=ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<PBBuffPosition> roomBuff
		{
			get
			{
				return this._roomBuff;
			}
		}

		private readonly System.Collections.Generic.List<PBBuffPosition> _roomBuff = new System.Collections.Generic.List<PBBuffPosition>();
		
		/// <summary>
		/// This bool and the two that follow, fields 6, 7 and 8, are sent only when true, as a key
		/// followed by 0x01. For example, explosion set to true becomes 0x38 0x01.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(false)]
		[ProtoBuf.ProtoMember(6, IsRequired=false, Name="result", DataFormat=ProtoBuf.DataFormat.Default)]
		public bool result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}
		
		private bool _result;
		
		[global::System.ComponentModel.DefaultValueAttribute(false)]
		[ProtoBuf.ProtoMember(7, IsRequired=false, Name="explosion", DataFormat=ProtoBuf.DataFormat.Default)]
		public bool explosion
		{
			get
			{
				return this._explosion;
			}
			set
			{
				this._explosion = value;
			}
		}
		
		private bool _explosion;
		
		[global::System.ComponentModel.DefaultValueAttribute(false)]
		[ProtoBuf.ProtoMember(8, IsRequired=false, Name="activeSend", DataFormat=ProtoBuf.DataFormat.Default)]
		public bool activeSend
		{
			get
			{
				return this._activeSend;
			}
			set
			{
				this._activeSend = value;
			}
		}
		
		private bool _activeSend;
		
		/// <summary>
		/// Fields 9 and 10 are varints with keys 0x48 and 0x50, and they are omitted at 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(9, IsRequired=false, Name="hiderNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int hiderNum
		{
			get
			{
				return this._hiderNum;
			}
			set
			{
				this._hiderNum = value;
			}
		}
		
		private int _hiderNum;
		
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		[ProtoBuf.ProtoMember(10, IsRequired=false, Name="seekerNum", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int seekerNum
		{
			get
			{
				return this._seekerNum;
			}
			set
			{
				this._seekerNum = value;
			}
		}
		
		private int _seekerNum;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CInvisibleBuf")]
	public class S2CInvisibleBuf : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This message has a single optional string in field 1. An empty userId yields an empty
		/// payload.
		/// </summary>
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="userId", DataFormat=ProtoBuf.DataFormat.Default)]
		public string userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				this._userId = value;
			}
		}
		
		private string _userId = string.Empty;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="C2SCastBuff")]
	public class C2SCastBuff : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// buffId is a varint in field 1. position, in field 2, is a nested PBPosition that is left
		/// off when null.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired=false, Name="buffId", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int buffId
		{
			get
			{
				return this._buffId;
			}
			set
			{
				this._buffId = value;
			}
		}
		
		private int _buffId;
		
		/// <summary>
		/// When position is set it is written as key 0x12 followed by the length of its own encoded
		/// bytes. When it is absent it decodes as null.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired=false, Name="position", DataFormat=ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PBPosition position
		{
			get
			{
				return this._position;
			}
			set
			{
				this._position = value;
			}
		}
		
		private PBPosition _position;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="S2CRefreshBuff")]
	public class S2CRefreshBuff : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The only declared member uses field number 2. A field 1 in incoming bytes is not mapped
		/// to any property, and it is held in extensionObject instead.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired=false, Name="buffPosition", DataFormat=ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public PBBuffPosition buffPosition
		{
			get
			{
				return this._buffPosition;
			}
			set
			{
				this._buffPosition = value;
			}
		}
		
		private PBBuffPosition _buffPosition;
		
		private global::ProtoBuf.IExtension extensionObject;
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
