/*
 * Pairs a userId string (field 1) with a buffId string (field 2) in a protobuf-net message; each
 * starts empty, and an empty value is not written.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2SPickBuff")]
public class C2SPickBuff : global::ProtoBuf.IExtensible
{
    public C2SPickBuff() {}
    
    private string _userId = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string userId
    {
      get { return _userId; }
      set { _userId = value; }
    }
    /// <summary>
    /// A string here, whereas PBBuffPosition carries buffId as a varint int in field 2; the wire
    /// types differ, so passing a value between the two needs an explicit conversion.
    /// </summary>
    private string _buffId = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string buffId
    {
      get { return _buffId; }
      set { _buffId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
  
   IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
