/*
 * Serializes and deserializes table records with protobuf-net, one Read and one Write overload per
 * type. Each Read consumes field headers until the current message or sub-item ends and dispatches
 * on field number to typed reads. Each Write emits a field only when its Specified flag is set.
 * Objects are created on the first field and registered with the reader through NoteObject, and an
 * empty message still yields a fresh object. Unknown field numbers are stored as extension data
 * and written back after the known fields, so they survive a read-then-write round trip. Nested
 * messages (Motions to MotionsRecord to MotionsStruct.Component) are handled by these overloads
 * calling each other inside StartSubItem/EndSubItem pairs.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using table;

namespace DorneLix
{
	public sealed partial class TableSerializer0 : TypeModel
	{
		/// <summary>
		/// Fills obj, or a new record when obj is null, from the current message. Each scalar case
		/// sets both the value and its Specified flag, so a field sent with value 0 can be told
		/// apart from one that was absent.
		/// </summary>
		private static MonstersReferenceRecord Read(MonstersReferenceRecord obj, ProtoReader reader)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
			// loop. Every case ends in continue, so only numbers without a case fall through to
			// the extension-data step at the bottom.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				// Field numbers are split across two switches, 1 to 21 here and 22 to 24 in the
				// else branch. A number such as 25, or 0 after a failed header, matches no case
				// and drops out of both switches.
				if (fieldNumber <= 21)
				{
					switch (fieldNumber)
					{
					case 1:
					{
						// Creation is repeated in every case because any field may arrive first.
						// NoteObject registers the new instance with the reader before its value
						// is read.
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int recordKey = reader.ReadInt32();
						obj.record_key = recordKey;
						// The flag is set after the value, so a Write of this record would emit
						// field 1 even when the decoded key is 0.
						obj.record_keySpecified = true;
						continue;
					}
					case 2:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int id = reader.ReadInt32();
						obj.id = id;
						obj.idSpecified = true;
						continue;
					}
					case 3:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int animId = reader.ReadInt32();
						obj.anim_id = animId;
						obj.anim_idSpecified = true;
						continue;
					}
					case 4:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int camp = reader.ReadInt32();
						obj.camp = camp;
						obj.campSpecified = true;
						continue;
					}
					case 5:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int level = reader.ReadInt32();
						obj.level = level;
						obj.levelSpecified = true;
						continue;
					}
					case 6:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int klass = reader.ReadInt32();
						obj.klass = klass;
						obj.klassSpecified = true;
						continue;
					}
					case 7:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int behaviour = reader.ReadInt32();
						obj.behaviour = behaviour;
						obj.behaviourSpecified = true;
						continue;
					}
					case 8:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// When obj already holds a list, decoded values are appended to it, so
						// reading into an existing record adds to its contents rather than
						// replacing them.
						List<int> list = obj.base_skills;
						if (list == null)
						{
							list = new List<int>();
						}
						// Wire type String marks the packed form, which is one length-delimited
						// block of consecutive varints. Any other wire type is the unpacked form,
						// which has one header per element.
						if (reader.WireType != WireType.String)
						{
							// TryReadFieldHeader consumes the next header only when it carries
							// this same field number. For example, three field-8 headers carrying
							// 5, 7 and 9 are read here in one pass as [5, 7, 9]. A header with a
							// different number is left for the outer loop.
							int repeatedField = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadInt32());
							}
							while (reader.TryReadFieldHeader(repeatedField));
						}
						else
						{
							// StartSubItem limits reading to the block's length, and HasSubValue
							// turns false at its end. EndSubItem must receive this token to return
							// to the enclosing message.
							SubItemToken token = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.Variant, reader))
							{
								list.Add(reader.ReadInt32());
							}
							ProtoReader.EndSubItem(token, reader);
						}
						continue;
					}
					case 9:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Same packed and unpacked handling as field 8.
						List<int> list = obj.base_passive_skills;
						if (list == null)
						{
							list = new List<int>();
						}
						if (reader.WireType != WireType.String)
						{
							int repeatedField = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadInt32());
							}
							while (reader.TryReadFieldHeader(repeatedField));
						}
						else
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.Variant, reader))
							{
								list.Add(reader.ReadInt32());
							}
							ProtoReader.EndSubItem(token, reader);
						}
						continue;
					}
					case 10:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int comboLevel = reader.ReadInt32();
						obj.combo_level = comboLevel;
						obj.combo_levelSpecified = true;
						continue;
					}
					case 11:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Same packed and unpacked handling as field 8.
						List<int> list = obj.active_skills;
						if (list == null)
						{
							list = new List<int>();
						}
						if (reader.WireType != WireType.String)
						{
							int repeatedField = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadInt32());
							}
							while (reader.TryReadFieldHeader(repeatedField));
						}
						else
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.Variant, reader))
							{
								list.Add(reader.ReadInt32());
							}
							ProtoReader.EndSubItem(token, reader);
						}
						continue;
					}
					case 12:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Same packed and unpacked handling as field 8.
						List<int> list = obj.passive_skills;
						if (list == null)
						{
							list = new List<int>();
						}
						if (reader.WireType != WireType.String)
						{
							int repeatedField = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadInt32());
							}
							while (reader.TryReadFieldHeader(repeatedField));
						}
						else
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.Variant, reader))
							{
								list.Add(reader.ReadInt32());
							}
							ProtoReader.EndSubItem(token, reader);
						}
						continue;
					}
					case 13:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int weapon = reader.ReadInt32();
						obj.weapon = weapon;
						obj.weaponSpecified = true;
						continue;
					}
					case 14:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Float lists use Fixed32 inside packed blocks, four bytes per value. A
						// packed block of length 12 therefore yields three floats.
						List<float> list = obj.class_atk_resist;
						if (list == null)
						{
							list = new List<float>();
						}
						if (reader.WireType != WireType.String)
						{
							int repeatedField = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadSingle());
							}
							while (reader.TryReadFieldHeader(repeatedField));
						}
						else
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// The wire type passed here must be Fixed32, not Variant, or the
							// four-byte floats would be mis-read as varints.
							while (ProtoReader.HasSubValue(WireType.Fixed32, reader))
							{
								list.Add(reader.ReadSingle());
							}
							ProtoReader.EndSubItem(token, reader);
						}
						continue;
					}
					case 15:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int hp = reader.ReadInt32();
						obj.hp = hp;
						obj.hpSpecified = true;
						continue;
					}
					case 16:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int atk = reader.ReadInt32();
						obj.atk = atk;
						obj.atkSpecified = true;
						continue;
					}
					case 17:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int def = reader.ReadInt32();
						obj.def = def;
						obj.defSpecified = true;
						continue;
					}
					case 18:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// A single is a fixed four-byte value, unlike the varint-encoded ints
						// above.
						float baseCrt = reader.ReadSingle();
						obj.base_crt = baseCrt;
						obj.base_crtSpecified = true;
						continue;
					}
					case 19:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						float baseTou = reader.ReadSingle();
						obj.base_tou = baseTou;
						obj.base_touSpecified = true;
						continue;
					}
					case 20:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int debuffResist = reader.ReadInt32();
						obj.debuff_resist = debuffResist;
						obj.debuff_resistSpecified = true;
						continue;
					}
					case 21:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						int elementType = reader.ReadInt32();
						obj.element_type = elementType;
						obj.element_typeSpecified = true;
						continue;
					}
					}
				}
				else
				{
					// This branch holds the three highest field numbers.
					switch (fieldNumber)
					{
					case 22:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Same packed and unpacked handling as the int lists in the first switch.
						List<int> list = obj.ele_atk;
						if (list == null)
						{
							list = new List<int>();
						}
						if (reader.WireType != WireType.String)
						{
							int repeatedField = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadInt32());
							}
							while (reader.TryReadFieldHeader(repeatedField));
						}
						else
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.Variant, reader))
							{
								list.Add(reader.ReadInt32());
							}
							ProtoReader.EndSubItem(token, reader);
						}
						continue;
					}
					case 23:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// Same handling as field 14, reading Fixed32 floats.
						List<float> list = obj.ele_def;
						if (list == null)
						{
							list = new List<float>();
						}
						if (reader.WireType != WireType.String)
						{
							int repeatedField = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadSingle());
							}
							while (reader.TryReadFieldHeader(repeatedField));
						}
						else
						{
							SubItemToken token = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.Fixed32, reader))
							{
								list.Add(reader.ReadSingle());
							}
							ProtoReader.EndSubItem(token, reader);
						}
						continue;
					}
					case 24:
					{
						if (obj == null)
						{
							MonstersReferenceRecord created = new MonstersReferenceRecord();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// The float is stored in gain_sp_scale, and its own Specified flag is set.
						float spScale = reader.ReadSingle();
						obj.gain_sp_scale = spScale;
						obj.gain_sp_scaleSpecified = true;
						continue;
					}
					}
				}
				// Reached only by a field number with no case. The field's bytes are kept as
				// extension data instead of being discarded.
				if (obj == null)
				{
					MonstersReferenceRecord created = new MonstersReferenceRecord();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			// An empty message never enters the loop body, so obj is created here. The method
			// therefore never returns null.
			if (obj == null)
			{
				MonstersReferenceRecord created = new MonstersReferenceRecord();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// No fields of this type are written by name. Only the extension data collected by Read is
		/// emitted.
		/// </summary>
		private static void Write(MonstersReferenceStruct obj, ProtoWriter writer)
		{
			// This is an exact type check. A derived instance makes ThrowUnexpectedSubtype throw,
			// because this routine knows only this type's layout.
			if (obj.GetType() != typeof(MonstersReferenceStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MonstersReferenceStruct), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every incoming field is treated as unknown and kept as extension data, which mirrors the
		/// Write overload above.
		/// </summary>
		private static MonstersReferenceStruct Read(MonstersReferenceStruct obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				if (obj == null)
				{
					MonstersReferenceStruct created = new MonstersReferenceStruct();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MonstersReferenceStruct created = new MonstersReferenceStruct();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Same shape as the MonstersReferenceStruct writer: a type check, then extension data
		/// only.
		/// </summary>
		private static void Write(MonstersStruct obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MonstersStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MonstersStruct), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field goes to extension data, and the result is never null.
		/// </summary>
		private static MonstersStruct Read(MonstersStruct obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				if (obj == null)
				{
					MonstersStruct created = new MonstersStruct();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MonstersStruct created = new MonstersStruct();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Writes the fields in numeric order 1 to 4, then the extension data. The field numbers
		/// and wire types must match the cases in the Read overload below.
		/// </summary>
		private static void Write(Motions obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(Motions))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Motions), obj.GetType());
			}
			// A string is written only when its Specified flag is set and the value is non-null. A
			// Specified but null version produces no field.
			if (obj.versionSpecified)
			{
				string version = obj.version;
				if (version != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(version, writer);
				}
			}
			if (obj.serialize_typeSpecified)
			{
				uint serializeType = obj.serialize_type;
				// A uint is sent as a varint, matching ReadUInt32 in case 2 of Read.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(serializeType, writer);
			}
			if (obj.max_indexSpecified)
			{
				uint maxIndex = obj.max_index;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(maxIndex, writer);
			}
			// Each record is written as its own field-4 entry, because sub-messages cannot be
			// packed. StartSubItem and EndSubItem wrap the nested Write so that the record gets
			// its length prefix.
			List<MotionsRecord> records = obj.records;
			if (records != null)
			{
				foreach (MotionsRecord current in records)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads version, the two uint fields and the list of records. Unknown fields become
		/// extension data.
		/// </summary>
		private static Motions Read(Motions obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						Motions created = new Motions();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// When ReadString yields null, the previous version is kept, but
					// versionSpecified is still set to true.
					string text = reader.ReadString();
					if (text != null)
					{
						obj.version = text;
					}
					obj.versionSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						Motions created = new Motions();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint serializeType = reader.ReadUInt32();
					obj.serialize_type = serializeType;
					obj.serialize_typeSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						Motions created = new Motions();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint maxIndex = reader.ReadUInt32();
					obj.max_index = maxIndex;
					obj.max_indexSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						Motions created = new Motions();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<MotionsRecord> list = obj.records;
					if (list == null)
					{
						list = new List<MotionsRecord>();
					}
					// Each element is a length-delimited sub-message. It is passed to the
					// MotionsRecord overload with a null target, so every element is built as a
					// new record. TryReadFieldHeader keeps reading while field-4 headers follow.
					int repeatedField = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						MotionsRecord item = Read((MotionsRecord)null, reader);
						// EndSubItem must run after each nested Read so that the reader returns to
						// this message's limits before the next header.
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(repeatedField));
					continue;
				}
				}
				if (obj == null)
				{
					Motions created = new Motions();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				Motions created = new Motions();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Emits fields 1 to 7 in order, each guarded by its Specified flag except the component
		/// list, which is guarded only by null.
		/// </summary>
		private static void Write(MotionsRecord obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MotionsRecord))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MotionsRecord), obj.GetType());
			}
			if (obj.record_keySpecified)
			{
				int recordKey = obj.record_key;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(recordKey, writer);
			}
			if (obj.idSpecified)
			{
				int id = obj.id;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(id, writer);
			}
			if (obj.clipSpecified)
			{
				// Like version in Motions, clip needs both clipSpecified and a non-null value
				// before anything is written.
				string clip = obj.clip;
				if (clip != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					ProtoWriter.WriteString(clip, writer);
				}
			}
			if (obj.wrap_modeSpecified)
			{
				string wrapMode = obj.wrap_mode;
				if (wrapMode != null)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
					ProtoWriter.WriteString(wrapMode, writer);
				}
			}
			if (obj.timeSpecified)
			{
				float time = obj.time;
				// time is written as Fixed32, four bytes, which matches ReadSingle in case 5 of
				// the Read overload.
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(time, writer);
			}
			if (obj.phaseSpecified)
			{
				int phase = obj.phase;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(phase, writer);
			}
			List<MotionsStruct.Component> component = obj.component;
			if (component != null)
			{
				foreach (MotionsStruct.Component current in component)
				{
					// Each component becomes a separate field-7 sub-message written by the
					// MotionsStruct.Component overload.
					ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Mirrors the writer above: scalars set value and flag, strings follow the null rule, and
		/// field 7 collects nested components.
		/// </summary>
		private static MotionsRecord Read(MotionsRecord obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (obj == null)
					{
						MotionsRecord created = new MotionsRecord();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int recordKey = reader.ReadInt32();
					obj.record_key = recordKey;
					obj.record_keySpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						MotionsRecord created = new MotionsRecord();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int id = reader.ReadInt32();
					obj.id = id;
					obj.idSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						MotionsRecord created = new MotionsRecord();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// A null result leaves clip unchanged but still marks it as specified.
					string text = reader.ReadString();
					if (text != null)
					{
						obj.clip = text;
					}
					obj.clipSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						MotionsRecord created = new MotionsRecord();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.wrap_mode = text;
					}
					obj.wrap_modeSpecified = true;
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						MotionsRecord created = new MotionsRecord();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					float time = reader.ReadSingle();
					obj.time = time;
					obj.timeSpecified = true;
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						MotionsRecord created = new MotionsRecord();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int phase = reader.ReadInt32();
					obj.phase = phase;
					obj.phaseSpecified = true;
					continue;
				}
				case 7:
				{
					if (obj == null)
					{
						MotionsRecord created = new MotionsRecord();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<MotionsStruct.Component> list = obj.component;
					if (list == null)
					{
						list = new List<MotionsStruct.Component>();
					}
					// A run of consecutive field-7 headers is read here. Each one is decoded by
					// the Component overload within its own sub-item bounds.
					int repeatedField = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						MotionsStruct.Component item = Read((MotionsStruct.Component)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(repeatedField));
					continue;
				}
				}
				if (obj == null)
				{
					MotionsRecord created = new MotionsRecord();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MotionsRecord created = new MotionsRecord();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// This type has no fields written by name. Only the type check and extension data apply.
		/// </summary>
		private static void Write(MotionsStruct obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MotionsStruct))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MotionsStruct), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field is stored as extension data, and an empty message still returns a new
		/// instance.
		/// </summary>
		private static MotionsStruct Read(MotionsStruct obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				if (obj == null)
				{
					MotionsStruct created = new MotionsStruct();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MotionsStruct created = new MotionsStruct();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Writes the type string as field 1 and res_id as varint field 2, then the extension data.
		/// </summary>
		private static void Write(MotionsStruct.Component obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MotionsStruct.Component))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MotionsStruct.Component), obj.GetType());
			}
			if (obj.typeSpecified)
			{
				string type = obj.type;
				if (type != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(type, writer);
				}
			}
			if (obj.res_idSpecified)
			{
				int resId = obj.res_id;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(resId, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static MotionsStruct.Component Read(MotionsStruct.Component obj, ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				// With only two known fields, an if chain stands in for the switch used elsewhere.
				// It behaves the same way: each handled field continues the loop.
				if (fieldNumber == 1)
				{
					if (obj == null)
					{
						MotionsStruct.Component created = new MotionsStruct.Component();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.type = text;
					}
					obj.typeSpecified = true;
					continue;
				}
				if (fieldNumber == 2)
				{
					if (obj == null)
					{
						MotionsStruct.Component created = new MotionsStruct.Component();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int resId = reader.ReadInt32();
					obj.res_id = resId;
					obj.res_idSpecified = true;
					continue;
				}
				// Any number other than 1 or 2 is kept as extension data on the component.
				if (obj == null)
				{
					MotionsStruct.Component created = new MotionsStruct.Component();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			// Covers a component with no fields at all, such as a zero-length sub-item, so the
			// caller always receives an instance to add to its list.
			if (obj == null)
			{
				MotionsStruct.Component created = new MotionsStruct.Component();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}
	}
}
