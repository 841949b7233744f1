/*
 * Wraps a single integer, second, as field 1 of a protobuf-net message; a value of 0 is not
 * written, so a zero-second message encodes to no bytes at all.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2CWaitUser")]
public class S2CWaitUser : global::ProtoBuf.IExtensible
{
    public S2CWaitUser() {}
    
    /// <summary>
    /// Tag 0x08: second = 30 writes 0x08 0x1E.
    /// </summary>
    private int _second;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
