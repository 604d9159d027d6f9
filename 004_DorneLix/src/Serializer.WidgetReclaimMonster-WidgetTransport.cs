/*
 * Converts a set of swc widget types, plus the EVfx and EVAnim entries nested in WidgetSfx and
 * WidgetSWAnimation, to and from the protocol buffer wire format through paired static Write and
 * Read overloads on the partial Serializer TypeModel, and writes WidgetTransport. Each writer
 * emits a scalar field only when its Specified flag is set, emits a sub-message or list only when
 * the reference is not null, and ends with any unknown fields kept from an earlier read. Each
 * reader loops over field headers, creates its object lazily and registers it with the reader
 * through NoteObject, and routes unknown field numbers into extension data. Container types call
 * the overloads of their element types and bracket each nested call with StartSubItem and
 * EndSubItem, so data flows from the outer Write or Read down into the inner ones and back.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace DorneLix
{
  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Emits fx_id as varint field 1 only when fx_idSpecified is set, so a set value of 0 still
    /// produces the two bytes 0x08 0x00 and presence survives a round trip, while an unset value
    /// produces nothing.
    /// </summary>
    private static void Write(global::swc.WidgetReclaimMonster obj, global::ProtoBuf.ProtoWriter writer)
    {
      // The writer knows only the fields of this exact type, so an instance of any subclass is
      // rejected with ThrowUnexpectedSubtype instead of being written without its extra members.
      if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::swc.WidgetReclaimMonster)) == false)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::swc.WidgetReclaimMonster), obj.GetType());
      if(obj.fx_idSpecified)
      {
        {
          int val = (int)obj.fx_id;
          // Varint int32 encoding sign-extends negatives to 64 bits under the protobuf format, so
          // for example -1 costs ten bytes after the tag while 300 costs two.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      // Re-emits the fields that Read kept through AppendExtensionData because their numbers were
      // not recognised; because it runs last, those fields follow the known ones in the output.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 at the end of the message or sub-item, merging
    /// into obj when one is passed in and otherwise creating an instance at the first field; fields
    /// may arrive in any order, and a repeated field 1 overwrites the earlier value.
    /// </summary>
    private static global::swc.WidgetReclaimMonster Read(global::swc.WidgetReclaimMonster obj, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          // Unknown field numbers are kept on the object as extension data, which the matching
          // Write sends back out, so passing a message through this type does not lose fields it
          // does not know.
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetReclaimMonster(), reader);
            reader.AppendExtensionData(obj);
            break;
          case 1:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetReclaimMonster(), reader);
              int val = (int)reader.ReadInt32();
              obj.fx_id = val;
              // Setting the flag is what makes Write emit the value again later, including a value
              // of 0.
              obj.fx_idSpecified = true;
              break;
            }
        }
      // A message with no fields at all still yields a new empty instance, so this method never
      // returns null.
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetReclaimMonster(), reader);
      return obj;
    }

    /// <summary>
    /// Writes each element of sfxs as its own length-delimited field 1 holding an EVfx sub-message,
    /// in list order; a null list and an empty list both write nothing for the field, so a reader
    /// cannot tell them apart.
    /// </summary>
    private static void Write(global::swc.WidgetSfx obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::swc.WidgetSfx)) == false)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::swc.WidgetSfx), obj.GetType());
      if(obj.sfxs != null)
      {
        foreach(var val in (global::System.Collections.Generic.List<swc.WidgetSfx.EVfx>)obj.sfxs)
        {
          // WireType.String marks a length-delimited entry; StartSubItem opens the length prefix,
          // the nested Write fills the body, and EndSubItem completes the prefix, so the three
          // calls must stay in this order.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
          Write((global::swc.WidgetSfx.EVfx)val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Collects EVfx entries from field 1, taking a run of consecutive field-1 entries in one pass
    /// of the inner loop and sending every other number to extension data.
    /// </summary>
    private static global::swc.WidgetSfx Read(global::swc.WidgetSfx obj, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSfx(), reader);
            reader.AppendExtensionData(obj);
            break;
          case 1:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSfx(), reader);
              // When obj already holds a list, new entries are appended to it rather than
              // replacing the existing ones.
              var val = obj.sfxs;
              if(val == null) val = new global::System.Collections.Generic.List<global::swc.WidgetSfx.EVfx>();

              // FieldNumber is the number of the header just read; TryReadFieldHeader(num)
              // consumes the next header only if it carries the same number, so three back-to-back
              // field-1 entries are read in one visit to this case, and any other field ends the
              // run and returns to the outer switch.
              int num = reader.FieldNumber;
              do
              {
                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // Each entry is decoded into a fresh EVfx by passing null, and the EVfx reader
                // turns even a zero-length sub-message into a new instance, so the item added is
                // never null.
                var item = Read((global::swc.WidgetSfx.EVfx)null, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                val.Add(item);
              } while(reader.TryReadFieldHeader(num));
              break;
            }
        }
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSfx(), reader);
      return obj;
    }

    /// <summary>
    /// Writes rig_ev as varint field 1 and id as varint field 2, each only when its Specified flag
    /// is set, so an EVfx with neither flag set and no extension data becomes a zero-length
    /// sub-message.
    /// </summary>
    private static void Write(global::swc.WidgetSfx.EVfx obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::swc.WidgetSfx.EVfx)) == false)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::swc.WidgetSfx.EVfx), obj.GetType());
      if(obj.rig_evSpecified)
      {
        {
          int val = (int)obj.rig_ev;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      if(obj.idSpecified)
      {
        {
          int val = (int)obj.id;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the EVfx writer: fields 1 and 2 fill rig_ev and id and set their flags, and a later
    /// duplicate of either field overwrites the earlier value.
    /// </summary>
    private static global::swc.WidgetSfx.EVfx Read(global::swc.WidgetSfx.EVfx obj, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSfx.EVfx(), reader);
            reader.AppendExtensionData(obj);
            break;
          case 1:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSfx.EVfx(), reader);
              int val = (int)reader.ReadInt32();
              obj.rig_ev = val;
              obj.rig_evSpecified = true;
              break;
            }
          case 2:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSfx.EVfx(), reader);
              int val = (int)reader.ReadInt32();
              obj.id = val;
              obj.idSpecified = true;
              break;
            }
        }
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSfx.EVfx(), reader);
      return obj;
    }

    /// <summary>
    /// Field numbers for this type start at 2: type is a string in field 2 and model_id a varint in
    /// field 3, and a field 1 arriving on the wire ends up as extension data in Read.
    /// </summary>
    private static void Write(global::swc.WidgetStatic obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::swc.WidgetStatic)) == false)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::swc.WidgetStatic), obj.GetType());
      if(obj.typeSpecified)
      {
        {
          string val = (string)obj.type;
          // A string is written only when typeSpecified is set and the value is not null; a set
          // flag with a null value writes nothing, while an empty string still writes the tag and
          // a zero length byte.
          if(val != null)
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
          }
        }
      }
      if(obj.model_idSpecified)
      {
        {
          int val = (int)obj.model_id;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills type from field 2 and model_id from field 3, merging into obj when it is passed in;
    /// the nested call from the WidgetStoryActor reader relies on that merge.
    /// </summary>
    private static global::swc.WidgetStatic Read(global::swc.WidgetStatic obj, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetStatic(), reader);
            reader.AppendExtensionData(obj);
            break;
          case 2:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetStatic(), reader);
              string val = reader.ReadString();
              // The null guard keeps an earlier value when no string comes back, and typeSpecified
              // is set either way, so the flag records that field 2 was present on the wire.
              if(val != null) obj.type = val;
              obj.typeSpecified = true;
              break;
            }
          case 3:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetStatic(), reader);
              int val = (int)reader.ReadInt32();
              obj.model_id = val;
              obj.model_idSpecified = true;
              break;
            }
        }
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetStatic(), reader);
      return obj;
    }

    /// <summary>
    /// story_id goes as varint field 1 and set_peace as a boolean varint in field 2, where true is
    /// the single byte 1 and false the byte 0, so a set false is written, not dropped.
    /// </summary>
    private static void Write(global::swc.WidgetStory obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::swc.WidgetStory)) == false)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::swc.WidgetStory), obj.GetType());
      if(obj.story_idSpecified)
      {
        {
          int val = (int)obj.story_id;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      if(obj.set_peaceSpecified)
      {
        {
          bool val = (bool)obj.set_peace;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads story_id from field 1 and set_peace from field 2, setting each Specified flag so the
    /// values can be written back unchanged.
    /// </summary>
    private static global::swc.WidgetStory Read(global::swc.WidgetStory obj, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetStory(), reader);
            reader.AppendExtensionData(obj);
            break;
          case 1:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetStory(), reader);
              int val = (int)reader.ReadInt32();
              obj.story_id = val;
              obj.story_idSpecified = true;
              break;
            }
          case 2:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetStory(), reader);
              bool val = (bool)reader.ReadBoolean();
              obj.set_peace = val;
              obj.set_peaceSpecified = true;
              break;
            }
        }
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetStory(), reader);
      return obj;
    }

    /// <summary>
    /// Nests a WidgetStatic as length-delimited field 1 whenever widget_static is not null, with
    /// the null check playing the role of a Specified flag, and adds weapon as varint field 2.
    /// </summary>
    private static void Write(global::swc.WidgetStoryActor obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::swc.WidgetStoryActor)) == false)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::swc.WidgetStoryActor), obj.GetType());
      if(obj.widget_static != null)
      {
        {
          var val = (global::swc.WidgetStatic)obj.widget_static;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
          // The nested writer repeats the exact-type check, so a subclass of WidgetStatic held in
          // widget_static is rejected there.
          Write((global::swc.WidgetStatic)val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      if(obj.weaponSpecified)
      {
        {
          int val = (int)obj.weapon;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the nested WidgetStatic from field 1 and weapon from field 2, with unknown numbers
    /// kept as extension data.
    /// </summary>
    private static global::swc.WidgetStoryActor Read(global::swc.WidgetStoryActor obj, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetStoryActor(), reader);
            reader.AppendExtensionData(obj);
            break;
          case 1:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetStoryActor(), reader);
              // The current widget_static, possibly null, is passed to the WidgetStatic reader so
              // that a repeated field 1 merges into the same instance field by field; for example
              // a first entry carrying type and a second carrying model_id leave both set.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              var val = global::DorneLix.Serializer.Read((global::swc.WidgetStatic)obj.widget_static, (global::ProtoBuf.ProtoReader)reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              // The WidgetStatic reader returns a non-null instance, so this assignment takes
              // place for each field-1 entry.
              if(val != null) obj.widget_static = (global::swc.WidgetStatic)val;
              break;
            }
          case 2:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetStoryActor(), reader);
              int val = (int)reader.ReadInt32();
              obj.weapon = val;
              obj.weaponSpecified = true;
              break;
            }
        }
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetStoryActor(), reader);
      return obj;
    }

    /// <summary>
    /// Writes each element of ev_anims as its own length-delimited field 1 holding an EVAnim
    /// sub-message, in list order; null and empty lists both produce no field 1 at all.
    /// </summary>
    private static void Write(global::swc.WidgetSWAnimation obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::swc.WidgetSWAnimation)) == false)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::swc.WidgetSWAnimation), obj.GetType());
      if(obj.ev_anims != null)
      {
        foreach(var val in (global::System.Collections.Generic.List<swc.WidgetSWAnimation.EVAnim>)obj.ev_anims)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
          Write((global::swc.WidgetSWAnimation.EVAnim)val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Gathers EVAnim entries from field 1 the same way the WidgetSfx reader gathers EVfx entries,
    /// appending each run of consecutive field-1 entries in one inner loop.
    /// </summary>
    private static global::swc.WidgetSWAnimation Read(global::swc.WidgetSWAnimation obj, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSWAnimation(), reader);
            reader.AppendExtensionData(obj);
            break;
          case 1:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSWAnimation(), reader);
              var val = obj.ev_anims;
              if(val == null) val = new global::System.Collections.Generic.List<global::swc.WidgetSWAnimation.EVAnim>();

              // A field-1 entry that reappears after some other field re-enters this case and
              // reads obj.ev_anims again.
              int num = reader.FieldNumber;
              do
              {
                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                var item = Read((global::swc.WidgetSWAnimation.EVAnim)null, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                val.Add(item);
              } while(reader.TryReadFieldHeader(num));
              break;
            }
        }
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSWAnimation(), reader);
      return obj;
    }

    /// <summary>
    /// clip is a string in field 3 and rig_ev a varint in field 4; this writer uses no lower field
    /// numbers, and a field 1 or 2 met by the reader is kept as extension data.
    /// </summary>
    private static void Write(global::swc.WidgetSWAnimation.EVAnim obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::swc.WidgetSWAnimation.EVAnim)) == false)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::swc.WidgetSWAnimation.EVAnim), obj.GetType());
      if(obj.clipSpecified)
      {
        {
          string val = (string)obj.clip;
          if(val != null)
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
          }
        }
      }
      if(obj.rig_evSpecified)
      {
        {
          int val = (int)obj.rig_ev;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills clip from field 3 and rig_ev from field 4, setting each Specified flag, and returns a
    /// new instance when the sub-message is empty.
    /// </summary>
    private static global::swc.WidgetSWAnimation.EVAnim Read(global::swc.WidgetSWAnimation.EVAnim obj, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSWAnimation.EVAnim(), reader);
            reader.AppendExtensionData(obj);
            break;
          case 3:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSWAnimation.EVAnim(), reader);
              string val = reader.ReadString();
              if(val != null) obj.clip = val;
              obj.clipSpecified = true;
              break;
            }
          case 4:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSWAnimation.EVAnim(), reader);
              int val = (int)reader.ReadInt32();
              obj.rig_ev = val;
              obj.rig_evSpecified = true;
              break;
            }
        }
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetSWAnimation.EVAnim(), reader);
      return obj;
    }

    /// <summary>
    /// Writes scalars in ascending field order 2, 3, 6, 7, 8 and 9, each gated by its Specified
    /// flag, with the time_sequence list as field 4 between them; the reader accepts the same
    /// fields in any order.
    /// </summary>
    private static void Write(global::swc.WidgetTimeTrigger obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::swc.WidgetTimeTrigger)) == false)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::swc.WidgetTimeTrigger), obj.GetType());
      if(obj.repeatSpecified)
      {
        {
          int val = (int)obj.repeat;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      if(obj.initial_delaySpecified)
      {
        {
          float val = (float)obj.initial_delay;
          // Floats use Fixed32, the four little-endian bytes of the IEEE single after the tag,
          // whatever the value, so 0.5f and 1e30f cost the same.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
          global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
      }
      if(obj.time_sequence != null)
      {
        // The list is written unpacked: each float gets its own field-4 header, so [1.5, 2.0]
        // becomes two entries of one tag byte (4 << 3 | 5 = 37) and four value bytes, ten bytes in
        // total.
        foreach(var val in (global::System.Collections.Generic.List<float>)obj.time_sequence)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
          global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
      }
      if(obj.timer_heightSpecified)
      {
        {
          float val = (float)obj.timer_height;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
          global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
      }
      if(obj.timeout_heightSpecified)
      {
        {
          float val = (float)obj.timeout_height;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
          global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
      }
      if(obj.update_uiSpecified)
      {
        {
          bool val = (bool)obj.update_ui;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        }
      }
      if(obj.use_follow_timerSpecified)
      {
        {
          bool val = (bool)obj.use_follow_timer;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the timer settings by field number; the list field 4 appends floats, and every other
    /// known field overwrites its value and sets its Specified flag.
    /// </summary>
    private static global::swc.WidgetTimeTrigger Read(global::swc.WidgetTimeTrigger obj, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetTimeTrigger(), reader);
            reader.AppendExtensionData(obj);
            break;
          case 2:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetTimeTrigger(), reader);
              int val = (int)reader.ReadInt32();
              obj.repeat = val;
              obj.repeatSpecified = true;
              break;
            }
          case 3:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetTimeTrigger(), reader);
              float val = (float)reader.ReadSingle();
              obj.initial_delay = val;
              obj.initial_delaySpecified = true;
              break;
            }
          case 4:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetTimeTrigger(), reader);
              // When obj already holds a list, the floats read are appended to it rather than
              // replacing its contents.
              var val = obj.time_sequence;
              if(val == null) val = new global::System.Collections.Generic.List<float>();

              // Both list encodings are accepted, as the protobuf format lets encoders choose for
              // repeated scalars. A length-delimited header means the packed form: one field-4
              // entry whose payload holds floats back to back, read while HasSubValue finds more,
              // so an 8-byte payload with tag 4 << 3 | 2 = 34 yields two floats.
              if(reader.WireType == global::ProtoBuf.WireType.String)
              {
                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, reader))
                  val.Add(reader.ReadSingle());
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              }
              else
              {
                // Otherwise each float came with its own Fixed32 header, and TryReadFieldHeader
                // keeps reading while the next header is again field 4; the unpacked [1.5, 2.0]
                // from the writer is read here in one visit.
                int diff = reader.FieldNumber;
                do val.Add(reader.ReadSingle()); while(reader.TryReadFieldHeader(diff));
              }
              break;
            }
          case 6:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetTimeTrigger(), reader);
              float val = (float)reader.ReadSingle();
              obj.timer_height = val;
              obj.timer_heightSpecified = true;
              break;
            }
          case 7:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetTimeTrigger(), reader);
              float val = (float)reader.ReadSingle();
              obj.timeout_height = val;
              obj.timeout_heightSpecified = true;
              break;
            }
          case 8:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetTimeTrigger(), reader);
              bool val = (bool)reader.ReadBoolean();
              obj.update_ui = val;
              obj.update_uiSpecified = true;
              break;
            }
          case 9:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetTimeTrigger(), reader);
              bool val = (bool)reader.ReadBoolean();
              obj.use_follow_timer = val;
              obj.use_follow_timerSpecified = true;
              break;
            }
        }
      // A trigger message with no fields still produces a new WidgetTimeTrigger, so callers get an
      // instance with every Specified flag false rather than null.
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetTimeTrigger(), reader);
      return obj;
    }

    /// <summary>
    /// Writes top_mark as varint field 1 only when top_markSpecified is set, followed by any kept
    /// extension data.
    /// </summary>
    private static void Write(global::swc.WidgetTopMark obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::swc.WidgetTopMark)) == false)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::swc.WidgetTopMark), obj.GetType());
      if(obj.top_markSpecified)
      {
        {
          int val = (int)obj.top_mark;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads top_mark from field 1 and sets its flag; a repeated field 1 leaves the last value
    /// read.
    /// </summary>
    private static global::swc.WidgetTopMark Read(global::swc.WidgetTopMark obj, global::ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          default:
            if(obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetTopMark(), reader);
            reader.AppendExtensionData(obj);
            break;
          case 1:
            {
              if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetTopMark(), reader);
              int val = (int)reader.ReadInt32();
              obj.top_mark = val;
              obj.top_markSpecified = true;
              break;
            }
        }
      if(obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::swc.WidgetTopMark(), reader);
      return obj;
    }

    /// <summary>
    /// Writes up to eleven fields numbered 1 to 10 and 12, namely varint ints, Fixed32 floats, one
    /// boolean and two sub-messages: position as proto.V3 in field 2 and formation as Formation in
    /// field 12, each written when its reference is not null.
    /// </summary>
    private static void Write(global::swc.WidgetTransport obj, global::ProtoBuf.ProtoWriter writer)
    {
      if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::swc.WidgetTransport)) == false)
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::swc.WidgetTransport), obj.GetType());
      if(obj.typeSpecified)
      {
        {
          int val = (int)obj.type;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      if(obj.position != null)
      {
        {
          var val = (global::proto.V3)obj.position;
          // The tag for this sub-message is (2 << 3) | 2 = 18, and the V3 overload writes its own
          // fields inside the length prefix opened by StartSubItem.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
          Write((global::proto.V3)val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      if(obj.facingSpecified)
      {
        {
          // facing, camera_angle and formation_rotate_angle all take five bytes each when set: a
          // one-byte tag and a four-byte float.
          float val = (float)obj.facing;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
          global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
      }
      if(obj.camera_angleSpecified)
      {
        {
          float val = (float)obj.camera_angle;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
          global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
      }
      if(obj.target_area_idSpecified)
      {
        {
          int val = (int)obj.target_area_id;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      if(obj.scene_indexSpecified)
      {
        {
          int val = (int)obj.scene_index;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      if(obj.start_pointSpecified)
      {
        {
          int val = (int)obj.start_point;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      if(obj.current_area_idSpecified)
      {
        {
          int val = (int)obj.current_area_id;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
      }
      if(obj.formation_rotate_angleSpecified)
      {
        {
          float val = (float)obj.formation_rotate_angle;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
          global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
        }
      }
      if(obj.auto_fade_inSpecified)
      {
        {
          bool val = (bool)obj.auto_fade_in;
          // Field 10 still fits a one-byte tag, (10 << 3) | 0 = 80; tags stay one byte up to field
          // 15, so the field-12 tag below is the single byte 98.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        }
      }
      if(obj.formation != null)
      {
        {
          var val = (global::swc.Formation)obj.formation;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
          Write((global::swc.Formation)val, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Extension data is appended after field 12, so fields kept from an earlier read always
      // trail the known ones.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
  }

}
