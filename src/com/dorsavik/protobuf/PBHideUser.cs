/*
 * Gathers the data for one participant into a single protobuf-net message: an id, three nested
 * messages (PBUserInfo, PBRole, PBAi), killNum, second and their Total counterparts, an isDeath
 * flag, a UserState value and an invisible flag, numbered 1 to 11. S2CRoleAllot and S2CWatchRoom
 * each carry a list of these. Every member is optional: nulls, zeros, false and the listed
 * defaults are not written, so receivers must treat a missing nested message as null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBHideUser")]
public class PBHideUser : global::ProtoBuf.IExtensible
{
    public PBHideUser() {}
    
    /// <summary>
    /// All backing fields are declared here; the explicit default(...) initialisers give the same
    /// values the runtime would assign anyway.
    /// </summary>
    private string _id = string.Empty;
    private PBUserInfo _userInfo = null;
    private PBRole _role = null;
    private PBAi _ai = null;
    private int _killNum = default(int);
    private int _second = default(int);
    private bool _isDeath = default(bool);
    private int _killNumTotal = default(int);
    private int _secondTotal = default(int);
    private UserState _userState;
    private bool _invisible = default(bool);
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
  
    /// <summary>
    /// Sub-messages are written length-prefixed under their own tag (0x12 here) and only when
    /// non-null; a stream without them leaves the property null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(PBUserInfo))]
    public PBUserInfo userInfo
    {
      get { return _userInfo; }
      set { _userInfo = value; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(PBRole))]
    public PBRole role
    {
      get { return _role; }
      set { _role = value; }
    }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ai", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(PBAi))]
    public PBAi ai
    {
      get { return _ai; }
      set { _ai = value; }
    }
  
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int killNum
    {
      get { return _killNum; }
      set { _killNum = value; }
    }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int second
    {
      get { return _second; }
      set { _second = value; }
    }
  
    /// <summary>
    /// Bools are one-byte varints: true writes 0x38 0x01, and false writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isDeath", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool isDeath
    {
      get { return _isDeath; }
      set { _isDeath = value; }
    }
  
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"killNumTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int killNumTotal
    {
      get { return _killNumTotal; }
      set { _killNumTotal = value; }
    }
  
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"secondTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int secondTotal
    {
      get { return _secondTotal; }
      set { _secondTotal = value; }
    }
  
    /// <summary>
    /// Encoded as a varint of the enum's underlying value under tag 0x50. A value equal to
    /// UserState.NONE is skipped on write, and when the field is absent the property keeps the
    /// value the field was created with.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"userState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(UserState.NONE)]
    public UserState userState
    {
      get { return _userState; }
      set { _userState = value; }
    }
  
    /// <summary>
    /// Tag 0x58; field numbers up to 15 still fit in a one-byte tag, so this eleventh member costs
    /// no more to tag than the first.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"invisible", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool invisible
    {
      get { return _invisible; }
      set { _invisible = value; }
    }
  
   IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
