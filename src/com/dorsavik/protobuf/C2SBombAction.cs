/*
 * Holds two strings, attackerId as field 1 and beAttackerIds as field 2, in a protobuf-net message
 * contract. An empty string matches the DefaultValue and is left off the wire, so an unset field
 * reads back as "" rather than null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2SBombAction")]
public class C2SBombAction : global::ProtoBuf.IExtensible
{
    public C2SBombAction() {}
    
    private string _attackerId = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attackerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string attackerId
    {
      get { return _attackerId; }
      set { _attackerId = value; }
    }
    /// <summary>
    /// One string, not a repeated field: it is written once, as tag byte 0x12 followed by its UTF-8
    /// length and bytes.
    /// </summary>
    private string _beAttackerIds = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beAttackerIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string beAttackerIds
    {
      get { return _beAttackerIds; }
      set { _beAttackerIds = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
  
   IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
