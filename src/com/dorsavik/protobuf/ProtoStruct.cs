/*
 * Defines message contracts that protobuf-net reads and writes: several single-id messages with a
 * C2S prefix, and records for currency, level, statistics, characters, storage, sign-in,
 * leaderboard, titles, barrages, invites, sharing and tracks. Each class is a plain data holder,
 * and the serializer maps its members by the tag numbers in the ProtoMember attributes, so those
 * numbers rather than the C# names form the wire format. PbUserStorage, PBUserTitle,
 * PBUserBarrage, PBUserInvite and PBUserTrack hold lists of the smaller records defined here, each
 * written as a nested message. Every class keeps an extension object, so fields with tags it does
 * not declare are held instead of dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.dorsavik.protobuf
{
  	/// <summary>
  	/// Message with one int field at tag 1. Peers must agree on that tag and type; the contract
  	/// name is not part of the encoded bytes.
  	/// </summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SUserBarrage")]
  	[global::System.Serializable]
  	public class C2SUserBarrage: global::ProtoBuf.IExtensible
  	{
  		/// <summary>
  		/// Public parameterless constructor that the serializer can use to create an instance
  		/// before filling its members from the stream.
  		/// </summary>
  		public C2SUserBarrage() {}
  		
  		/// <summary>
  		/// Backing field for barrageId; 0 until set or decoded.
  		/// </summary>
  		private int _barrageId;
  		/// <summary>
  		/// IsRequired = false with a default of 0 means a barrageId of 0 is not written, so a
  		/// reader gets 0 both when it was 0 and when it was absent. TwosComplement writes a plain
  		/// varint: barrageId 5 encodes as the bytes 08 05 (tag 1, then 5), while any negative value
  		/// takes ten bytes.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"barrageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int barrageId
  		{
  			get { return _barrageId; }
  			set { _barrageId = value; }
  		}
  		/// <summary>
  		/// Storage for unknown fields; stays null until the serializer asks for it with
  		/// createIfMissing true.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation. Extensible.GetExtensionObject creates the store
		/// through the ref field only when createIfMissing is true; otherwise it returns whatever
		/// is already there, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
  	/// <summary>
  	/// Same one-field shape as C2SUserBarrage, with titleId at tag 1. An instance whose titleId is
  	/// 0 and that holds no extension data serializes to zero bytes.
  	/// </summary>
  	[global::ProtoBuf.ProtoContract(Name = @"C2SUnlockTitle")]
  	[global::System.Serializable]
  	public class C2SUnlockTitle: global::ProtoBuf.IExtensible
  	{
  		public C2SUnlockTitle() {}
  		
  		/// <summary>
  		/// Holds the only value this message carries; every other byte it round-trips lives in
  		/// extensionObject.
  		/// </summary>
  		private int _titleId;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int titleId
  		{
  			get { return _titleId; }
  			set { _titleId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	// 解锁弹幕
  	[global::ProtoBuf.ProtoContract(Name = @"C2SUnlockBarrage")]
  	[global::System.Serializable]
  	public class C2SUnlockBarrage: global::ProtoBuf.IExtensible
  	{
  		/// <summary>
  		/// Same tag, type and format as C2SUserBarrage, so both classes produce identical bytes for
  		/// the same barrageId. Only the context in which a message is sent or read tells them
  		/// apart.
  		/// </summary>
  		public C2SUnlockBarrage() {}
  		
  		private int _barrageId;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"barrageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int barrageId
  		{
  			get { return _barrageId; }
  			set { _barrageId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

	// 解锁动画
  	[global::ProtoBuf.ProtoContract(Name = @"C2SUnlockTrack")]
  	[global::System.Serializable]
  	public class C2SUnlockTrack: global::ProtoBuf.IExtensible
  	{
  		/// <summary>
  		/// One int at tag 1, matching C2SUseTrack byte for byte. A trackId of 7 encodes as 08 07,
  		/// and so does the other message.
  		/// </summary>
  		public C2SUnlockTrack() {}
  		
  		private int _trackId;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int trackId
  		{
  			get { return _trackId; }
  			set { _trackId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	// 使用动画
  	[global::ProtoBuf.ProtoContract(Name = @"C2SUseTrack")]
  	[global::System.Serializable]
  	public class C2SUseTrack: global::ProtoBuf.IExtensible
  	{
  		/// <summary>
  		/// Identical wire shape to C2SUnlockTrack. Changing the tag or type of either one breaks
  		/// only that message's compatibility.
  		/// </summary>
  		public C2SUseTrack() {}
  		
  		private int _trackId;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int trackId
  		{
  			get { return _trackId; }
  			set { _trackId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

	// 服务器用户货币信息
  	[global::ProtoBuf.ProtoContract(Name = @"PbCurrency")]
  	[global::System.Serializable]
  	public class PbCurrency: global::ProtoBuf.IExtensible
  	{
  		/// <summary>
  		/// Four independent int counters at tags 1 to 4, each omitted while it is 0. A value with
  		/// only gold set to 100 encodes as just 08 64.
  		/// </summary>
  		public PbCurrency() {}
  		
  		/// <summary>
  		/// Signed int: a negative gold is accepted and written as a ten-byte varint, since nothing
  		/// here limits the range.
  		/// </summary>
  		private int _gold;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int gold
  		{
  			get { return _gold; }
  			set { _gold = value; }
  		}
  		/// <summary>
  		/// The wire name keeps the capital letter of SkinCoupon. Only name-based tooling sees it;
  		/// the binary encoding uses tag 2.
  		/// </summary>
  		private int _SkinCoupon;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SkinCoupon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int SkinCoupon
  		{
  			get { return _SkinCoupon; }
  			set { _SkinCoupon = value; }
  		}
  		private int _PartsCoupon;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PartsCoupon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int PartsCoupon
  		{
  			get { return _PartsCoupon; }
  			set { _PartsCoupon = value; }
  		}
  		/// <summary>
  		/// diamond is tag 4 because of its attribute, not its position. Members can be reordered in
  		/// the class as long as the tag numbers stay fixed.
  		/// </summary>
  		private int _diamond;
  		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int diamond
  		{
  			get { return _diamond; }
  			set { _diamond = value; }
  		}
  		/// <summary>
  		/// Per-instance store for unknown fields. It is not shared between PbCurrency objects.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

	// 额外信息
  	[global::ProtoBuf.ProtoContract(Name = @"PbUserExtra")]
  	[global::System.Serializable]
  	public class PbUserExtra: global::ProtoBuf.IExtensible
  	{
  		public PbUserExtra() {}
  		
  		/// <summary>
  		/// channelId and versionCode are plain ints at tags 1 and 2. Neither is checked or derived
  		/// here.
  		/// </summary>
  		private int _channelId;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int channelId
  		{
  			get { return _channelId; }
  			set { _channelId = value; }
  		}
  		private int _versionCode;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"versionCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int versionCode
  		{
  			get { return _versionCode; }
  			set { _versionCode = value; }
  		}
  		/// <summary>
  		/// nameColorId is kept as a bare int at tag 3, with 0 both the default and not written.
  		/// </summary>
  		private int _nameColorId;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nameColorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int nameColorId
  		{
  			get { return _nameColorId; }
  			set { _nameColorId = value; }
  		}
  		/// <summary>
  		/// Defaults to false, which is also the value the serializer skips.
  		/// </summary>
  		private bool _isBuySkinShare;
  		/// <summary>
  		/// A bool with DataFormat.Default is written as a varint 0 or 1. Because false is the
  		/// default, only true reaches the wire, as the bytes 20 01 for tag 4.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isBuySkinShare", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
  		public bool isBuySkinShare
  		{
  			get { return _isBuySkinShare; }
  			set { _isBuySkinShare = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

	// 服务器用户等级信息
  	[global::ProtoBuf.ProtoContract(Name = @"PbUserLevel")]
  	[global::System.Serializable]
  	public class PbUserLevel: global::ProtoBuf.IExtensible
  	{
  		public PbUserLevel() {}
  		
  		/// <summary>
  		/// levelId and exploit are set and encoded independently. Nothing here ties one to the
  		/// other or limits either beyond the int range.
  		/// </summary>
  		private int _levelId;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int levelId
  		{
  			get { return _levelId; }
  			set { _levelId = value; }
  		}
  		private int _exploit;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exploit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int exploit
  		{
  			get { return _exploit; }
  			set { _exploit = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	// 服务器用户统计信息
  	[global::ProtoBuf.ProtoContract(Name = @"PbUserStatistics")]
  	[global::System.Serializable]
  	public class PbUserStatistics: global::ProtoBuf.IExtensible
  	{
  		public PbUserStatistics() {}
  		
  		/// <summary>
  		/// Counter at tag 1, written only when non-zero.
  		/// </summary>
  		private int _feedBackCount;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"feedBackCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int feedBackCount
  		{
  			get { return _feedBackCount; }
  			set { _feedBackCount = value; }
  		}
  		
  		/// <summary>
  		/// Starts as the empty string, so a new instance returns "" rather than null. The setter
  		/// stores whatever it is given without checks.
  		/// </summary>
  		private string _shareAddress = string.Empty;
  		/// <summary>
  		/// Strings are written length-prefixed as UTF-8 under tag 2. With a default of "", an empty
  		/// shareAddress is left out entirely.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shareAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string shareAddress
  		{
  			get { return _shareAddress; }
  			set { _shareAddress = value; }
  		}
  		/// <summary>
  		/// guideStep is a bare int. The class does not check that it only moves forward.
  		/// </summary>
  		private int _guideStep;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guideStep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int guideStep
  		{
  			get { return _guideStep; }
  			set { _guideStep = value; }
  		}
  		/// <summary>
  		/// mainAdvertisementCount and partAdvertisementCount are separate counters at tags 4 and 5,
  		/// with no combined total kept.
  		/// </summary>
  		private int _mainAdvertisementCount;
  		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mainAdvertisementCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int mainAdvertisementCount
  		{
  			get { return _mainAdvertisementCount; }
  			set { _mainAdvertisementCount = value; }
  		}
  		private int _partAdvertisementCount;
  		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"partAdvertisementCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int partAdvertisementCount
  		{
  			get { return _partAdvertisementCount; }
  			set { _partAdvertisementCount = value; }
  		}
  		/// <summary>
  		/// Tags 6 and 7 continue the sequence. A new member needs a tag not yet used in this class,
  		/// because reusing one would make existing bytes decode into the wrong member.
  		/// </summary>
  		private int _seekKillNum;
  		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"seekKillNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int seekKillNum
  		{
  			get { return _seekKillNum; }
  			set { _seekKillNum = value; }
  		}
  		private int _normalWinNum;
  		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"normalWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int normalWinNum
  		{
  			get { return _normalWinNum; }
  			set { _normalWinNum = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	/// <summary>
	/// Owned character ids plus the selection currently in use. The list and the two selection ints
	/// are independent fields.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PbUserCharacter")]
  	[global::System.Serializable]
  	public class PbUserCharacter: global::ProtoBuf.IExtensible
  	{
  		public PbUserCharacter() {}
  		
  		/// <summary>
  		/// Readonly and created once, so the list instance never changes. Deserializing adds
  		/// decoded ids to it, and decoding into an instance that already holds ids appends rather
  		/// than replaces.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<int> _characterList = new global::System.Collections.Generic.List<int>();
  		/// <summary>
  		/// No IsPacked is set, so each id is written as its own tag-1 varint. Ids 3 and 7 become 08
  		/// 03 08 07, and an empty list writes nothing.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, Name=@"characterList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> characterList
		{
			// Getter only: callers change the contents through list methods such as Add or Clear,
			// and the serializer fills the same list.
			get { return _characterList; }
		}
  		
  		/// <summary>
  		/// Not checked against characterList. The id in use may or may not appear in the list.
  		/// </summary>
  		private int _usingCharacterId;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"usingCharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int usingCharacterId
  		{
  			get { return _usingCharacterId; }
  			set { _usingCharacterId = value; }
  		}
  		/// <summary>
  		/// Not checked against the bounds of characterList. At 0 it is indistinguishable from an
  		/// absent field.
  		/// </summary>
  		private int _usingIndex;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"usingIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int usingIndex
  		{
  			get { return _usingIndex; }
  			set { _usingIndex = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	// 用户储藏信息
	[global::ProtoBuf.ProtoContract(Name = @"PbUserStorage")]
  	[global::System.Serializable]
  	public class PbUserStorage: global::ProtoBuf.IExtensible
  	{
  		public PbUserStorage() {}
  		
  		/// <summary>
  		/// Repeated int field under the same rules as characterList: appended to on decode, one
  		/// tag-1 entry per element on encode.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<int> _shapeList = new global::System.Collections.Generic.List<int>();
  		[global::ProtoBuf.ProtoMember(1, Name=@"shapeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> shapeList
		{
			get { return _shapeList; }
		}
  		
  		/// <summary>
  		/// A single string at tag 2, empty by default and then not written. The class does not
  		/// parse it or relate it to shapeList.
  		/// </summary>
  		private string _showList = string.Empty;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"showList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string showList
  		{
  			get { return _showList; }
  			set { _showList = value; }
  		}
  		
  		/// <summary>
  		/// Each PBUserMapObject is written as its own length-delimited tag-3 entry, in list order,
  		/// so element order survives a round trip.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBUserMapObject> _mapObject = new global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBUserMapObject>();
  		[global::ProtoBuf.ProtoMember(3, Name=@"mapObject", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBUserMapObject> mapObject
		{
			get { return _mapObject; }
		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	/// <summary>
	/// Element type of PbUserStorage.mapObject. It mixes scalar ints with a repeated int list.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PBUserMapObject")]
  	[global::System.Serializable]
  	public class PBUserMapObject: global::ProtoBuf.IExtensible
  	{
  		public PBUserMapObject() {}
  		
  		private int _mapId;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int mapId
  		{
  			get { return _mapId; }
  			set { _mapId = value; }
  		}
  		
  		/// <summary>
  		/// Repeated ids at tag 2, each written separately. Decoding appends to this readonly list.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<int> _unlockId = new global::System.Collections.Generic.List<int>();
  		[global::ProtoBuf.ProtoMember(2, Name=@"unlockId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> unlockId
		{
			get { return _unlockId; }
		}
  		
  		/// <summary>
  		/// Set on its own. Nothing here keeps objNum equal to unlockId.Count, so the two can
  		/// differ.
  		/// </summary>
  		private int _objNum;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"objNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int objNum
  		{
  			get { return _objNum; }
  			set { _objNum = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	// 签到数据
	[global::ProtoBuf.ProtoContract(Name = @"PBUserSign")]
  	[global::System.Serializable]
  	public class PBUserSign: global::ProtoBuf.IExtensible
  	{
  		public PBUserSign() {}
  		
  		/// <summary>
  		/// Written only when true, as 08 01 under tag 1.
  		/// </summary>
  		private bool _sign;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
  		public bool sign
  		{
  			get { return _sign; }
  			set { _sign = value; }
  		}
  		/// <summary>
  		/// signDays, signType and totalSign are separate ints at tags 2 to 4. No relation between
  		/// signDays and totalSign is enforced here.
  		/// </summary>
  		private int _signDays;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"signDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int signDays
  		{
  			get { return _signDays; }
  			set { _signDays = value; }
  		}
  		private int _signType;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"signType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int signType
  		{
  			get { return _signType; }
  			set { _signType = value; }
  		}
  		private int _totalSign;
  		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalSign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int totalSign
  		{
  			get { return _totalSign; }
  			set { _totalSign = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	// 用户在击杀榜胜利榜相关信息
	[global::ProtoBuf.ProtoContract(Name = @"PBUserLeaderboard")]
  	[global::System.Serializable]
  	public class PBUserLeaderboard: global::ProtoBuf.IExtensible
  	{
  		public PBUserLeaderboard() {}
  		
  		/// <summary>
  		/// victoryTimes and maxVictoryTimes are paired by name only. Setting a higher victoryTimes
  		/// does not raise maxVictoryTimes, so whoever assigns them keeps that relation.
  		/// </summary>
  		private int _victoryTimes;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"victoryTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int victoryTimes
  		{
  			get { return _victoryTimes; }
  			set { _victoryTimes = value; }
  		}
  		private int _maxVictoryTimes;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxVictoryTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int maxVictoryTimes
  		{
  			get { return _maxVictoryTimes; }
  			set { _maxVictoryTimes = value; }
  		}
  		/// <summary>
  		/// killNum and maxKillNum follow the same pattern at tags 3 and 4, again with no automatic
  		/// update of the maximum.
  		/// </summary>
  		private int _killNum;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int killNum
  		{
  			get { return _killNum; }
  			set { _killNum = value; }
  		}
  		private int _maxKillNum;
  		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxKillNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int maxKillNum
  		{
  			get { return _maxKillNum; }
  			set { _maxKillNum = value; }
  		}
  		/// <summary>
  		/// victoryState and killState are plain ints at tags 5 and 6. A value of 0 cannot be told
  		/// apart from an absent field.
  		/// </summary>
  		private int _victoryState;
  		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"victoryState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int victoryState
  		{
  			get { return _victoryState; }
  			set { _victoryState = value; }
  		}
  		private int _killState;
  		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"killState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int killState
  		{
  			get { return _killState; }
  			set { _killState = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	/// <summary>
	/// Owned titles plus the id in use. usingId is not checked against the ids in titles.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PBUserTitle")]
  	[global::System.Serializable]
  	public class PBUserTitle: global::ProtoBuf.IExtensible
  	{
  		public PBUserTitle() {}
  		
  		/// <summary>
  		/// Each PBTitle is a nested tag-1 message. Decoding appends new PBTitle objects to this
  		/// readonly list.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBTitle> _titles = new global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBTitle>();
  		[global::ProtoBuf.ProtoMember(1, Name=@"titles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBTitle> titles
		{
			get { return _titles; }
		}
  		
  		/// <summary>
  		/// Kept apart from titles. A usingId of 0 is not written.
  		/// </summary>
  		private int _usingId;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"usingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int usingId
  		{
  			get { return _usingId; }
  			set { _usingId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	/// <summary>
	/// id and second at tags 1 and 2. PBTrack has the same tags and types, so the bytes of one
	/// decode as the other.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PBTitle")]
  	[global::System.Serializable]
  	public class PBTitle: global::ProtoBuf.IExtensible
  	{
  		public PBTitle() {}
  		
  		private int _id;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int id
  		{
  			get { return _id; }
  			set { _id = value; }
  		}
  		private int _second;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int second
  		{
  			get { return _second; }
  			set { _second = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	/// <summary>
	/// Same layout as PBUserTitle: a repeated nested message at tag 1 and a usingId at tag 2, here
	/// with PBBarrage elements.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PBUserBarrage")]
  	[global::System.Serializable]
  	public class PBUserBarrage: global::ProtoBuf.IExtensible
  	{
  		public PBUserBarrage() {}
  		
  		/// <summary>
  		/// Readonly list of nested PBBarrage messages, appended to on decode in the order they
  		/// arrive.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBBarrage> _barrages = new global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBBarrage>();
  		[global::ProtoBuf.ProtoMember(1, Name=@"barrages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBBarrage> barrages
		{
			get { return _barrages; }
		}
  		
  		/// <summary>
  		/// Not checked against the ids in barrages.
  		/// </summary>
  		private int _usingId;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"usingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int usingId
  		{
  			get { return _usingId; }
  			set { _usingId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	/// <summary>
	/// Single id at tag 1. As a list element, a barrage with id 0 is still written as an empty
	/// submessage, the bytes 0A 00, so it still counts in the list.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PBBarrage")]
  	[global::System.Serializable]
  	public class PBBarrage: global::ProtoBuf.IExtensible
  	{
  		public PBBarrage() {}
  		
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
	
	/// <summary>
	/// List of invite entries plus a count at tag 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PBUserInvite")]
  	[global::System.Serializable]
  	public class PBUserInvite: global::ProtoBuf.IExtensible
  	{
  		public PBUserInvite() {}
  		
  		/// <summary>
  		/// Each PBInviteInfo is written as a nested tag-1 message. Duplicate ids are kept as
  		/// separate elements, since a List does no de-duplication.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBInviteInfo> _inviteInfos = new global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBInviteInfo>();
  		[global::ProtoBuf.ProtoMember(1, Name=@"inviteInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBInviteInfo> inviteInfos
		{
			get { return _inviteInfos; }
		}
  		
  		/// <summary>
  		/// Stored on its own, not computed from the state values in inviteInfos.
  		/// </summary>
  		private int _inviteSucessNum;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inviteSucessNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int inviteSucessNum
  		{
  			get { return _inviteSucessNum; }
  			set { _inviteSucessNum = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	/// <summary>
	/// Unlike the int ids of the other records, id here is a string. It is written length-prefixed,
	/// and an empty id is omitted.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"PBInviteInfo")]
  	[global::System.Serializable]
  	public class PBInviteInfo: global::ProtoBuf.IExtensible
  	{
  		public PBInviteInfo() {}
  		
  		/// <summary>
  		/// Starts as "" so a new entry returns an empty id rather than null.
  		/// </summary>
  		private string _id = string.Empty;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string id
  		{
  			get { return _id; }
  			set { _id = value; }
  		}
  		/// <summary>
  		/// state is a bare int at tag 2. Its values are not checked here.
  		/// </summary>
  		private int _state;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int state
  		{
  			get { return _state; }
  			set { _state = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
    
	// 分享信息
	[global::ProtoBuf.ProtoContract(Name = @"PBUserShare")]
  	[global::System.Serializable]
  	public class PBUserShare: global::ProtoBuf.IExtensible
  	{
  		public PBUserShare() {}
  		
  		/// <summary>
  		/// The single counter of this record at tag 1, omitted while 0. An instance with no
  		/// extension data and a count of 0 encodes to nothing.
  		/// </summary>
  		private int _facebookCount;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"facebookCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int facebookCount
  		{
  			get { return _facebookCount; }
  			set { _facebookCount = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  	
  	/// <summary>
  	/// Same layout as PBUserTitle and PBUserBarrage, with PBTrack elements and a usingId.
  	/// </summary>
  	[global::ProtoBuf.ProtoContract(Name = @"PBUserTrack")]
  	[global::System.Serializable]
  	public class PBUserTrack: global::ProtoBuf.IExtensible
  	{
  		public PBUserTrack() {}
  		
  		/// <summary>
  		/// Each PBTrack becomes its own tag-1 submessage. Decoding into an existing instance adds
  		/// to the tracks already held.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBTrack> _tracks = new global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBTrack>();
  		[global::ProtoBuf.ProtoMember(1, Name=@"tracks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBTrack> tracks
		{
			get { return _tracks; }
		}
  		
  		/// <summary>
  		/// Not checked against the ids in tracks.
  		/// </summary>
  		private int _usingId;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"usingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int usingId
  		{
  			get { return _usingId; }
  			set { _usingId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  	
  	/// <summary>
  	/// Wire-compatible with PBTitle: int id at tag 1 and int second at tag 2.
  	/// </summary>
  	[global::ProtoBuf.ProtoContract(Name = @"PBTrack")]
  	[global::System.Serializable]
  	public class PBTrack: global::ProtoBuf.IExtensible
  	{
  		public PBTrack() {}
  		
  		private int _id;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int id
  		{
  			get { return _id; }
  			set { _id = value; }
  		}
  		/// <summary>
  		/// A plain int with no unit or range enforced here. At 0 it is not written.
  		/// </summary>
  		private int _second;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int second
  		{
  			get { return _second; }
  			set { _second = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
}
