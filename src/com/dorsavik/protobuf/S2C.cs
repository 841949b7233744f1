/*
 * Declares protobuf-net message contracts: one large login record with many nested parts, and a
 * set of small messages that each carry one to three values or lists. Each class pairs private
 * backing fields with attributed properties, and the ProtoMember numbers are the only thing
 * written as field keys, so both ends must agree on each number and its type. Scalars start at the
 * value given in DefaultValue. protobuf-net treats that value as the implicit default and leaves
 * it off the wire. Reference members start null and are skipped when null. Every class also keeps
 * an extension object that holds tags it does not declare.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace com.dorsavik.protobuf
{
    /// <summary>
    /// Gathers an account's state into one message: strings at tags 1-3 and 18, flags at 10, 12 and
    /// 22, ints at 21 and 25, the repeated chargeIds at 24, and nested objects at every other tag
    /// up to 29, with no gaps. A new member needs an unused tag number. Any nested property may
    /// come back null when the sender left it out, so readers must check each one before use.
    /// </summary>
    [ProtoContract(Name = "S2CLogin")]
    [System.Serializable]
    public class S2CLogin : IExtensible
    {
        /// <summary>
        /// protobuf-net builds the object through this parameterless constructor and then
        /// overwrites only the tags found in the stream, so the field initializers below become the
        /// values of every absent tag.
        /// </summary>
        public S2CLogin()
        {
        }

        /// <summary>
        /// Starts as string.Empty, which matches DefaultValue(""), so an unset key reads as ""
        /// rather than null. Because the value equals the declared default, it is not written at
        /// all.
        /// </summary>
        private string _primarykey = string.Empty;

        /// <summary>
        /// Strings use DataFormat.Default, which writes a length prefix followed by UTF-8 bytes
        /// under tag 1. The Name text only feeds schema output; renaming the property leaves the
        /// binary form unchanged as long as the number stays 1.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"primarykey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string primarykey
        {
            get { return _primarykey; }
            // Assigning null is also left off the wire, so the receiver ends up with the
            // initializer's "" rather than null.
            set { _primarykey = value; }
        }

        private string _nickname = string.Empty;

        [ProtoMember(2, IsRequired = false, Name = @"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        private string _matchurl = string.Empty;

        [ProtoMember(3, IsRequired = false, Name = @"matchurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string matchurl
        {
            get { return _matchurl; }
            set { _matchurl = value; }
        }

        /// <summary>
        /// Nested members default to null. A null reference is not serialized, so a receiver that
        /// finds no tag 4 keeps null here.
        /// </summary>
        private PbCurrency _pbCurrency = null;

        /// <summary>
        /// With DataFormat.Default on a class-typed member, the value is encoded according to
        /// PbCurrency's own layout and nested under tag 4.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"pbCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PbCurrency pbCurrency
        {
            get { return _pbCurrency; }
            set { _pbCurrency = value; }
        }

        private PbUserExtra _userExtra = null;

        [ProtoMember(5, IsRequired = false, Name = @"userExtra", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PbUserExtra userExtra
        {
            get { return _userExtra; }
            set { _userExtra = value; }
        }

        private PbUserStatistics _userStatistics = null;

        [ProtoMember(6, IsRequired = false, Name = @"userStatistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PbUserStatistics userStatistics
        {
            get { return _userStatistics; }
            set { _userStatistics = value; }
        }

        private PbUserLevel _userLevel = null;

        [ProtoMember(7, IsRequired = false, Name = @"userLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PbUserLevel userLevel
        {
            get { return _userLevel; }
            set { _userLevel = value; }
        }

        private PbUserCharacter _userCharacter = null;

        [ProtoMember(8, IsRequired = false, Name = @"userCharacter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PbUserCharacter userCharacter
        {
            get { return _userCharacter; }
            set { _userCharacter = value; }
        }

        private PbUserStorage _userStorage = null;

        [ProtoMember(9, IsRequired = false, Name = @"userStorage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PbUserStorage userStorage
        {
            get { return _userStorage; }
            set { _userStorage = value; }
        }

        /// <summary>
        /// A bool travels as a one-byte varint. True is written under tag 10, but false equals the
        /// declared default and is omitted, so absent and false cannot be told apart.
        /// </summary>
        private bool _isTeached = false;

        [ProtoMember(10, IsRequired = false, Name = @"isTeached", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isTeached
        {
            get { return _isTeached; }
            set { _isTeached = value; }
        }

        /// <summary>
        /// Like the other reference members, this stays null unless the sender filled it in.
        /// </summary>
        private ServerInfo _serverInfo = null;

        [ProtoMember(11, IsRequired = false, Name = @"serverInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ServerInfo serverInfo
        {
            get { return _serverInfo; }
            set { _serverInfo = value; }
        }

        private bool _isNewUser = false;

        [ProtoMember(12, IsRequired = false, Name = @"isNewUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isNewUser
        {
            get { return _isNewUser; }
            set { _isNewUser = value; }
        }

        private PBUserSign _userSign = null;

        [ProtoMember(13, IsRequired = false, Name = @"userSign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBUserSign userSign
        {
            get { return _userSign; }
            set { _userSign = value; }
        }

        private PBUserLeaderboard _userLeaderboard = null;

        [ProtoMember(14, IsRequired = false, Name = @"userLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBUserLeaderboard userLeaderboard
        {
            get { return _userLeaderboard; }
            set { _userLeaderboard = value; }
        }

        private PBUserTitle _userTitle = null;

        [ProtoMember(15, IsRequired = false, Name = @"userTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBUserTitle userTitle
        {
            get { return _userTitle; }
            set { _userTitle = value; }
        }

        private PBUserBarrage _userBarrage = null;

        [ProtoMember(16, IsRequired = false, Name = @"userBarrage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBUserBarrage userBarrage
        {
            get { return _userBarrage; }
            set { _userBarrage = value; }
        }

        private PBUserInvite _userInvite = null;

        [ProtoMember(17, IsRequired = false, Name = @"userInvite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBUserInvite userInvite
        {
            get { return _userInvite; }
            set { _userInvite = value; }
        }

        /// <summary>
        /// The same empty-string default as the other strings applies, so an account with no value
        /// here sends nothing for tag 18.
        /// </summary>
        private string _faceBookId = string.Empty;

        [ProtoMember(18, IsRequired = false, Name = @"faceBookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string faceBookId
        {
            get { return _faceBookId; }
            set { _faceBookId = value; }
        }

        private PBUserShare _userShare = null;

        [ProtoMember(19, IsRequired = false, Name = @"userShare", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBUserShare userShare
        {
            get { return _userShare; }
            set { _userShare = value; }
        }

        private PBUserTrack _userTrack = null;

        [ProtoMember(20, IsRequired = false, Name = @"userTrack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBUserTrack userTrack
        {
            get { return _userTrack; }
            set { _userTrack = value; }
        }

        /// <summary>
        /// Ints start at 0 and 0 is never written. Only a nonzero multiple adds bytes to the
        /// message.
        /// </summary>
        private int _goldMultiple = default(int);

        /// <summary>
        /// TwosComplement is the plain int32 varint. 3 takes one byte after the key, while -1 takes
        /// ten because negative values are sign-extended to 64 bits. The key for tag 21 is 21*8+0 =
        /// 168, which is at least 128 and so needs two bytes. Every tag from 16 upward has a
        /// two-byte key, and tags 1-15 fit in one.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"goldMultiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int goldMultiple
        {
            get { return _goldMultiple; }
            set { _goldMultiple = value; }
        }

        private bool _shieldAdvertisement = false;

        [ProtoMember(22, IsRequired = false, Name = @"shieldAdvertisement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool shieldAdvertisement
        {
            get { return _shieldAdvertisement; }
            set { _shieldAdvertisement = value; }
        }

        private PBUserActive _userActive = null;

        [ProtoMember(23, IsRequired = false, Name = @"userActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBUserActive userActive
        {
            get { return _userActive; }
            set { _userActive = value; }
        }

        /// <summary>
        /// Readonly, so the list object is never replaced. Deserialization adds each incoming id to
        /// it. Deserializing into an instance that already holds ids appends to them instead of
        /// clearing them first.
        /// </summary>
        private readonly List<int> _chargeIds = new List<int>();

        /// <summary>
        /// Lists carry no DefaultValue or IsRequired. An empty list writes nothing. IsPacked is not
        /// set, so each id gets its own tag-24 key: ids 5 and 7 become two separate entries rather
        /// than one packed block.
        /// </summary>
        [ProtoMember(24, Name = @"chargeIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> chargeIds
        {
            // There is no setter. Callers change the contents through Add, Clear and similar calls
            // on the returned list.
            get { return _chargeIds; }
        }

        /// <summary>
        /// Another zero-default int at tag 25. The note on two-byte keys applies here too.
        /// </summary>
        private int _score = default(int);

        [ProtoMember(25, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        private PBUserVip _userVip = null;

        [ProtoMember(26, IsRequired = false, Name = @"userVip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBUserVip userVip
        {
            get { return _userVip; }
            set { _userVip = value; }
        }

        private PBUserActivity _userActivity = null;

        [ProtoMember(27, IsRequired = false, Name = @"userActivity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBUserActivity userActivity
        {
            get { return _userActivity; }
            set { _userActivity = value; }
        }

        /// <summary>
        /// The member type is another message class, and it is nested here the same way as the
        /// Pb-prefixed types.
        /// </summary>
        private S2CUserVoucher _userVoucher = null;

        [ProtoMember(28, IsRequired = false, Name = @"userVoucher", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public S2CUserVoucher userVoucher
        {
            get { return _userVoucher; }
            set { _userVoucher = value; }
        }

        private S2CServerOpens _serverOpens = null;

        [ProtoMember(29, IsRequired = false, Name = @"serverOpens", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public S2CServerOpens serverOpens
        {
            get { return _serverOpens; }
            set { _serverOpens = value; }
        }

        /// <summary>
        /// Holds fields read from the stream whose tags this class does not declare. It stays null
        /// until protobuf-net asks for it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Delegates to Extensible, which creates the holder on a call with createIfMissing true
        /// and otherwise returns the current value, possibly null. Because unknown tags are kept, a
        /// message from a newer schema can be passed along with those tags intact. The explicit
        /// interface form keeps the method off the public surface.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a single name at tag 1. An empty name equals the default, so the serialized message
    /// can be zero bytes long.
    /// </summary>
    [ProtoContract(Name = "C2SChangeName")]
    [System.Serializable]
    public class C2SChangeName : IExtensible
    {
        public C2SChangeName()
        {
        }

        private string _name = string.Empty;

        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three members at tags 1-3. When success and isUnlawful are both false and name is empty,
    /// nothing is written, and the receiver sees every default.
    /// </summary>
    [ProtoContract(Name = "S2CChangeName_Ret")]
    [System.Serializable]
    public class S2CChangeName_Ret : IExtensible
    {
        public S2CChangeName_Ret()
        {
        }

        private bool _success = false;

        [ProtoMember(1, IsRequired = false, Name = @"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }

        private string _name = string.Empty;

        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Same bool handling as success: only a true value reaches the wire.
        /// </summary>
        private bool _isUnlawful = false;

        [ProtoMember(3, IsRequired = false, Name = @"isUnlawful", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isUnlawful
        {
            get { return _isUnlawful; }
            set { _isUnlawful = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds an int at tag 1 and a bool at tag 2. A sceneId of 0 and a false isFree are both
    /// omitted, so an empty payload decodes as scene 0 and not free.
    /// </summary>
    [ProtoContract(Name = "C2SUnlockObject")]
    [System.Serializable]
    public class C2SUnlockObject : IExtensible
    {
        public C2SUnlockObject()
        {
        }

        /// <summary>
        /// Zero default, so scene 0 is sent as nothing.
        /// </summary>
        private int _sceneId = default(int);

        [ProtoMember(1, IsRequired = false, Name = @"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }

        private bool _isFree = false;

        [ProtoMember(2, IsRequired = false, Name = @"isFree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isFree
        {
            get { return _isFree; }
            set { _isFree = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Tag numbers are scoped per message. sceneId is tag 3 here but tag 1 in the class above, so
    /// the two layouts cannot be read as each other.
    /// </summary>
    [ProtoContract(Name = "S2CUnlockObject")]
    [System.Serializable]
    public class S2CUnlockObject : IExtensible
    {
        public S2CUnlockObject()
        {
        }

        private bool _success = false;

        [ProtoMember(1, IsRequired = false, Name = @"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }

        /// <summary>
        /// Zero-default int at tag 2. An objId of 0 is not written.
        /// </summary>
        private int _objId = default(int);

        [ProtoMember(2, IsRequired = false, Name = @"objId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int objId
        {
            get { return _objId; }
            set { _objId = value; }
        }

        private int _sceneId = default(int);

        [ProtoMember(3, IsRequired = false, Name = @"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Its only content is a repeated int list at tag 1. With the list empty, the message
    /// serializes to zero bytes.
    /// </summary>
    [ProtoContract(Name = "pbUserShapeUpdate")]
    [System.Serializable]
    public class pbUserShapeUpdate : IExtensible
    {
        public pbUserShapeUpdate()
        {
        }

        /// <summary>
        /// The same readonly-list rules apply as for chargeIds: contents are appended during
        /// reading and written one tag-1 entry per element.
        /// </summary>
        private readonly List<int> _shapeList = new List<int>();

        [ProtoMember(1, Name = @"shapeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> shapeList
        {
            get { return _shapeList; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a success flag at tag 1 with an int at tag 2. Both are omitted when they hold false
    /// and 0.
    /// </summary>
    [ProtoContract(Name = "S2CChangNameColor")]
    [System.Serializable]
    public class S2CChangNameColor : IExtensible
    {
        public S2CChangNameColor()
        {
        }

        private bool _success = false;

        [ProtoMember(1, IsRequired = false, Name = @"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }

        private int _colorId = default(int);

        [ProtoMember(2, IsRequired = false, Name = @"colorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int colorId
        {
            get { return _colorId; }
            set { _colorId = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sends a string at tag 1 and a flag at tag 2. An empty roomId is not written, so the receiver
    /// cannot tell an empty id from a missing one.
    /// </summary>
    [ProtoContract(Name = "C2SCreatOrJoinRoom")]
    [System.Serializable]
    public class C2SCreatOrJoinRoom : IExtensible
    {
        public C2SCreatOrJoinRoom()
        {
        }

        private string _roomId = string.Empty;

        [ProtoMember(1, IsRequired = false, Name = @"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }

        /// <summary>
        /// Only true is written, and false is implied when tag 2 is absent.
        /// </summary>
        private bool _isContainAi = false;

        [ProtoMember(2, IsRequired = false, Name = @"isContainAi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isContainAi
        {
            get { return _isContainAi; }
            set { _isContainAi = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns two strings at tags 1 and 2. Each is omitted when empty.
    /// </summary>
    [ProtoContract(Name = "S2CCreatOrJoinRoom")]
    [System.Serializable]
    public class S2CCreatOrJoinRoom : IExtensible
    {
        public S2CCreatOrJoinRoom()
        {
        }

        /// <summary>
        /// The literal "" is the same value as string.Empty, so it matches DefaultValue("") and the
        /// omit-when-empty rule holds as for the other strings.
        /// </summary>
        private string _fightServer = "";

        [ProtoMember(1, IsRequired = false, Name = @"fightServer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fightServer
        {
            get { return _fightServer; }
            set { _fightServer = value; }
        }

        private string _roomId = "";

        [ProtoMember(2, IsRequired = false, Name = @"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three independent strings at tags 1-3. Any one left empty is skipped, and the receiver's
    /// initializer restores "".
    /// </summary>
    [ProtoContract(Name = "S2CUpdateInfo")]
    [System.Serializable]
    public class S2CUpdateInfo : IExtensible
    {
        public S2CUpdateInfo()
        {
        }

        private string _androidUrl = string.Empty;

        [ProtoMember(1, IsRequired = false, Name = @"androidUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string androidUrl
        {
            get { return _androidUrl; }
            set { _androidUrl = value; }
        }

        private string _iosUrl = string.Empty;

        [ProtoMember(2, IsRequired = false, Name = @"iosUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string iosUrl
        {
            get { return _iosUrl; }
            set { _iosUrl = value; }
        }

        /// <summary>
        /// Same empty-string default and omission as the two strings above.
        /// </summary>
        private string _info = string.Empty;

        [ProtoMember(3, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string info
        {
            get { return _info; }
            set { _info = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Its single int sits at tag 1. A type of 0 is not written, so the message can be empty and
    /// still decodes to 0.
    /// </summary>
    [ProtoContract(Name = "C2SChatShare")]
    [System.Serializable]
    public class C2SChatShare : IExtensible
    {
        public C2SChatShare()
        {
        }

        private int _type = default(int);

        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two zero-default ints at tags 1 and 2. A value of 0 in either is left out, and a negative
    /// one would cost ten bytes as explained for goldMultiple.
    /// </summary>
    [ProtoContract(Name = "S2CShareResponse")]
    [System.Serializable]
    public class S2CShareResponse : IExtensible
    {
        public S2CShareResponse()
        {
        }

        private int _shareGlodCount = default(int);

        [ProtoMember(1, IsRequired = false, Name = @"shareGlodCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shareGlodCount
        {
            get { return _shareGlodCount; }
            set { _shareGlodCount = value; }
        }

        private int _todayShareGlod = default(int);

        [ProtoMember(2, IsRequired = false, Name = @"todayShareGlod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int todayShareGlod
        {
            get { return _todayShareGlod; }
            set { _todayShareGlod = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds one int at tag 1, with the same zero-omission as C2SChatShare.
    /// </summary>
    [ProtoContract(Name = "C2SRandomName")]
    [System.Serializable]
    public class C2SRandomName : IExtensible
    {
        public C2SRandomName()
        {
        }

        private int _type = default(int);

        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns one string at tag 1. An empty result is not written.
    /// </summary>
    [ProtoContract(Name = "S2CRandomName")]
    [System.Serializable]
    public class S2CRandomName : IExtensible
    {
        public S2CRandomName()
        {
        }

        private string _randomName = string.Empty;

        [ProtoMember(1, IsRequired = false, Name = @"randomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string randomName
        {
            get { return _randomName; }
            set { _randomName = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Its only member is an int at tag 1. A chargeId of 0 is indistinguishable from an absent one.
    /// </summary>
    [ProtoContract(Name = "S2CChargeSuc")]
    [System.Serializable]
    public class S2CChargeSuc : IExtensible
    {
        public S2CChargeSuc()
        {
        }

        private int _chargeId = default(int);

        [ProtoMember(1, IsRequired = false, Name = @"chargeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chargeId
        {
            get { return _chargeId; }
            set { _chargeId = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two ints at tags 1 and 2, each omitted at 0. The receiver reads a missing value as 0.
    /// </summary>
    [ProtoContract(Name = "S2CMatchPatternSeconds")]
    [System.Serializable]
    public class S2CMatchPatternSeconds : IExtensible
    {
        public S2CMatchPatternSeconds()
        {
        }

        private int _iceSecond = default(int);

        [ProtoMember(1, IsRequired = false, Name = @"iceSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iceSecond
        {
            get { return _iceSecond; }
            set { _iceSecond = value; }
        }

        private int _normalSecond = default(int);

        [ProtoMember(2, IsRequired = false, Name = @"normalSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int normalSecond
        {
            get { return _normalSecond; }
            set { _normalSecond = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds two repeated lists that share the nested PBNotice element type. Each element is
    /// written as its own length-delimited entry under tag 1 or tag 2, and the order within each
    /// list is kept.
    /// </summary>
    [ProtoContract(Name = "S2CNoticeMsg")]
    [System.Serializable]
    public class S2CNoticeMsg : IExtensible
    {
        public S2CNoticeMsg()
        {
        }

        /// <summary>
        /// The nested contract has its own tag space: title at 1 and content at 2. The Name given
        /// here is the schema name used for the nested type.
        /// </summary>
        [ProtoContract(Name = @"PBNotice")]
        [System.Serializable]
        public class PBNotice : IExtensible
        {
            public PBNotice()
            {
            }

            /// <summary>
            /// An empty title is not written. A notice with both strings empty becomes a
            /// zero-length entry, which still adds one element to the list when read.
            /// </summary>
            private string _title = string.Empty;

            [ProtoMember(1, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string title
            {
                get { return _title; }
                set { _title = value; }
            }

            private string _content = string.Empty;

            [ProtoMember(2, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string content
            {
                get { return _content; }
                set { _content = value; }
            }

            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Readonly and filled by appending during deserialization, so reading into a reused
        /// instance adds to the notices already present.
        /// </summary>
        private readonly List<PBNotice> _noticeList = new List<PBNotice>();

        [ProtoMember(1, Name = @"noticeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PBNotice> noticeList
        {
            get { return _noticeList; }
        }

        private readonly List<PBNotice> _englishNoticeList = new List<PBNotice>();

        /// <summary>
        /// Same element type and rules as noticeList, under tag 2. The two lists are filled and
        /// read independently of each other.
        /// </summary>
        [ProtoMember(2, Name = @"englishNoticeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PBNotice> englishNoticeList
        {
            get { return _englishNoticeList; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one int at tag 1. A titleId of 0 is omitted and decodes as 0.
    /// </summary>
    [ProtoContract(Name = "C2SUseTitle")]
    [System.Serializable]
    public class C2SUseTitle : IExtensible
    {
        public C2SUseTitle()
        {
        }

        private int _titleId = default(int);

        [ProtoMember(1, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int titleId
        {
            get { return _titleId; }
            set { _titleId = value; }
        }

        /// <summary>
        /// Same lazily created extension holder as in every other message in this namespace.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
