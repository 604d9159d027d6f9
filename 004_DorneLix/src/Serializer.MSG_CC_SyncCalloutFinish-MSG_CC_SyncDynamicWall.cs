/*
 * Converts a group of proto message classes to and from the protocol buffers wire format by hand,
 * inside a partial TypeModel subclass. Each Write checks the object's exact runtime type, emits
 * only the fields whose Specified flag is set, wraps nested messages between StartSubItem and
 * EndSubItem, and finally replays any stored unknown fields. Each Read loops over field headers
 * until the reader reports the end of the input or of the current sub-item. It creates the target
 * lazily, sets each value together with its Specified flag, and routes unrecognised field numbers
 * into the object's extension data. Repeated fields are written with one header per element, and
 * repeated integers are read in either packed or unpacked form.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        #region Nested serializers
        /// <summary>
        /// Writes hero_index as field 1 only when hero_indexSpecified is true, so an unset value
        /// and a set zero differ on the wire: a set 0 becomes the two bytes 0x08 0x00, while an
        /// unset one writes nothing.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncCalloutFinish obj, ProtoWriter dest)
        {
            // Only the exact type is accepted, and a derived instance is rejected through
            // ThrowUnexpectedSubtype before any byte is written, since only the members listed in
            // this method would be emitted.
            if (obj.GetType() != typeof(proto.MSG_CC_SyncCalloutFinish)) ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncCalloutFinish), obj.GetType());
            if(obj.hero_indexSpecified)
            {
                int hero_index__ = obj.hero_index;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(hero_index__, dest);
            }
            // Unknown fields captured by an earlier Read are written back last, so a message
            // carrying fields this code does not know keeps them across a read followed by a
            // write.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which happens at the end of the input or
        /// of the enclosing sub-item; a null obj is replaced by a new instance on the first field,
        /// and a non-null obj has the incoming fields merged into it.
        /// </summary>
        private static proto.MSG_CC_SyncCalloutFinish Read(proto.MSG_CC_SyncCalloutFinish obj, ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the field number from the tag, for example the tag byte 0x08
            // gives field 1 with wire type Variant.
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1)
                {
                    // The instance is created and registered with NoteObject only once a field
                    // actually arrives, so the reader's object tracking matches the instance being
                    // filled.
                    if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncCalloutFinish(), source);
                    int hero_index__ = source.ReadInt32();
                    obj.hero_index = hero_index__;
                    obj.hero_indexSpecified = true;
                    continue;
                }
                // Any field number other than 1 is stored on obj as extension data instead of
                // being discarded, which is what AppendExtensionData in Write later emits again.
                if (obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncCalloutFinish(), source);
                source.AppendExtensionData(obj);
            }
            // With no fields at all, as with empty input or a zero-length sub-item, the loop never
            // runs and this line still produces an empty instance, so Read does not return null.
            if (obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncCalloutFinish(), source);
            return obj;
        }
        /// <summary>
        /// Same shape as the hero_index writer: index goes out as field 1, and only when
        /// indexSpecified is set.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncChangeMaterial obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncChangeMaterial)) ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncChangeMaterial), obj.GetType());
            if(obj.indexSpecified)
            {
                int index__ = obj.index;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(index__, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors the reader above for field 1; each occurrence overwrites the last, so a message
        /// holding field 1 twice leaves the later value in index.
        /// </summary>
        private static proto.MSG_CC_SyncChangeMaterial Read(proto.MSG_CC_SyncChangeMaterial obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                if(num == 1)
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncChangeMaterial(), source);
                    int index__ = source.ReadInt32();
                    obj.index = index__;
                    obj.indexSpecified = true;
                    continue;
                }
                if (obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncChangeMaterial(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncChangeMaterial(), source);
            return obj;
        }
        /// <summary>
        /// Writes hp as field 1 and targetObjectEnabled as field 2, each guarded by its own
        /// Specified flag, so either, both or neither may appear in the output.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncCombatTarget obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncCombatTarget)) ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncCombatTarget), obj.GetType());
            if(obj.hpSpecified)
            {
                int hp__ = obj.hp;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(hp__, dest);
            }
            // A boolean goes out as a varint 0 or 1 under tag 0x10 (field 2, Variant), so a set
            // false still costs two bytes while an unset flag costs none.
            if(obj.targetObjectEnabledSpecified)
            {
                bool targetObjectEnabled__ = obj.targetObjectEnabled;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(targetObjectEnabled__, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fields may arrive in any order; each one that arrives sets its Specified flag, which in
        /// turn decides whether Write emits it again.
        /// </summary>
        private static proto.MSG_CC_SyncCombatTarget Read(proto.MSG_CC_SyncCombatTarget obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncCombatTarget(), source);
                        int hp__ = source.ReadInt32();
                        obj.hp = hp__;
                        obj.hpSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncCombatTarget(), source);
                        bool targetObjectEnabled__ = source.ReadBoolean();
                        obj.targetObjectEnabled = targetObjectEnabled__;
                        obj.targetObjectEnabledSpecified = true;
                        break;
                    }
                    // Unknown field numbers are kept as extension data rather than skipped, so
                    // they survive a later Write.
                    default:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncCombatTarget(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // Empty input still yields an instance with both Specified flags false.
            if (obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncCombatTarget(), source);
            return obj;
        }
        /// <summary>
        /// Writes full as field 1, current_camp as field 2 and each factions entry as its own
        /// length-delimited field 3, in list order; a null or empty list writes no field 3 at all.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncConflictZone obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncConflictZone)) ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncConflictZone), obj.GetType());
            if(obj.fullSpecified)
            {
                bool full__ = obj.full;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(full__, dest);
            }
            if(obj.current_campSpecified)
            {
                int current_camp__ = obj.current_camp;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(current_camp__, dest);
            }
            List<proto.MSG_CC_SyncConflictZone.Faction> _item2 = obj.factions;
            if (_item2 != null)
            {
                List<proto.MSG_CC_SyncConflictZone.Faction>.Enumerator en = _item2.GetEnumerator();
                try
                {
                    while (en.MoveNext())
                    {
                        proto.MSG_CC_SyncConflictZone.Faction _item = en.Current;
                        // Field 3 with wire type String gives the tag byte 0x1A, followed by the
                        // entry's length prefix and bytes.
                        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                        // StartSubItem and EndSubItem must pair around the nested Write so that
                        // the length prefix covers exactly the entry's own fields; an unpaired
                        // call would leave the output length wrong.
                        SubItemToken token = ProtoWriter.StartSubItem(_item, dest);
                        // Overload resolution on the static type picks the Faction writer below,
                        // which applies its own exact-type check to each entry.
                        Write(_item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    ((IDisposable)en).Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads full, current_camp and a run of factions entries; fields may be interleaved, and
        /// unknown numbers go to extension data.
        /// </summary>
        private static proto.MSG_CC_SyncConflictZone Read(proto.MSG_CC_SyncConflictZone obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZone(), source);
                        bool full__ = source.ReadBoolean();
                        obj.full = full__;
                        obj.fullSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZone(), source);
                        int current_camp__ = source.ReadInt32();
                        obj.current_camp = current_camp__;
                        obj.current_campSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZone(), source);
                        List<proto.MSG_CC_SyncConflictZone.Faction> factions__ = obj.factions;
                        if (factions__ == null) factions__ = new List<proto.MSG_CC_SyncConflictZone.Faction>();
                        // The field number is kept so the loop below consumes consecutive field 3
                        // entries in one pass: TryReadFieldHeader takes the next header only when
                        // it matches, otherwise it leaves the header for the outer
                        // ReadFieldHeader.
                        int _fieldNumber = source.FieldNumber;
                        do
                        {
                            List<proto.MSG_CC_SyncConflictZone.Faction> parent = factions__;
                            // StartSubItem reads the entry's length prefix and bounds the reader,
                            // so the nested Read stops at the end of this one entry rather than
                            // the whole message.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing a typed null selects the Faction overload and makes every
                            // entry a fresh instance rather than a merge into an earlier one.
                            proto.MSG_CC_SyncConflictZone.Faction value = Read((proto.MSG_CC_SyncConflictZone.Faction)null, source);
                            ProtoReader.EndSubItem(token, source);
                            // The nested Read always returns an instance, so no null entry is
                            // added for a zero-length faction.
                            parent.Add(value);
                        }
                        while (source.TryReadFieldHeader(_fieldNumber));
                        break;
                    }
                    default:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZone(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZone(), source);
            return obj;
        }
        /// <summary>
        /// Writes camp as field 1 and capture_progress as field 2, both as int32 varints; a
        /// negative value such as -1 takes ten bytes under the protobuf int32 encoding.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncConflictZone.Faction obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncConflictZone.Faction)) ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncConflictZone.Faction), obj.GetType());
            // campSpecified alone decides whether camp is written, whatever its value.
            if(obj.campSpecified)
            {
                int camp__ = obj.camp;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(camp__, dest);
            }
            if(obj.capture_progressSpecified)
            {
                int capture_progress__ = obj.capture_progress;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(capture_progress__, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// When reached through the zone reader's StartSubItem, this loop ends at the end of that
        /// single entry because ReadFieldHeader returns 0 there.
        /// </summary>
        private static proto.MSG_CC_SyncConflictZone.Faction Read(proto.MSG_CC_SyncConflictZone.Faction obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        // Lazy creation means a faction whose fields are all unknown is still
                        // created here, in the default branch.
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZone.Faction(), source);
                        int camp__ = source.ReadInt32();
                        obj.camp = camp__;
                        obj.campSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZone.Faction(), source);
                        int capture_progress__ = source.ReadInt32();
                        obj.capture_progress = capture_progress__;
                        obj.capture_progressSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZone.Faction(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZone.Faction(), source);
            return obj;
        }
        /// <summary>
        /// Writes each factions entry as a length-delimited field 1 and nothing else of its own; a
        /// null or empty list produces a message with no fields, which reads back as an empty
        /// instance.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncConflictZoneScore obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncConflictZoneScore)) ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncConflictZoneScore), obj.GetType());
            List<proto.MSG_CC_SyncConflictZoneScore.FactionScore> _item2 = obj.factions;
            if (_item2 != null)
            {
                List<proto.MSG_CC_SyncConflictZoneScore.FactionScore>.Enumerator en = _item2.GetEnumerator();
                try
                {
                    while (en.MoveNext())
                    {
                        proto.MSG_CC_SyncConflictZoneScore.FactionScore _item = en.Current;
                        // Tag byte 0x0A (field 1, String) precedes each entry's length and bytes.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(_item, dest);
                        Write(_item, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    ((IDisposable)en).Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a run of FactionScore entries under field 1; anything else becomes extension data.
        /// </summary>
        private static proto.MSG_CC_SyncConflictZoneScore Read(proto.MSG_CC_SyncConflictZoneScore obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZoneScore(), source);
                        List<proto.MSG_CC_SyncConflictZoneScore.FactionScore> factions__ = obj.factions;
                        if (factions__ == null) factions__ = new List<proto.MSG_CC_SyncConflictZoneScore.FactionScore>();
                        // As in the zone reader, consecutive field 1 headers are consumed here,
                        // and a field 1 that reappears after another field starts a new pass
                        // through this case.
                        int _fieldNumber = source.FieldNumber;
                        do
                        {
                            List<proto.MSG_CC_SyncConflictZoneScore.FactionScore> parent = factions__;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // A typed null selects the FactionScore reader and gives each entry a
                            // fresh instance.
                            proto.MSG_CC_SyncConflictZoneScore.FactionScore value = Read((proto.MSG_CC_SyncConflictZoneScore.FactionScore)null, source);
                            ProtoReader.EndSubItem(token, source);
                            parent.Add(value);
                        }
                        while (source.TryReadFieldHeader(_fieldNumber));
                        break;
                    }
                    default:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZoneScore(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZoneScore(), source);
            return obj;
        }
        /// <summary>
        /// Writes camp, score and source as fields 1 to 3, each guarded by its flag, then cz_seqs
        /// as field 4 with one header per element, so [7, 9] becomes 0x20 0x07 0x20 0x09.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncConflictZoneScore.FactionScore obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncConflictZoneScore.FactionScore)) ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncConflictZoneScore.FactionScore), obj.GetType());
            if(obj.campSpecified)
            {
                int camp__ = obj.camp;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(camp__, dest);
            }
            if(obj.scoreSpecified)
            {
                int score__ = obj.score;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(score__, dest);
            }
            if(obj.sourceSpecified)
            {
                int source__ = obj.source;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(source__, dest);
            }
            // A null cz_seqs writes nothing, and there is no flag distinguishing a null list from
            // an empty one on the wire.
            List<int> _item4 = obj.cz_seqs;
            if (_item4 != null)
            {
                List<int>.Enumerator en = _item4.GetEnumerator();
                try
                {
                    while (en.MoveNext())
                    {
                        int _item = en.Current;
                        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(_item, dest);
                    }
                }
                finally
                {
                    ((IDisposable)en).Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the three scalar fields and the cz_seqs sequence, and accepts the sequence in
        /// packed or unpacked form.
        /// </summary>
        private static proto.MSG_CC_SyncConflictZoneScore.FactionScore Read(proto.MSG_CC_SyncConflictZoneScore.FactionScore obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZoneScore.FactionScore(), source);
                        int camp__ = source.ReadInt32();
                        obj.camp = camp__;
                        obj.campSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZoneScore.FactionScore(), source);
                        int score__ = source.ReadInt32();
                        obj.score = score__;
                        obj.scoreSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZoneScore.FactionScore(), source);
                        // source__ holds the field value; source is the reader, and the two must
                        // not be confused when editing this case.
                        int source__ = source.ReadInt32();
                        obj.source = source__;
                        obj.sourceSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZoneScore.FactionScore(), source);
                        List<int> cz_seqs__ = obj.cz_seqs;
                        if (cz_seqs__ == null) cz_seqs__ = new List<int>();
                        // Wire type String means a packed block: one length prefix followed by
                        // back-to-back varints, so [7, 9] can arrive as 0x22 0x02 0x07 0x09 as
                        // well as in the unpacked form Write produces.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain inside the packed block,
                            // so every varint up to the length is read.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                cz_seqs__.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // Unpacked: the current header already belongs to the first value, and
                            // further values are read while the next header is also field 4.
                            int _fieldNumber = source.FieldNumber;
                            do
                            {
                                cz_seqs__.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(_fieldNumber));
                        }
                        break;
                    }
                    default:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZoneScore.FactionScore(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncConflictZoneScore.FactionScore(), source);
            return obj;
        }
        /// <summary>
        /// Writes direction as a nested message under field 1 only when it is non-null, since null
        /// is its unset state, then next_target as field 3 under its flag; no field 2 is written.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncController obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncController)) ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncController), obj.GetType());
            proto.V3 direction__ = obj.direction;
            if (direction__ != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // Same pairing rule as the other sub-items: the token ties EndSubItem to this
                // StartSubItem so the length prefix of direction is correct.
                SubItemToken token = ProtoWriter.StartSubItem(direction__, dest);
                Write(direction__, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            if(obj.next_targetSpecified)
            {
                int next_target__ = obj.next_target;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(next_target__, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Handles fields 1 and 3; a field 2 or any other number falls to default and is kept as
        /// extension data.
        /// </summary>
        private static proto.MSG_CC_SyncController Read(proto.MSG_CC_SyncController obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                proto.V3 direction__;
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncController(), source);
                        proto.V3 direction__2 = obj.direction;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The current direction, possibly null, is handed to the V3 reader, and
                        // the sub-item bounds keep that reader within this field's bytes.
                        proto.V3 value = Read(direction__2, source);
                        ProtoReader.EndSubItem(token, source);
                        direction__ = value;
                        // Only a non-null result is stored, so this field never clears an existing
                        // direction.
                        if (direction__ != null) obj.direction = direction__;
                        break;
                    }
                    // next_target is set with its flag so that Write emits it again under field 3.
                    case 3:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncController(), source);
                        int next_target__ = source.ReadInt32();
                        obj.next_target = next_target__;
                        obj.next_targetSpecified = true;
                        break;
                    }
                    default:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncController(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncController(), source);
            return obj;
        }
        /// <summary>
        /// Writes each count element under its own field 1 header, so [3, 5] becomes 0x08 0x03 0x08
        /// 0x05; a null list writes nothing.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncCounter obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncCounter)) ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncCounter), obj.GetType());
            List<int> _item2 = obj.count;
            if (_item2 != null)
            {
                List<int>.Enumerator en = _item2.GetEnumerator();
                try
                {
                    while (en.MoveNext())
                    {
                        int _item = en.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(_item, dest);
                    }
                }
                finally
                {
                    ((IDisposable)en).Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the count sequence under field 1 in either form, and stores other fields as
        /// extension data.
        /// </summary>
        private static proto.MSG_CC_SyncCounter Read(proto.MSG_CC_SyncCounter obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncCounter(), source);
                        List<int> count__ = obj.count;
                        if (count__ == null) count__ = new List<int>();
                        // Packed input for [3, 5] would be 0x0A 0x02 0x03 0x05: field 1 as String,
                        // a length of 2, then the two varints.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                count__.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // Unpacked input reads the first value under the header already
                            // consumed and continues while the next header is field 1 again.
                            int _fieldNumber = source.FieldNumber;
                            do
                            {
                                count__.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(_fieldNumber));
                        }
                        break;
                    }
                    default:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncCounter(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncCounter(), source);
            return obj;
        }
        /// <summary>
        /// Writes target_id as field 1 under its flag, then every eids element under its own field
        /// 2 header, for example [4] becomes 0x10 0x04.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncDispatchEffects obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncDispatchEffects)) ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncDispatchEffects), obj.GetType());
            if(obj.target_idSpecified)
            {
                int target_id__ = obj.target_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(target_id__, dest);
            }
            List<int> _item2 = obj.eids;
            if (_item2 != null)
            {
                List<int>.Enumerator en = _item2.GetEnumerator();
                try
                {
                    while (en.MoveNext())
                    {
                        int _item = en.Current;
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(_item, dest);
                    }
                }
                finally
                {
                    ((IDisposable)en).Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads target_id and the eids sequence, in any order, with unknown fields kept as
        /// extension data.
        /// </summary>
        private static proto.MSG_CC_SyncDispatchEffects Read(proto.MSG_CC_SyncDispatchEffects obj, ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncDispatchEffects(), source);
                        int target_id__ = source.ReadInt32();
                        obj.target_id = target_id__;
                        obj.target_idSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncDispatchEffects(), source);
                        List<int> eids__ = obj.eids;
                        if (eids__ == null) eids__ = new List<int>();
                        // A packed eids block starts with the tag 0x12 (field 2, String) and a
                        // length, then varints until HasSubValue finds the block exhausted.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                eids__.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // Unpacked eids keep being read while consecutive headers carry field
                            // 2.
                            int _fieldNumber = source.FieldNumber;
                            do
                            {
                                eids__.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(_fieldNumber));
                        }
                        break;
                    }
                    default:
                    {
                        if(obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncDispatchEffects(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new proto.MSG_CC_SyncDispatchEffects(), source);
            return obj;
        }
        /// <summary>
        /// Writes visible as field 1, a varint 0 or 1, only when visibleSpecified is true, then any
        /// stored unknown fields.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncDynamicWall obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncDynamicWall)) ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncDynamicWall), obj.GetType());
            if(obj.visibleSpecified)
            {
                bool visible__ = obj.visible;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(visible__, dest);
            }
            // Extension data goes last, after the known field, as in every writer here.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        #endregion
    }
}
