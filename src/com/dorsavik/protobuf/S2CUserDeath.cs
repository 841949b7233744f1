/*
 * Reports one hiderId and one seekerId together with five integers, hiderNum, killNum, second,
 * continueKill and seekerNum, numbered 1 to 7 in a protobuf-net message. Every member is optional
 * and omitted at its default, so an integer that is 0 does not appear in the encoded bytes.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2CUserDeath")]
public class S2CUserDeath : global::ProtoBuf.IExtensible
{
    public S2CUserDeath() {}
    
    /// <summary>
    /// hiderId comes first as field 1 and seekerId second as field 2; both are length-delimited,
    /// with tags 0x0A and 0x12.
    /// </summary>
    private string _hiderId = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hiderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string hiderId
    {
      get { return _hiderId; }
      set { _hiderId = value; }
    }
    private string _seekerId = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seekerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string seekerId
    {
      get { return _seekerId; }
      set { _seekerId = value; }
    }
    /// <summary>
    /// hiderNum is field 3 here, but seekerNum is field 7, not 4 as in S2CRoleAllot. The two
    /// messages share names but not numbering, so a handler must not decode one as the other.
    /// </summary>
    private int _hiderNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hiderNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int hiderNum
    {
      get { return _hiderNum; }
      set { _hiderNum = value; }
    }
  
    private int _killNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int killNum
    {
      get { return _killNum; }
      set { _killNum = value; }
    }
  
    private int _second;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int second
    {
      get { return _second; }
      set { _second = value; }
    }
  
    /// <summary>
    /// Varint under tag 0x30; continueKill = 3 writes 0x30 0x03.
    /// </summary>
    private int _continueKill;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"continueKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int continueKill
    {
      get { return _continueKill; }
      set { _continueKill = value; }
    }
  
    /// <summary>
    /// Field 7, tag 0x38. New members must take numbers 8 and up, because reusing 1 to 7 would make
    /// existing readers misread them.
    /// </summary>
    private int _seekerNum;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"seekerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int seekerNum
    {
      get { return _seekerNum; }
      set { _seekerNum = value; }
    }
  private global::ProtoBuf.IExtension extensionObject;
  
   IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
