/*
 * Reports a userId string and four integers, hp, level, exp and gold, as fields 1 to 5 of a
 * protobuf-net message. A zero integer is never written, so a receiver cannot tell a value that
 * dropped to 0 from one the sender left unset; both read back as 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2CUserChange")]
public class S2CUserChange : global::ProtoBuf.IExtensible
{
    public S2CUserChange() {}
    
    /// <summary>
    /// Empty by default and left off the wire when empty.
    /// </summary>
    private string _userId = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string userId
    {
      get { return _userId; }
      set { _userId = value; }
    }
    /// <summary>
    /// Varint under tag 0x10: hp = 100 is 0x10 0x64, while a negative hp would take ten bytes after
    /// the tag.
    /// </summary>
    private int _hp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
  
    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
  
    private int _exp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
  
    /// <summary>
    /// Tag 0x28: gold = 1000 writes 0x28 0xE8 0x07, and any value at or above 2,097,152 needs four
    /// varint bytes.
    /// </summary>
    private int _gold;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
  private global::ProtoBuf.IExtension extensionObject;
  
   IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
