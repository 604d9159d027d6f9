/*
 * Defines protobuf-net message contracts for guild store buying and refreshing, guild supply and
 * guild broadcasts, which the library turns into protocol-buffer bytes and reads back. Optional
 * fields sit in nullable backing fields so that an unset field differs from a real zero. The
 * public property reads a fallback value, while the paired Specified flag and the
 * ShouldSerialize/Reset hooks tell the serializer whether to write the field. Every class here
 * also implements IExtensible, keeping fields it does not declare in an extension object created
 * on demand.
 */
using System;
using System.ComponentModel;
using Object = System.Object;
using System.Xml.Serialization;
using ProtoBuf;
using scg = global::System.Collections.Generic;
namespace proto {
  #region message
  //MSG_CS_GuildStoreBuy
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CS_GuildStoreBuy")]
  public class MSG_CS_GuildStoreBuy : global::ProtoBuf.IExtensible
  {
    public MSG_CS_GuildStoreBuy() {}
    /// <summary>
    /// Null means field 1 was never set; 0 is a real index and is still written.
    /// </summary>
    private int? _goods_index;
    /// <summary>
    /// Field number 1 is the wire tag; TwosComplement writes a plain varint, so a negative index
    /// costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goods_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goods_index
    {
      // Unset reads as 0, so callers that must tell unset from 0 check goods_indexSpecified
      // instead.
      get { return _goods_index ?? default(int); }
      set { _goods_index = value; }
    }
    /// <summary>
    /// Keeps the flag out of XML serialization and out of designer property grids; it mirrors the
    /// backing field rather than holding state of its own.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goods_indexSpecified
    {
      get { return _goods_index != null; }
      set
      {
        // Acts only when the requested state differs from the current one. Turning the flag on
        // while null stores the getter's 0, so the field is then sent as 0. Turning it off while
        // set clears it to null. Any other case leaves the value alone, e.g. setting true on an
        // index of 5 keeps 5.
        if (value == (_goods_index == null))
          _goods_index = value ? this.goods_index : (int?)null;
      }
    }
    /// <summary>
    /// protobuf-net and System.ComponentModel find these two methods by the ShouldSerialize/Reset
    /// name pattern; returning false here leaves the field out of the bytes.
    /// </summary>
    private bool ShouldSerializegoods_index() { return goods_indexSpecified; }
    private void Resetgoods_index() { goods_indexSpecified = false; }

    /// <summary>
    /// Holds unknown fields read from the wire so they can be written back; stays null until
    /// GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    //MSG_CS_GuildStoreRefresh
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_GuildStoreRefresh")]
    public class MSG_CS_GuildStoreRefresh : global::ProtoBuf.IExtensible {
      /// <summary>
      /// No members: the request is the message type alone, and it encodes to zero bytes unless
      /// extension data was kept.
      /// </summary>
      public MSG_CS_GuildStoreRefresh() { }

      private global::ProtoBuf.IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //MSG_SC_GuildStoreRefresh
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_GuildStoreRefresh")]
    public class MSG_SC_GuildStoreRefresh : global::ProtoBuf.IExtensible {
      public MSG_SC_GuildStoreRefresh() { }

