/*
 * Converts a family of widget messages to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter. Each Read overload pulls field headers until the current message or
 * sub-item ends. It creates the target object on the first field it meets, registers it with the
 * reader through NoteObject, and routes unrecognized field numbers into the object's extension
 * data. Each Write overload rejects derived runtime types, then emits fields in ascending
 * field-number order: a scalar when its Specified flag is set, a string when it is flagged and
 * non-null, and a list or nested message when the reference is non-null. Stored extension data
 * comes last. Nested messages are framed with StartSubItem/EndSubItem and handled by the Read or
 * Write overload chosen by the argument's static type.
 */
namespace DorneLix
{
  public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Decodes a Widget message. instance may be null, in which case the object is built when the
    /// first field arrives, or an existing object to merge into, whose scalars are overwritten as
    /// fields arrive. The result is never null: even a message with no fields yields a new Widget.
    /// </summary>
    static swc.Widget 
    Read(swc.Widget instance, ProtoBuf.ProtoReader source)
    {
      int fieldnumber;
      // ReadFieldHeader returns zero or less at the end of the stream or at the end of the
      // enclosing length-delimited sub-item. That is what stops this loop when the method runs as
      // a nested call for a sub-message.
      while((fieldnumber = source.ReadFieldHeader())>0)
      {
        switch(fieldnumber)
        {
          case 1:
          {
            // Lazy creation leaves a caller-supplied instance untouched. NoteObject registers a
            // newly built object with the reader straight away, before any of its fields or nested
            // sub-items are read; protobuf-net uses this registration for its reference tracking.
            if(instance==null)
            {
              instance = new swc.Widget();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.id = x;
            // The Specified flag records that the field was present on the wire, so an explicit 0
            // can be told apart from a field that never appeared.
            instance.idSpecified = true;
            break;
          }
          case 2:
          {
            if(instance==null)
            {
              instance = new swc.Widget();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.type = x;
            instance.typeSpecified = true;
            break;
          }
          case 3:
          {
            if(instance==null)
            {
              instance = new swc.Widget();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Repeated sub-messages start from the object's current list, or from a fresh empty
            // list when that is null.
            System.Collections.Generic.List<swc.EventDelegate> args = instance.event_delegates;
            if(args==null)
              args = new System.Collections.Generic.List<swc.EventDelegate>();
            // Each element arrives as its own length-delimited field 3 entry. The do/while reads
            // one element, then TryReadFieldHeader consumes the next header only if it carries the
            // same field number. A run of adjacent entries is therefore read in one pass, a
            // different header is left for the outer loop, and a later non-adjacent field 3 enters
            // this case again.
            fieldnumber = source.FieldNumber;
            do
            {
              // StartSubItem confines the reader to this element's length prefix, so the nested
              // Read sees end-of-message at the element boundary. Each element is decoded from a
              // null instance and so always produces a new EventDelegate, even for a zero-length
              // element.
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              swc.EventDelegate item = Read((swc.EventDelegate)null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              args.Add(item);
            }
            while(source.TryReadFieldHeader(fieldnumber));
            break;
          }
          case 4:
          {
            if(instance==null)
            {
              instance = new swc.Widget();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            byte[] x;
            // AppendBytes joins the incoming bytes onto the current data array rather than
            // replacing it. Repeated field 4 entries, or a merge into a populated instance,
            // accumulate: existing {1,2} plus wire bytes {3} gives {1,2,3}.
            x = ProtoBuf.ProtoReader.AppendBytes(instance.data, source);
            if(x!=null) instance.data = x;
            instance.dataSpecified = true;
            break;
          }
          case 5:
          {
            if(instance==null)
            {
              instance = new swc.Widget();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            bool x;
            x = source.ReadBoolean();
            instance.enabled = x;
            instance.enabledSpecified = true;
            break;
          }
          default:
          {
            if(instance==null)
            {
              instance = new swc.Widget();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Any field number not handled above is kept as raw extension data on the instance
            // instead of being dropped, so a Write that calls AppendExtensionData can emit it
            // again.
            source.AppendExtensionData(instance);
            break;
          }
        }
      }
      // This branch runs only when the message held no fields and no instance was passed in.
      // Building one here keeps the return value non-null.
      if(instance==null)
      {
        instance = new swc.Widget();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a WidgetAttackable. Its single known field, hp, travels under field number 3 as a
    /// varint, so its header byte is (3 &lt;&lt; 3) | 0 = 24. When hpSpecified is false, only
    /// extension data is written.
    /// </summary>
    static void 
    Write(swc.WidgetAttackable instance, ProtoBuf.ProtoWriter dest)
    {
      // A runtime type derived from WidgetAttackable is rejected with an exception rather than
      // written with this layout. The instance must be non-null, because GetType on null throws
      // NullReferenceException before anything is written.
      if(instance.GetType()!=typeof(swc.WidgetAttackable)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.WidgetAttackable), instance.GetType());
      if(instance.hpSpecified)
      {
        int x;
        x = instance.hp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(x, dest);
      }
      // Unknown fields captured by an earlier Read are emitted after the known ones, so a
      // read-then-write round trip keeps them.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the writer. Field 3 fills hp and sets hpSpecified, every other field number goes to
    /// extension data, and the instance is created lazily as in the other readers.
    /// </summary>
    static swc.WidgetAttackable 
    Read(swc.WidgetAttackable instance, ProtoBuf.ProtoReader source)
    {
      int fieldnumber;
      while((fieldnumber = source.ReadFieldHeader())>0)
      {
        switch(fieldnumber)
        {
          case 3:
          {
            if(instance==null)
            {
              instance = new swc.WidgetAttackable();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.hp = x;
            instance.hpSpecified = true;
            break;
          }
          default:
          {
            if(instance==null)
            {
              instance = new swc.WidgetAttackable();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
          }
        }
      }
      if(instance==null)
      {
        instance = new swc.WidgetAttackable();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a WidgetBubble. Floats use the Fixed32 wire type, so prob gets header byte (2
    /// &lt;&lt; 3) | 5 = 21, followed by the four bytes of the single-precision value. Integers use
    /// varints, and offset is a nested length-delimited message.
    /// </summary>
    static void 
    Write(swc.WidgetBubble instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType()!=typeof(swc.WidgetBubble)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.WidgetBubble), instance.GetType());
      // This token is shared by the nested-message block below and is assigned only when offset is
      // non-null.
      ProtoBuf.SubItemToken value;
      if(instance.typeSpecified)
      {
        int x;
        x = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(x, dest);
      }
      if(instance.probSpecified)
      {
        float x;
        x = instance.prob;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(x, dest);
      }
      {
        // ids is written unpacked, with every element getting its own field 3 varint header. For
        // ids = [7, 300] the bytes are 0x18 0x07 0x18 0xAC 0x02, because the header is 24 and 300
        // needs two varint bytes. A null or empty list writes nothing.
        System.Collections.Generic.List<int> array;
        array = instance.ids;
        if(array!=null)
          for (int i=0;i< array.Count;++i)
          {
            int x = array[i];
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(x, dest);
          }
      }
      {
        // offset becomes a length-delimited sub-message. StartSubItem opens the frame, the V2
        // overload of Write fills the body, and EndSubItem completes the length prefix. The three
        // calls must stay paired and in this order, or the frame is malformed.
        proto.V2 x;
        x = instance.offset;
        if (x!=null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
          value = ProtoBuf.ProtoWriter.StartSubItem(x, dest);
          Write(x, dest);
          ProtoBuf.ProtoWriter.EndSubItem(value, dest);
        }
      }
      // stay uses field 5 with Fixed32, header byte (5 << 3) | 5 = 45.
      if(instance.staySpecified)
      {
        float x;
        x = instance.stay;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(x, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a WidgetBubble with the same lazy-creation and extension-data rules as the Widget
    /// reader. Its Read accepts either encoding of the repeated ids field.
    /// </summary>
    static swc.WidgetBubble 
    Read(swc.WidgetBubble instance, ProtoBuf.ProtoReader source)
    {
      int fieldnumber;
      while((fieldnumber = source.ReadFieldHeader())>0)
      {
        switch(fieldnumber)
        {
          case 1:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubble();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.type = x;
            instance.typeSpecified = true;
            break;
          }
          case 2:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubble();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            float x;
            x = source.ReadSingle();
            instance.prob = x;
            instance.probSpecified = true;
            break;
          }
          case 3:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubble();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            System.Collections.Generic.List<int> args = instance.ids;
            if(args==null)
              args = new System.Collections.Generic.List<int>();
            // Repeated ints may arrive packed or unpacked, and the wire type of the current header
            // tells which. The packed form is a single length-delimited block of consecutive
            // varints, so WireType.String selects that branch.
            if(source.WireType==ProtoBuf.WireType.String)
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // HasSubValue stays true while bytes remain inside the packed block. For example,
              // 0x1A 0x03 0x07 0xAC 0x02 is header 26 ((3 << 3) | 2), length 3, and then the
              // values 7 and 300.
              while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                args.Add(source.ReadInt32());
              ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            else
            {
              // In the unpacked form there is one varint per field 3 header, and adjacent repeats
              // are drained by TryReadFieldHeader.
              fieldnumber = source.FieldNumber;
              do
                args.Add(source.ReadInt32());
              while(source.TryReadFieldHeader(fieldnumber));
            }
            break;
          }
          case 4:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubble();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // The existing offset, if any, is passed to the V2 Read, so incoming fields merge into
            // that object. The returned object is stored only when it is non-null.
            proto.V2 args = instance.offset;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            proto.V2 x = Read(args, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            if(x!=null)instance.offset = x;
            break;
          }
          case 5:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubble();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            float x;
            x = source.ReadSingle();
            instance.stay = x;
            instance.staySpecified = true;
            break;
          }
          default:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubble();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
          }
        }
      }
      if(instance==null)
      {
        instance = new swc.WidgetBubble();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a WidgetBubbleActor. It writes two nested messages (widget_static under field 1 and
    /// offset under field 4), varints for weapon, trigger_time and bubble_id, a Fixed32 float for
    /// stay, and a length-delimited string for clip.
    /// </summary>
    static void 
    Write(swc.WidgetBubbleActor instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType()!=typeof(swc.WidgetBubbleActor)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.WidgetBubbleActor), instance.GetType());
      ProtoBuf.SubItemToken value;
      {
        // widget_static is framed like any other sub-message, with header byte (1 << 3) | 2 = 10,
        // and is skipped entirely when null.
        swc.WidgetStatic x;
        x = instance.widget_static;
        if (x!=null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          value = ProtoBuf.ProtoWriter.StartSubItem(x, dest);
          Write(x, dest);
          ProtoBuf.ProtoWriter.EndSubItem(value, dest);
        }
      }
      if(instance.weaponSpecified)
      {
        int x;
        x = instance.weapon;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(x, dest);
      }
      if(instance.staySpecified)
      {
        float x;
        x = instance.stay;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(x, dest);
      }
      {
        proto.V2 x;
        x = instance.offset;
        if (x!=null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
          value = ProtoBuf.ProtoWriter.StartSubItem(x, dest);
          Write(x, dest);
          ProtoBuf.ProtoWriter.EndSubItem(value, dest);
        }
      }
      if(instance.trigger_timeSpecified)
      {
        int x;
        x = instance.trigger_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(x, dest);
      }
      if(instance.bubble_idSpecified)
      {
        int x;
        x = instance.bubble_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(x, dest);
      }
      // clip is written only when clipSpecified is set and the string is non-null. A flagged null
      // string produces no field at all.
      if(instance.clipSpecified)
      {
        string x;
        x = instance.clip;
        if (x!=null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(x, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a WidgetBubbleActor. The nested widget_static and offset are merged into any objects
    /// already present rather than replaced.
    /// </summary>
    static swc.WidgetBubbleActor 
    Read(swc.WidgetBubbleActor instance, ProtoBuf.ProtoReader source)
    {
      int fieldnumber;
      while((fieldnumber = source.ReadFieldHeader())>0)
      {
        switch(fieldnumber)
        {
          case 1:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubbleActor();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // The WidgetStatic overload of Read receives the current widget_static, so the
            // sub-message's fields overwrite or extend that object. A null result leaves the
            // member unchanged.
            swc.WidgetStatic args = instance.widget_static;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            swc.WidgetStatic x = Read(args, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            if(x!=null)instance.widget_static = x;
            break;
          }
          case 2:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubbleActor();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.weapon = x;
            instance.weaponSpecified = true;
            break;
          }
          case 3:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubbleActor();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            float x;
            x = source.ReadSingle();
            instance.stay = x;
            instance.staySpecified = true;
            break;
          }
          case 4:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubbleActor();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            proto.V2 args = instance.offset;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            proto.V2 x = Read(args, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            if(x!=null)instance.offset = x;
            break;
          }
          case 5:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubbleActor();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.trigger_time = x;
            instance.trigger_timeSpecified = true;
            break;
          }
          case 6:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubbleActor();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.bubble_id = x;
            instance.bubble_idSpecified = true;
            break;
          }
          case 7:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubbleActor();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            string x;
            x = source.ReadString();
            // A null string from the reader leaves the previous clip in place, but clipSpecified
            // is still set to true.
            if(x!=null)instance.clip = x;
            instance.clipSpecified = true;
            break;
          }
          default:
          {
            if(instance==null)
            {
              instance = new swc.WidgetBubbleActor();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
          }
        }
      }
      if(instance==null)
      {
        instance = new swc.WidgetBubbleActor();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a WidgetCombatBase. Its one known field, attr_id, is a varint under field 1, with
    /// header byte 8.
    /// </summary>
    static void 
    Write(swc.WidgetCombatBase instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType()!=typeof(swc.WidgetCombatBase)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.WidgetCombatBase), instance.GetType());
      if(instance.attr_idSpecified)
      {
        int x;
        x = instance.attr_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(x, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a WidgetCombatBase. Field 1 sets attr_id and its flag, and anything else is kept as
    /// extension data.
    /// </summary>
    static swc.WidgetCombatBase 
    Read(swc.WidgetCombatBase instance, ProtoBuf.ProtoReader source)
    {
      int fieldnumber;
      while((fieldnumber = source.ReadFieldHeader())>0)
      {
        switch(fieldnumber)
        {
          case 1:
          {
            if(instance==null)
            {
              instance = new swc.WidgetCombatBase();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.attr_id = x;
            instance.attr_idSpecified = true;
            break;
          }
          default:
          {
            if(instance==null)
            {
              instance = new swc.WidgetCombatBase();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
          }
        }
      }
      if(instance==null)
      {
        instance = new swc.WidgetCombatBase();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a WidgetConflictZone. name is a length-delimited string under field 1, range is a
    /// Fixed32 float under field 5, and the remaining settings are varints under fields 2, 3, 4, 6
    /// and 7.
    /// </summary>
    static void 
    Write(swc.WidgetConflictZone instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType()!=typeof(swc.WidgetConflictZone)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.WidgetConflictZone), instance.GetType());
      if(instance.nameSpecified)
      {
        string x;
        x = instance.name;
        // The string needs both its flag and a non-null value before a header is written, so a
        // header is never emitted without a body.
        if (x!=null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(x, dest);
        }
      }
      if(instance.capture_speedSpecified)
      {
        int x;
        x = instance.capture_speed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(x, dest);
      }
      if(instance.capture_excl_flagSpecified)
      {
        int x;
        x = instance.capture_excl_flag;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        // Int32 varints hold negative values sign-extended to 64 bits, so a value of -1 takes ten
        // bytes after the header while 1 takes one byte.
        ProtoBuf.ProtoWriter.WriteInt32(x, dest);
      }
      if(instance.capture_drop_speedSpecified)
      {
        int x;
        x = instance.capture_drop_speed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(x, dest);
      }
      if(instance.rangeSpecified)
      {
        float x;
        x = instance.range;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(x, dest);
      }
      if(instance.contri_ptsSpecified)
      {
        int x;
        x = instance.contri_pts;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(x, dest);
      }
      if(instance.seqSpecified)
      {
        int x;
        x = instance.seq;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(x, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a WidgetConflictZone. Each known field sets its value together with its Specified
    /// flag, so a later Write reproduces exactly the fields that were present.
    /// </summary>
    static swc.WidgetConflictZone 
    Read(swc.WidgetConflictZone instance, ProtoBuf.ProtoReader source)
    {
      int fieldnumber;
      while((fieldnumber = source.ReadFieldHeader())>0)
      {
        switch(fieldnumber)
        {
          case 1:
          {
            if(instance==null)
            {
              instance = new swc.WidgetConflictZone();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            string x;
            x = source.ReadString();
            // A null string keeps the previous name, but nameSpecified is still set to true.
            if(x!=null)instance.name = x;
            instance.nameSpecified = true;
            break;
          }
          case 2:
          {
            if(instance==null)
            {
              instance = new swc.WidgetConflictZone();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.capture_speed = x;
            instance.capture_speedSpecified = true;
            break;
          }
          case 3:
          {
            if(instance==null)
            {
              instance = new swc.WidgetConflictZone();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.capture_excl_flag = x;
            instance.capture_excl_flagSpecified = true;
            break;
          }
          case 4:
          {
            if(instance==null)
            {
              instance = new swc.WidgetConflictZone();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.capture_drop_speed = x;
            instance.capture_drop_speedSpecified = true;
            break;
          }
          case 5:
          {
            if(instance==null)
            {
              instance = new swc.WidgetConflictZone();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            float x;
            x = source.ReadSingle();
            instance.range = x;
            instance.rangeSpecified = true;
            break;
          }
          case 6:
          {
            if(instance==null)
            {
              instance = new swc.WidgetConflictZone();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.contri_pts = x;
            instance.contri_ptsSpecified = true;
            break;
          }
          case 7:
          {
            if(instance==null)
            {
              instance = new swc.WidgetConflictZone();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.seq = x;
            instance.seqSpecified = true;
            break;
          }
          default:
          {
            if(instance==null)
            {
              instance = new swc.WidgetConflictZone();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
          }
        }
      }
      if(instance==null)
      {
        instance = new swc.WidgetConflictZone();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a WidgetConflictZoneScore. target_score is its only known field, a varint under
    /// field 1, written only when target_scoreSpecified is set.
    /// </summary>
    static void 
    Write(swc.WidgetConflictZoneScore instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType()!=typeof(swc.WidgetConflictZoneScore)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.WidgetConflictZoneScore), instance.GetType());
      if(instance.target_scoreSpecified)
      {
        int x;
        x = instance.target_score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(x, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a WidgetConflictZoneScore. Field 1 sets target_score, and other fields are stored as
    /// extension data.
    /// </summary>
    static swc.WidgetConflictZoneScore 
    Read(swc.WidgetConflictZoneScore instance, ProtoBuf.ProtoReader source)
    {
      int fieldnumber;
      while((fieldnumber = source.ReadFieldHeader())>0)
      {
        switch(fieldnumber)
        {
          case 1:
          {
            if(instance==null)
            {
              instance = new swc.WidgetConflictZoneScore();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            int x;
            x = source.ReadInt32();
            instance.target_score = x;
            instance.target_scoreSpecified = true;
            break;
          }
          default:
          {
            if(instance==null)
            {
              instance = new swc.WidgetConflictZoneScore();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
          }
        }
      }
      if(instance==null)
      {
        instance = new swc.WidgetConflictZoneScore();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a WidgetConveyer. speed is its only known field, a Fixed32 float under field 1, so
    /// the header byte is (1 &lt;&lt; 3) | 5 = 13, followed by four value bytes.
    /// </summary>
    static void 
    Write(swc.WidgetConveyer instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType()!=typeof(swc.WidgetConveyer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.WidgetConveyer), instance.GetType());
      if(instance.speedSpecified)
      {
        float x;
        x = instance.speed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(x, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a WidgetConveyer. Field 1 sets speed and speedSpecified, and every other field
    /// number becomes extension data.
    /// </summary>
    static swc.WidgetConveyer 
    Read(swc.WidgetConveyer instance, ProtoBuf.ProtoReader source)
    {
      int fieldnumber;
      while((fieldnumber = source.ReadFieldHeader())>0)
      {
        switch(fieldnumber)
        {
          case 1:
          {
            if(instance==null)
            {
              instance = new swc.WidgetConveyer();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            float x;
            x = source.ReadSingle();
            instance.speed = x;
            instance.speedSpecified = true;
            break;
          }
          default:
          {
            if(instance==null)
            {
              instance = new swc.WidgetConveyer();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
          }
        }
      }
      if(instance==null)
      {
        instance = new swc.WidgetConveyer();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes a WidgetCounter. It writes the repeated groups sub-messages, then the update_ui
    /// bool, then the prefix string, then any extension data.
    /// </summary>
    static void 
    Write(swc.WidgetCounter instance, ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType()!=typeof(swc.WidgetCounter)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(swc.WidgetCounter), instance.GetType());
      ProtoBuf.SubItemToken value;
      {
        // Each Group is written as its own field 1 length-delimited entry with header byte 10, and
        // the Group overload of Write produces the body between StartSubItem and EndSubItem. A
        // null groups list writes nothing.
        System.Collections.Generic.List<swc.WidgetCounter.Group> array;
        array = instance.groups;
        if(array!=null)
          for (int i=0;i< array.Count;++i)
          {
            swc.WidgetCounter.Group x = array[i];
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            value = ProtoBuf.ProtoWriter.StartSubItem(x, dest);
            Write(x, dest);
            ProtoBuf.ProtoWriter.EndSubItem(value, dest);
          }
      }
      if(instance.update_uiSpecified)
      {
        bool x;
        x = instance.update_ui;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // The bool is encoded as a varint under field 2, so true becomes the bytes 0x10 0x01.
        ProtoBuf.ProtoWriter.WriteBoolean(x, dest);
      }
      if(instance.prefixSpecified)
      {
        string x;
        x = instance.prefix;
        // prefix, like the other strings, needs both its flag and a non-null value before a header
        // is written.
        if (x!=null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(x, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a WidgetCounter. Groups are read as runs of adjacent field 1 sub-messages, and the
    /// scalar fields set their Specified flags.
    /// </summary>
    static swc.WidgetCounter 
    Read(swc.WidgetCounter instance, ProtoBuf.ProtoReader source)
    {
      int fieldnumber;
      while((fieldnumber = source.ReadFieldHeader())>0)
      {
        switch(fieldnumber)
        {
          case 1:
          {
            if(instance==null)
            {
              instance = new swc.WidgetCounter();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            System.Collections.Generic.List<swc.WidgetCounter.Group> args = instance.groups;
            if(args==null)
              args = new System.Collections.Generic.List<swc.WidgetCounter.Group>();
            // FieldNumber is the header just read by the outer loop, so TryReadFieldHeader keeps
            // reading only while the following headers are also field 1.
            fieldnumber = source.FieldNumber;
            do
            {
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Every Group is decoded from a null instance, so each entry yields a new object
              // that is added once per entry, in wire order.
              swc.WidgetCounter.Group item = Read((swc.WidgetCounter.Group)null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              args.Add(item);
            }
            while(source.TryReadFieldHeader(fieldnumber));
            break;
          }
          case 2:
          {
            if(instance==null)
            {
              instance = new swc.WidgetCounter();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            bool x;
            x = source.ReadBoolean();
            instance.update_ui = x;
            instance.update_uiSpecified = true;
            break;
          }
          case 3:
          {
            if(instance==null)
            {
              instance = new swc.WidgetCounter();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            string x;
            x = source.ReadString();
            // A null string keeps the previous prefix, but prefixSpecified is still set to true.
            if(x!=null)instance.prefix = x;
            instance.prefixSpecified = true;
            break;
          }
          default:
          {
            if(instance==null)
            {
              instance = new swc.WidgetCounter();
              ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
          }
        }
      }
      // Reached when the message was empty and no instance was supplied. The caller still receives
      // a new WidgetCounter rather than null.
      if(instance==null)
      {
        instance = new swc.WidgetCounter();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
  }
}
