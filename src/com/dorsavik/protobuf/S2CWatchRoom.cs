/*
 * Carries a list of PBHideUser entries (field 1) and a second integer (field 2) in a protobuf-net
 * message, the same first two fields that S2CRoleAllot uses.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2CWatchRoom")]
public class S2CWatchRoom : global::ProtoBuf.IExtensible
{
    public S2CWatchRoom() {}
    
    /// <summary>
    /// A readonly list exposed without a setter: decoding appends each tag-0x0A entry to it, and an
    /// empty list adds nothing to the encoded bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBHideUser> _users = new global::System.Collections.Generic.List<PBHideUser>();
    [global::ProtoBuf.ProtoMember(1, Name=@"users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBHideUser> users
    {
      get { return _users; }
    }
  
    /// <summary>
    /// Varint under tag 0x10; 0 is omitted.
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
  
   IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
