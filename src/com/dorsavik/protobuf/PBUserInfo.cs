/*
 * Describes one user for the wire: userId and nickName strings, five integer settings (level,
 * colorId, titleId, barrageId, trackId) and a shieldAdvertisement flag, numbered 1 to 8 in a
 * protobuf-net message. Empty strings, zero integers and false are all omitted, so a freshly built
 * instance serialises to zero bytes, and a reader sees those same defaults for anything not sent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ProtoBuf.Meta;

namespace com.dorsavik.protobuf{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBUserInfo")]
public class PBUserInfo : global::ProtoBuf.IExtensible
{
    public PBUserInfo() {}
    
    /// <summary>
    /// Strings start empty, matching their DefaultValue of "", so an absent field decodes to "" and
    /// never to null.
    /// </summary>
    private string _userId = string.Empty;
    private string _nickName = string.Empty;
    /// <summary>
    /// The integers and the bool rely on the runtime's zero and false, so they match their
    /// DefaultValue without an initialiser.
    /// </summary>
    private int _level;
    private int _colorId;
    private int _titleId;
    private int _barrageId;
    private int _trackId;
    private bool _shieldAdvertisement;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string userId
    {
      get { return _userId; }
      set { _userId = value; }
    }
  
    /// <summary>
    /// Written as UTF-8 after tag 0x12 and a varint length, so a four-character ASCII name costs
    /// six bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string nickName
    {
      get { return _nickName; }
      set { _nickName = value; }
    }
  
    /// <summary>
    /// Varint under tag 0x18; values up to 127 take one byte after the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"colorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int colorId
    {
      get { return _colorId; }
      set { _colorId = value; }
    }
  
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int titleId
    {
      get { return _titleId; }
      set { _titleId = value; }
    }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"barrageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int barrageId
    {
      get { return _barrageId; }
      set { _barrageId = value; }
    }
  
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"trackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int trackId
    {
      get { return _trackId; }
      set { _trackId = value; }
    }
  
    /// <summary>
    /// A bool under tag 0x40; only true is written, as 0x40 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"shieldAdvertisement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool shieldAdvertisement
    {
      get { return _shieldAdvertisement; }
      set { _shieldAdvertisement = value; }
    }
  
   IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
