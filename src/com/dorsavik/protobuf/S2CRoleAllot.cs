/*
 * Carries a list of PBHideUser entries (field 1) with three integers, second, hiderNum and
 * seekerNum (fields 2 to 4), in a protobuf-net message. Its first two fields match S2CWatchRoom
 * number for number, so either payload decodes as the other, with hiderNum and seekerNum reading 0
 * when taken from an S2CWatchRoom.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2CRoleAllot")]
public class S2CRoleAllot : global::ProtoBuf.IExtensible
{
    public S2CRoleAllot() {}
    
    /// <summary>
    /// Each user is written as its own length-prefixed entry under tag 0x0A. The list is never
    /// replaced, only filled, and deserialising into an existing instance appends to what is
    /// already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBHideUser> _users = new global::System.Collections.Generic.List<PBHideUser>();
    [global::ProtoBuf.ProtoMember(1, Name=@"users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBHideUser> users
    {
      get { return _users; }
    }
  
    private int _second;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int second
    {
      get { return _second; }
      set { _second = value; }
    }
    private int _hiderNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hiderNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int hiderNum
    {
      get { return _hiderNum; }
      set { _hiderNum = value; }
    }
  
    private int _seekerNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"seekerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
