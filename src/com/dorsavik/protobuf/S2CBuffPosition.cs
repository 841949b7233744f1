/*
 * Sends a repeated list of PBBuffPosition entries as field 1 of a protobuf-net message.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2CBuffPosition")]
public class S2CBuffPosition : global::ProtoBuf.IExtensible
{
    public S2CBuffPosition() {}
    
    /// <summary>
    /// Readonly and getter-only, so callers add to this list instead of replacing it; decoding
    /// appends each field-1 entry, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBBuffPosition> _buffs = new global::System.Collections.Generic.List<PBBuffPosition>();
    [global::ProtoBuf.ProtoMember(1, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBBuffPosition> buffs
    {
      get { return _buffs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
  
   IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
