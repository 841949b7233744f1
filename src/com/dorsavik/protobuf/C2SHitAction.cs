/*
 * Carries two id strings and three integers, p1 to p3, in a protobuf-net message. Every member is
 * optional on the wire: an empty string or a zero integer is not written, so a receiver cannot
 * tell zero from unset. The integers use plain varints, so small non-negative values are cheap and
 * negatives are costly.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2SHitAction")]
public class C2SHitAction : global::ProtoBuf.IExtensible
{
    public C2SHitAction() {}
    
    /// <summary>
    /// The field numbers put beAttackerId first and attackerId second, the reverse of
    /// C2SBombAction; the numbers, not the property order, have to match the peer's schema.
    /// </summary>
    private string _beAttackerId = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"beAttackerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string beAttackerId
    {
      get { return _beAttackerId; }
      set { _beAttackerId = value; }
    }
    private string _attackerId = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attackerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string attackerId
    {
      get { return _attackerId; }
      set { _attackerId = value; }
    }
    /// <summary>
    /// Written as a varint under tag 0x18: p1 = 300 becomes 0x18 0xAC 0x02, while any negative
    /// value is sign-extended to ten bytes.
    /// </summary>
    private int _p1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"p1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int p1
    {
      get { return _p1; }
      set { _p1 = value; }
    }
  
    private int _p2;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"p2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int p2
    {
      get { return _p2; }
      set { _p2 = value; }
    }
  
    private int _p3;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"p3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int p3
    {
      get { return _p3; }
      set { _p3 = value; }
    }
  
  private global::ProtoBuf.IExtension extensionObject;
  
   IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
