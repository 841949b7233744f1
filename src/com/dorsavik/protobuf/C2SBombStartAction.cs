/*
 * Pairs a userId string (field 1) with a nested PBPosition (field 2) in a protobuf-net message.
 * The position goes out as a length-prefixed sub-message only when it is not null, and a stream
 * without field 2 leaves it null, so readers must check it before use.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2SBombStartAction")]
public class C2SBombStartAction : global::ProtoBuf.IExtensible
{
    public C2SBombStartAction() {}
    
    private string _userId = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string userId
    {
      get { return _userId; }
      set { _userId = value; }
    }
    /// <summary>
    /// Null matches the DefaultValue of default(PBPosition), which is what keeps an unset position
    /// off the wire.
    /// </summary>
    private PBPosition _position = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(PBPosition))]
    public PBPosition position
    {
      get { return _position; }
      set { _position = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
  
   IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
