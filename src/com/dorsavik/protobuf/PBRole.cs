/*
 * Holds a roleType, an hp value, a cosPlayId and a nested PBPosition, numbered 1 to 4, as a
 * protobuf-net message that PBHideUser embeds. The three integers are varints left out when zero,
 * and the position is left out when null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRole")]
public class PBRole : global::ProtoBuf.IExtensible
{
    public PBRole() {}
    
    private int _roleType;
    /// <summary>
    /// The explicit default(int) is the same 0 the other fields get implicitly, so an hp of 0 is
    /// never written and reads back as 0.
    /// </summary>
    private int _hp = default(int);
    private int _cosPlayId;
    private PBPosition _position = null;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int roleType
    {
      get { return _roleType; }
      set { _roleType = value; }
    }
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cosPlayId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int cosPlayId
    {
      get { return _cosPlayId; }
      set { _cosPlayId = value; }
    }
  
    /// <summary>
    /// A separate position from the one in PBAi; when both a role and an ai are present in
    /// PBHideUser, each carries its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(PBPosition))]
    public PBPosition position
    {
      get { return _position; }
      set { _position = value; }
    }
  
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
