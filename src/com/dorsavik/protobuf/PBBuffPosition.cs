/*
 * Ties a nested PBPosition (field 1) to an integer buffId (field 2) and a string id (field 3) in a
 * protobuf-net message. S2CBuffPosition sends a list of these, and C2SPickBuff carries its buffId
 * as a string instead, so the two ids do not share a wire type.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBBuffPosition")]
public class PBBuffPosition : global::ProtoBuf.IExtensible
{
    public PBBuffPosition() {}
    
    private PBPosition _position = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(PBPosition))]
    public PBPosition position
    {
      get { return _position; }
      set { _position = value; }
    }
  
    /// <summary>
    /// Varint under tag 0x10; a buffId of 0 cannot be told apart from an unset one, because zero is
    /// never written.
    /// </summary>
    private int _buffId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int buffId
    {
      get { return _buffId; }
      set { _buffId = value; }
    }
    /// <summary>
    /// Tag 0x1A; an empty id is omitted.
    /// </summary>
    private string _id = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
  
   IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
