/*
 * Stores nine integers, p1 to p9 as fields 1 to 9, plus a userId string as field 10, in a
 * protobuf-net message that PBAi, PBRole, PBBuffPosition and C2SBombStartAction embed. Each
 * integer is a plain varint and is omitted when zero, so a newly constructed position serialises
 * to zero bytes. When nested and non-null, it still costs its tag and a length byte of 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBPosition")]
public class PBPosition : global::ProtoBuf.IExtensible
{
    public PBPosition() {}
    
    /// <summary>
    /// The backing fields sit ahead of the properties; the numbers in ProtoMember, not this order,
    /// decide where each value lands on the wire.
    /// </summary>
    private int _p1;
    private int _p2;
    private int _p3;
    private int _p4;
    private int _p5;
    private int _p6;
    private int _p7;
    private int _p8;
    private int _p9;
    private string _userId = string.Empty;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Tag 0x08: p1 = 150 writes 0x08 0x96 0x01, and p1 = -1 writes 0x08 followed by ten bytes,
    /// because TwosComplement sign-extends negatives to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"p1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int p1
    {
      get { return _p1; }
      set { _p1 = value; }
    }
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"p2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int p2
    {
      get { return _p2; }
      set { _p2 = value; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"p3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int p3
    {
      get { return _p3; }
      set { _p3 = value; }
    }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"p4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int p4
    {
      get { return _p4; }
      set { _p4 = value; }
    }
  
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"p5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int p5
    {
      get { return _p5; }
      set { _p5 = value; }
    }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"p6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int p6
    {
      get { return _p6; }
      set { _p6 = value; }
    }
  
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"p7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int p7
    {
      get { return _p7; }
      set { _p7 = value; }
    }
  
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"p8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int p8
    {
      get { return _p8; }
      set { _p8 = value; }
    }
  
    /// <summary>
    /// Tag 0x48. Each of p1 to p9 costs two bytes while its value is between 1 and 127, so nine
    /// such values take 18 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"p9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int p9
    {
      get { return _p9; }
      set { _p9 = value; }
    }
  
    /// <summary>
    /// Field 10 is length-delimited, which gives tag byte 0x52; an empty userId is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string userId
    {
      get { return _userId; }
      set { _userId = value; }
    }
  
   /// <summary>
   /// Unknown fields met while decoding land in extensionObject, which is created on demand when
   /// createIfMissing is true, and they are written back out on the next serialisation.
   /// </summary>
   IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