      private global::ProtoBuf.IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //MSG_CS_GuildAddSupply
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_GuildAddSupply")]
    public class MSG_CS_GuildAddSupply : global::ProtoBuf.IExtensible {
      public MSG_CS_GuildAddSupply() { }
      private global::ProtoBuf.IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //MSG_SC_GuildAddSupply
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_SC_GuildAddSupply")]
    public class MSG_SC_GuildAddSupply : global::ProtoBuf.IExtensible {
      public MSG_SC_GuildAddSupply() { }
      /// <summary>
      /// supply, unit_value and award_unit_value follow the goods_index pattern as fields 1, 2 and
      /// 3; each reads 0 when unset and is written only once specified.
      /// </summary>
      private int? _supply;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"supply", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int supply
      {
        get { return _supply ?? default(int); }
        set { _supply = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool supplySpecified
      {
        get { return _supply != null; }
        set
        {
          if (value == (_supply == null))
            _supply = value ? this.supply : (int?)null;
        }
      }
      private bool ShouldSerializesupply() { return supplySpecified; }
      private void Resetsupply() { supplySpecified = false; }
      private int? _unit_value;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"unit_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int unit_value
      {
        get { return _unit_value ?? default(int); }
        set { _unit_value = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool unit_valueSpecified
      {
        get { return _unit_value != null; }
        set
        {
          if (value == (_unit_value == null))
            _unit_value = value ? this.unit_value : (int?)null;
        }
      }
      private bool ShouldSerializeunit_value() { return unit_valueSpecified; }
      private void Resetunit_value() { unit_valueSpecified = false; }

      private int? _award_unit_value;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"award_unit_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int award_unit_value
      {
        get { return _award_unit_value ?? default(int); }
        set { _award_unit_value = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool award_unit_valueSpecified
      {
        get { return _award_unit_value != null; }
        set
        {
          if (value == (_award_unit_value == null))
            _award_unit_value = value ? this.award_unit_value : (int?)null;
        }
      }
      private bool ShouldSerializeaward_unit_value() { return award_unit_valueSpecified; }
      private void Resetaward_unit_value() { award_unit_valueSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    //MSG_CS_GuildBroadCastMsg
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MSG_CS_GuildBroadCastMsg")]
    public class MSG_CS_GuildBroadCastMsg : global::ProtoBuf.IExtensible {
      public MSG_CS_GuildBroadCastMsg() { }
      /// <summary>
      /// Nullable so that an unset type stays off the wire instead of being sent as 0.
      /// </summary>
      private MSG_CS_GuildBroadCastMsg.MsgType? _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public MSG_CS_GuildBroadCastMsg.MsgType type {
        // Unset reads as MAIL, the member with wire value 0, so an unset type and an explicit MAIL
        // look the same here; typeSpecified separates them.
        get { return _type ?? MSG_CS_GuildBroadCastMsg.MsgType.MAIL; }
        set { _type = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool typeSpecified {
        get { return _type != null; }
        set {
          // Turning the flag on while unset stores MAIL; turning it off clears the choice.
          if (value == (_type == null))
            _type = value ? this.type : (MSG_CS_GuildBroadCastMsg.MsgType?)null;
        }
      }
      private bool ShouldSerializetype() { return typeSpecified; }
      private void Resettype() { typeSpecified = false; }

      private string _msg;
      /// <summary>
      /// The default format for a string is length-prefixed UTF-8 under tag 2.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string msg {
        // Unset reads as the getter's fallback text; assigning null directly also makes the field
        // unspecified, so it is not written.
        get { return _msg ?? ""; }
        set { _msg = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool msgSpecified {
        get { return _msg != null; }
        set {
          // Turning the flag on while null stores the getter's fallback text, which is then
          // written as a field of zero length.
          if (value == (_msg == null)) 
            _msg = value ? this.msg : (string)null;
        }
      }
      private bool ShouldSerializemsg() { return msgSpecified; }
      private void Resetmsg() { msgSpecified = false; }

      private global::ProtoBuf.IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #region Nested enum MsgType
      /// <summary>
      /// ProtoEnum's Value fixes the number written for each name, separately from the C# constant.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name = @"MsgType")]
      public enum MsgType
      {
            [global::ProtoBuf.ProtoEnum(Name = @"MAIL", Value = 0)]
            MAIL = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"PUSH", Value = 1)]
            PUSH = 1,

            // Named only by the game. Mail and Push are its names of MAIL and PUSH; the serializer
            // writes and reads the field's two members as FREE_APPLY and NEED_CHECK_APPLY_LIST, so
            // they take MAIL's and PUSH's numbers, in that order.
            [global::ProtoBuf.ProtoEnum(Name=@"FREE_APPLY", Value=0)]
            FREE_APPLY = 0,

            [global::ProtoBuf.ProtoEnum(Name=@"NEED_CHECK_APPLY_LIST", Value=1)]
            NEED_CHECK_APPLY_LIST = 1,

            [global::ProtoBuf.ProtoEnum(Name=@"Mail", Value=0)]
            Mail = 0,

            [global::ProtoBuf.ProtoEnum(Name=@"Push", Value=1)]
            Push = 1
      }
      #endregion
  
    }
    #endregion
}
