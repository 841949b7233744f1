/*
 * Declares the reply and state bodies the client reads from the server with protobuf-net. Each
 * property is bound to a numbered protobuf field, and the reader fills an instance made through
 * the parameterless constructor, matching fields by tag. Absent scalars keep their initial value,
 * absent nested messages stay null, and absent repeated fields leave their lists empty. Several
 * types declare no fields, so everything the server puts in them lands only in their extension
 * object. User.Login reads fields named like those of ServerInfo and PBUserVip from the login
 * reply only after a null check, and stores its PBUserActivity as it is.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.dorsavik.protobuf
{
  	/// <summary>Server reply with the index of the character now in use.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CChangeUsingCharacter")]
  	[global::System.Serializable]
  	public class S2CChangeUsingCharacter: global::ProtoBuf.IExtensible
  	{
  		/// <summary>
  		/// protobuf-net creates the reply through this constructor and then overwrites only the
  		/// fields present on the wire, so every field keeps its initializer unless the server sent
  		/// it.
  		/// </summary>
  		public S2CChangeUsingCharacter() {}
  		
  		private int _usingIndex;
  		/// <summary>
  		/// A usingIndex of 0 equals the default, so it may arrive as an empty body. It still reads
  		/// as 0, because that is the field's initial value.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"usingIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int usingIndex
  		{
  			get { return _usingIndex; }
  			set { _usingIndex = value; }
  		}
  		/// <summary>
  		/// Holds fields from the server whose tags this class does not declare, so they are not
  		/// lost if the reply is serialized again.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Server reply with the gold of a checked reward.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CCheckReward")]
  	[global::System.Serializable]
  	public class S2CCheckReward: global::ProtoBuf.IExtensible
  	{
  		public S2CCheckReward() {}
  		
  		private int _gold;
  		/// <summary>
  		/// Gold is a varint under tag 1. A gold of 300 arrives as 0x08 0xAC 0x02, and a gold of 0
  		/// is absent and reads as 0. A negative amount would use ten bytes.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int gold
  		{
  			get { return _gold; }
  			set { _gold = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Server error reply; no fields are known.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CErrorMsg")]
  	[global::System.Serializable]
  	public class S2CErrorMsg: global::ProtoBuf.IExtensible
  	{
  		public S2CErrorMsg() {}
  		
  		/// <summary>
  		/// Since no fields are declared, an error reply reads into an instance whose only content
  		/// is what this extension object keeps; no error detail is reachable through properties.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Server reply to a feedback submission; no fields are known.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CFeedBackResult")]
  	[global::System.Serializable]
  	public class S2CFeedBackResult: global::ProtoBuf.IExtensible
  	{
  		public S2CFeedBackResult() {}
  		
  		/// <summary>
  		/// Carries nothing the client can read through properties, so receiving the message is the
  		/// whole signal.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Server reply with the fight server address and room id of a match.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CFightInfo")]
  	[global::System.Serializable]
  	public class S2CFightInfo: global::ProtoBuf.IExtensible
  	{
  		public S2CFightInfo() {}
  		
  		/// <summary>
  		/// Tag 2, even though it is declared first. The address comes as one string, and splitting
  		/// host from port is left to whoever uses it. It is empty, never null, when the server sent
  		/// none.
  		/// </summary>
  		private string _fightIpPort = "";
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightIpPort", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string fightIpPort
  		{
  			get { return _fightIpPort; }
  			set { _fightIpPort = value; }
  		}
  		/// <summary>
  		/// Tag 1. It is empty rather than null when absent, so a check for an empty string is
  		/// enough to tell whether a room was named.
  		/// </summary>
  		private string _roomId = "";
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string roomId
  		{
  			get { return _roomId; }
  			set { _roomId = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Server reply with the victory and kill leaderboards and the user's own entries.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CLeaderboard")]
  	[global::System.Serializable]
  	public class S2CLeaderboard: global::ProtoBuf.IExtensible
  	{
  		public S2CLeaderboard() {}
  		
  		/// <summary>
  		/// Repeated sub-messages under tag 3, each one its own length-delimited record. Entries are
  		/// appended in wire order to this readonly list, so merging a second read into the same
  		/// instance would add its rows after the first ones.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBLeaderboardInfo> _killLeaderboradInfos = new global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBLeaderboardInfo>();
  		[global::ProtoBuf.ProtoMember(3, Name=@"killLeaderboradInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBLeaderboardInfo> killLeaderboradInfos
		{
			get { return _killLeaderboradInfos; }
		}
  		/// <summary>
  		/// Tag 7, a varint. An absent field reads as 0, so a rank of 0 and a missing rank look the
  		/// same.
  		/// </summary>
  		private int _lastKillRank;
  		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lastKillRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int lastKillRank
  		{
  			get { return _lastKillRank; }
  			set { _lastKillRank = value; }
  		}
  		/// <summary>
  		/// Tag 6, with the same rule as lastKillRank: 0 and absent read alike.
  		/// </summary>
  		private int _lastVictoryRank;
  		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastVictoryRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int lastVictoryRank
  		{
  			get { return _lastVictoryRank; }
  			set { _lastVictoryRank = value; }
  		}
  		/// <summary>
  		/// Tag 1, a plain varint int with no unit fixed by this class. For example, 3600 arrives as
  		/// 0x08 0x90 0x1C.
  		/// </summary>
  		private int _second;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int second
  		{
  			get { return _second; }
  			set { _second = value; }
  		}
  		/// <summary>
  		/// Tag 5. It is null when the server leaves the field out, so readers must check before
  		/// touching it.
  		/// </summary>
  		private PBLeaderboardInfo _userkillLeaderborad = null;
  		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"userkillLeaderborad", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
  		public PBLeaderboardInfo userkillLeaderborad
  		{
  			get { return _userkillLeaderborad; }
  			set { _userkillLeaderborad = value; }
  		}
  		/// <summary>
  		/// Tag 4, a nested PBLeaderboardInfo. Like userkillLeaderborad, it stays null when absent.
  		/// </summary>
  		private PBLeaderboardInfo _userVictoryLeaderborad = null;
  		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"userVictoryLeaderborad", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
  		public PBLeaderboardInfo userVictoryLeaderborad
  		{
  			get { return _userVictoryLeaderborad; }
  			set { _userVictoryLeaderborad = value; }
  		}
  		/// <summary>
  		/// Tag 2. Entries are read into this list in the order they arrive, and an empty list means
  		/// the server sent no rows.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBLeaderboardInfo> _victoryLeaderboradInfos = new global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBLeaderboardInfo>();
  		[global::ProtoBuf.ProtoMember(2, Name=@"victoryLeaderboradInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PBLeaderboardInfo> victoryLeaderboradInfos
		{
			get { return _victoryLeaderboradInfos; }
		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Map data of a room being reconnected to; no fields are known.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CMapInfo")]
  	[global::System.Serializable]
  	public class S2CMapInfo: global::ProtoBuf.IExtensible
  	{
  		public S2CMapInfo() {}
  		
  		/// <summary>
  		/// No fields are declared, so all map data the server sends stays in this extension object.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Server reply to opening an activity box; no fields are known.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2COpenActiveBox")]
  	[global::System.Serializable]
  	public class S2COpenActiveBox: global::ProtoBuf.IExtensible
  	{
  		public S2COpenActiveBox() {}
  		
  		/// <summary>
  		/// An empty class: the client can only learn that the reply arrived.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Server reply to opening a box; no fields are known.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2COpenBox")]
  	[global::System.Serializable]
  	public class S2COpenBox: global::ProtoBuf.IExtensible
  	{
  		public S2COpenBox() {}
  		
  		/// <summary>
  		/// Like S2COpenActiveBox, it holds no declared fields, and whatever it carries is kept as
  		/// extension data.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Server reply to a leaderboard reward claim, with the items given.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CReceiveLeaderboardReward")]
  	[global::System.Serializable]
  	public class S2CReceiveLeaderboardReward: global::ProtoBuf.IExtensible
  	{
  		public S2CReceiveLeaderboardReward() {}
  		
  		/// <summary>
  		/// Each item is a PbItem sub-message under tag 1. An empty list means no items were sent,
  		/// which is also how the reply reads when it carries only result.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PbItem> _items = new global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PbItem>();
  		[global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PbItem> items
		{
			get { return _items; }
		}
  		/// <summary>
  		/// False is the default, so a reply without a result field reads as false, the same as an
  		/// explicit false.
  		/// </summary>
  		private bool _result;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
  		public bool result
  		{
  			get { return _result; }
  			set { _result = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Server reply with the room map id and the hidden object ids.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CRoomInfo")]
  	[global::System.Serializable]
  	public class S2CRoomInfo: global::ProtoBuf.IExtensible
  	{
  		public S2CRoomInfo() {}
  		
  		/// <summary>
  		/// An unpacked repeated int under tag 2: hideObjs [4, 9] arrives as 0x10 0x04 0x10 0x09.
  		/// The list is readonly, and an empty one means nothing is hidden.
  		/// </summary>
  		private readonly global::System.Collections.Generic.List<int> _hideObjs = new global::System.Collections.Generic.List<int>();
  		[global::ProtoBuf.ProtoMember(2, Name=@"hideObjs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> hideObjs
		{
			get { return _hideObjs; }
		}
  		private int _mapId;
  		/// <summary>
  		/// Tag 1. A mapId of 0 is omitted by a default-skipping writer and reads as 0 either way.
  		/// </summary>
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

  	/// <summary>Server opening data sent at login; no fields are known.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CServerOpens")]
  	[global::System.Serializable]
  	public class S2CServerOpens: global::ProtoBuf.IExtensible
  	{
  		public S2CServerOpens() {}
  		
  		/// <summary>
  		/// No declared fields, so the opening data is reachable only through this extension object.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Server reply telling whether a character purchase succeeded.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CUpdateCharacter_Ret")]
  	[global::System.Serializable]
  	public class S2CUpdateCharacter_Ret: global::ProtoBuf.IExtensible
  	{
  		public S2CUpdateCharacter_Ret() {}
  		
  		private bool _success;
  		/// <summary>
  		/// Because false is the default, a failed purchase may arrive with no field at all. Both
  		/// cases read as false and cannot be told apart.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
  		public bool success
  		{
  			get { return _success; }
  			set { _success = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>User voucher data sent at login; no fields are known.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CUserVoucher")]
  	[global::System.Serializable]
  	public class S2CUserVoucher: global::ProtoBuf.IExtensible
  	{
  		public S2CUserVoucher() {}
  		
  		/// <summary>
  		/// Declares nothing, so any voucher data the server sends is kept only as extension data.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Server reply to a voucher redemption, with its text and items.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"S2CVoucher")]
  	[global::System.Serializable]
  	public class S2CVoucher: global::ProtoBuf.IExtensible
  	{
  		public S2CVoucher() {}
  		
  		private string _desc = "";
  		/// <summary>
  		/// Tag 1, a string read as it is. It is empty rather than null when missing, so parsing it
  		/// as a number needs a non-empty value first.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
  		public string desc
  		{
  			get { return _desc; }
  			set { _desc = value; }
  		}
  		private readonly global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PbItem> _items = new global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PbItem>();
  		/// <summary>
  		/// Tag 2, a list of PbItem records. It is filled only with what the server sent and is
  		/// empty when redemption gave nothing.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::com.dorsavik.protobuf.PbItem> items
		{
			get { return _items; }
		}
  		private bool _result;
  		/// <summary>
  		/// Tag 3, a bool. True has to be on the wire; an absent field reads as false.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
  		public bool result
  		{
  			get { return _result; }
  			set { _result = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>Ids of the advertisements the user may play.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"PBAllowPlayAdvertisement")]
  	[global::System.Serializable]
  	public class PBAllowPlayAdvertisement: global::ProtoBuf.IExtensible
  	{
  		public PBAllowPlayAdvertisement() {}
  		
  		private readonly global::System.Collections.Generic.List<int> _id = new global::System.Collections.Generic.List<int>();
  		/// <summary>
  		/// A repeated int named id under tag 1, unpacked. An id list of [2, 5] arrives as 0x08 0x02
  		/// 0x08 0x05, and an empty list means no id was sent.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> id
		{
			get { return _id; }
		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>One leaderboard entry; no fields are known.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"PBLeaderboardInfo")]
  	[global::System.Serializable]
  	public class PBLeaderboardInfo: global::ProtoBuf.IExtensible
  	{
  		public PBLeaderboardInfo() {}
  		
  		/// <summary>
  		/// An empty class, so each entry of S2CLeaderboard's two lists reads as an instance that
  		/// holds only extension data.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>User activeness data sent at login; no fields are known.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"PBUserActive")]
  	[global::System.Serializable]
  	public class PBUserActive: global::ProtoBuf.IExtensible
  	{
  		public PBUserActive() {}
  		
  		/// <summary>
  		/// Declares nothing; all activeness data lives in this extension object.
  		/// </summary>
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>User activity states sent at login.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"PBUserActivity")]
  	[global::System.Serializable]
  	public class PBUserActivity: global::ProtoBuf.IExtensible
  	{
  		/// <summary>
  		/// User.Login keeps the whole object in User.UserActivity without copying fields out, so
  		/// state and state2 are read later through that reference. The reference is null when the
  		/// login reply left it out.
  		/// </summary>
  		public PBUserActivity() {}
  		
  		private int _state;
  		/// <summary>
  		/// Tag 1, a varint. A state of 0 is not distinguishable from an absent one.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int state
  		{
  			get { return _state; }
  			set { _state = value; }
  		}
  		private int _state2;
  		/// <summary>
  		/// Tag 2, independent of state. Either one can arrive without the other and then reads as
  		/// 0.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int state2
  		{
  			get { return _state2; }
  			set { _state2 = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>User VIP state sent at login: whether the free and weekly gifts were taken.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"PBUserVip")]
  	[global::System.Serializable]
  	public class PBUserVip: global::ProtoBuf.IExtensible
  	{
  		/// <summary>
  		/// User.Login reads isGetFreeGift and isGetWeekGift from login.userVip only when userVip is
  		/// not null, and otherwise sets both User flags to false. A missing object therefore acts
  		/// like both bools being false.
  		/// </summary>
  		public PBUserVip() {}
  		
  		private bool _isGetFreeGift;
  		/// <summary>
  		/// Tag 1. When it is true, the field is the two bytes 0x08 0x01; when it is false, it is
  		/// left out.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isGetFreeGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
  		public bool isGetFreeGift
  		{
  			get { return _isGetFreeGift; }
  			set { _isGetFreeGift = value; }
  		}
  		private bool _isGetWeekGift;
  		/// <summary>
  		/// Tag 2, a bool independent of isGetFreeGift. Sending only one of the two leaves the other
  		/// false.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isGetWeekGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
  		public bool isGetWeekGift
  		{
  			get { return _isGetWeekGift; }
  			set { _isGetWeekGift = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>One item: its id and count.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"PbItem")]
  	[global::System.Serializable]
  	public class PbItem: global::ProtoBuf.IExtensible
  	{
  		public PbItem() {}
  		
  		private int _count;
  		/// <summary>
  		/// The count uses tag 2 and the id tag 1. An item with id 1001 and count 5 reads from 0x08
  		/// 0xE9 0x07 0x10 0x05. A count of 0 is absent and reads as 0.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
  		public int count
  		{
  			get { return _count; }
  			set { _count = value; }
  		}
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

  	/// <summary>Server information sent at login; only the isOnCheck flag is known.</summary>
  	[global::ProtoBuf.ProtoContract(Name = @"ServerInfo")]
  	[global::System.Serializable]
  	public class ServerInfo: global::ProtoBuf.IExtensible
  	{
  		/// <summary>
  		/// User.Login reads isOnCheck from login.serverInfo and takes false when serverInfo is
  		/// null. Omitting the whole object and sending false therefore have the same effect on
  		/// User.IsOnCheck.
  		/// </summary>
  		public ServerInfo() {}
  		
  		private bool _isOnCheck;
  		/// <summary>
  		/// Tag 1, a bool. Only true is visible on the wire, so a server that wants false can simply
  		/// leave the field out.
  		/// </summary>
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isOnCheck", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
  		public bool isOnCheck
  		{
  			get { return _isOnCheck; }
  			set { _isOnCheck = value; }
  		}
  		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}

  	/// <summary>State of a user in a match; only NONE (0) is known.</summary>
  	[global::ProtoBuf.ProtoContract(Name=@"UserState")]
  	public enum UserState
  	{
  		/// <summary>
  		/// NONE is written as the varint 0 and named NONE in the ProtoEnum mapping. As the zero
  		/// value, it is also what an unset UserState holds.
  		/// </summary>
  		[global::ProtoBuf.ProtoEnum(Name=@"NONE")]
  		NONE = 0
  	}
}
