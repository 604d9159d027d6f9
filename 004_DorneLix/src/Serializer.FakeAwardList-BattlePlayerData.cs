/*
 * Converts several battle-related message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as Write/Read overloads chosen by the static type of
 * the first argument. Each message Write emits a known field only when its Specified flag is set
 * or its list or reference is non-null. It then appends any unknown fields the object carries.
 * Each message Read loops over field headers, creates the target on the first field it meets, and
 * returns a fresh empty instance when the input holds no fields. Every nested message is bracketed
 * by a StartSubItem/EndSubItem pair that must surround exactly one nested Write or Read. Enum
 * values are mapped to fixed wire integers by explicit switches in both directions, and values
 * outside the table raise an enum exception.
 */
namespace DorneLix
{
	public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes index as field 1 when indexSpecified is set, then every award as its own
		/// length-delimited field 2, then the preserved unknown fields. The argument must be
		/// non-null and of exactly this type.
		/// </summary>
		private static void Write(global::proto.BattleInitData.FakeAwardList a, global::ProtoBuf.ProtoWriter b)
		{
			// Rejects subclasses, because only the fields of this exact type would be written and
			// a subclass's extra data would be silently lost. A null argument fails here with a
			// NullReferenceException from GetType.
			if ((object)((object)a).GetType() != (object)typeof(global::proto.BattleInitData.FakeAwardList))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.BattleInitData.FakeAwardList), ((object)a).GetType());
			}
			if (a.indexSpecified)
			{
				// Example: index 5 becomes header byte 8, which is (1<<3)|0 for field 1 as a
				// varint, followed by byte 5. A negative index is written as a ten-byte varint, as
				// standard int32 varint encoding requires.
				int num = a.index;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
			}
			global::System.Collections.Generic.List<global::proto.BattleAward> list = a.awards;
			// A null list and an empty list both write nothing, so a reader cannot tell the two
			// apart.
			if (list != null)
			{
				global::System.Collections.Generic.List<global::proto.BattleAward> list2 = list;
				foreach (global::proto.BattleAward battleAward in list2)
				{
					// Repeated messages are never packed. Each element gets its own header, byte
					// 18, which is (2<<3)|2 for field 2 as length-delimited.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
					// StartSubItem reserves the length prefix and EndSubItem with the same token
					// fills it in, so the nested Write must sit between the two and pairs must not
					// be interleaved.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)battleAward, b);
					Write(battleAward, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			// Re-emits, after the known fields, the raw fields that Read stored as extension data,
			// so fields this model does not know survive a read/write round trip.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}

		/// <summary>
		/// Fills the given instance, or creates one lazily on the first field when a is null. It
		/// keeps reading until ReadFieldHeader returns 0, which happens at the end of the message
		/// or at the end of the enclosing sub-item.
		/// </summary>
		private static global::proto.BattleInitData.FakeAwardList Read(global::proto.BattleInitData.FakeAwardList a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				// An unknown field number is kept raw in the object's extension data instead of
				// being skipped. The continue returns to the header loop and bypasses the
				// list-reading code that follows the switch.
				default:
					if (a == null)
					{
						global::proto.BattleInitData.FakeAwardList fakeAwardList4 = new global::proto.BattleInitData.FakeAwardList();
						global::ProtoBuf.ProtoReader.NoteObject(fakeAwardList4, b);
						a = fakeAwardList4;
					}
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					continue;
				case 1:
				{
					// The same lazy-creation block opens every case, so whichever field comes
					// first creates the instance and NoteObject registers it with the reader
					// before it is filled.
					if (a == null)
					{
						global::proto.BattleInitData.FakeAwardList fakeAwardList3 = new global::proto.BattleInitData.FakeAwardList();
						global::ProtoBuf.ProtoReader.NoteObject(fakeAwardList3, b);
						a = fakeAwardList3;
					}
					int num3 = b.ReadInt32();
					a.index = num3;
					// Setting the flag on read makes Write emit the field again even when the
					// value read was 0.
					a.indexSpecified = true;
					continue;
				}
				// Field 2 is the only case that breaks out of the switch, so only it reaches the
				// repeated-award code below. Case 1 and the default case both continue.
				case 2:
					if (a == null)
					{
						global::proto.BattleInitData.FakeAwardList fakeAwardList2 = new global::proto.BattleInitData.FakeAwardList();
						global::ProtoBuf.ProtoReader.NoteObject(fakeAwardList2, b);
						a = fakeAwardList2;
					}
					break;
				}
				global::System.Collections.Generic.List<global::proto.BattleAward> list = a.awards;
				if (list == null)
				{
					// When awards is null, a new list is used to collect the decoded elements.
					list = new global::System.Collections.Generic.List<global::proto.BattleAward>();
				}
				// The current field number is saved so the inner loop can keep consuming
				// consecutive field-2 entries without returning to the switch.
				int fieldNumber = b.FieldNumber;
				// TryReadFieldHeader consumes the next header only when it carries the same field
				// number. Any other header is left for the outer loop, so an award that appears
				// after some other field is handled by a later pass through case 2.
				do
				{
					global::System.Collections.Generic.List<global::proto.BattleAward> list2 = list;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
					// Passing null makes the BattleAward overload create a fresh element. Its read
					// stops at the sub-item boundary that StartSubItem set.
					global::proto.BattleAward item = Read((global::proto.BattleAward)null, b);
					global::ProtoBuf.ProtoReader.EndSubItem(token, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
			}
			// Input with no fields still yields a new registered instance, so this method never
			// returns null.
			if (a == null)
			{
				global::proto.BattleInitData.FakeAwardList fakeAwardList = new global::proto.BattleInitData.FakeAwardList();
				global::ProtoBuf.ProtoReader.NoteObject(fakeAwardList, b);
				a = fakeAwardList;
			}
			return a;
		}

		/// <summary>
		/// Writes guid, hero_index and area_id as optional varint fields 1 to 3. It then writes
		/// each hero as message field 4, each hero state as an int field 5, each callout as message
		/// field 6, and finally the extension data.
		/// </summary>
		private static void Write(global::proto.BattlePlayer a, global::ProtoBuf.ProtoWriter b)
		{
			if ((object)((object)a).GetType() != (object)typeof(global::proto.BattlePlayer))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.BattlePlayer), ((object)a).GetType());
			}
			if (a.guidSpecified)
			{
				ulong num = a.guid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				// guid is written as an unsigned varint, which takes one to ten bytes depending on
				// its size.
				global::ProtoBuf.ProtoWriter.WriteUInt64(num, b);
			}
			if (a.hero_indexSpecified)
			{
				int num2 = a.hero_index;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
			}
			if (a.area_idSpecified)
			{
				int num3 = a.area_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num3, b);
			}
			global::System.Collections.Generic.List<global::proto.SyncObject> list = a.heros;
			if (list != null)
			{
				global::System.Collections.Generic.List<global::proto.SyncObject> list2 = list;
				foreach (global::proto.SyncObject syncObject in list2)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)syncObject, b);
					Write(syncObject, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			global::System.Collections.Generic.List<int> list3 = a.hero_states;
			if (list3 != null)
			{
				global::System.Collections.Generic.List<int> list4 = list3;
				foreach (int item in list4)
				{
					// Hero states are written unpacked, with one header byte 40, which is
					// (5<<3)|0, before each value. Read also accepts the packed form.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
					global::ProtoBuf.ProtoWriter.WriteInt32(item, b);
				}
			}
			global::System.Collections.Generic.List<global::proto.BattlePlayer.Callout> list5 = a.callouts;
			if (list5 != null)
			{
				global::System.Collections.Generic.List<global::proto.BattlePlayer.Callout> list6 = list5;
				foreach (global::proto.BattlePlayer.Callout callout in list6)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)callout, b);
					Write(callout, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}

		/// <summary>
		/// Uses the same lazy-creation pattern as the other message readers. Here every case ends
		/// with break, which returns directly to the header loop because no code follows the
		/// switch.
		/// </summary>
		private static global::proto.BattlePlayer Read(global::proto.BattlePlayer a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						global::proto.BattlePlayer battlePlayer = new global::proto.BattlePlayer();
						global::ProtoBuf.ProtoReader.NoteObject(battlePlayer, b);
						a = battlePlayer;
					}
					ulong num2 = b.ReadUInt64();
					a.guid = num2;
					a.guidSpecified = true;
					break;
				}
				case 2:
				{
					if (a == null)
					{
						global::proto.BattlePlayer battlePlayer5 = new global::proto.BattlePlayer();
						global::ProtoBuf.ProtoReader.NoteObject(battlePlayer5, b);
						a = battlePlayer5;
					}
					int num10 = b.ReadInt32();
					a.hero_index = num10;
					a.hero_indexSpecified = true;
					break;
				}
				case 3:
				{
					if (a == null)
					{
						global::proto.BattlePlayer battlePlayer4 = new global::proto.BattlePlayer();
						global::ProtoBuf.ProtoReader.NoteObject(battlePlayer4, b);
						a = battlePlayer4;
					}
					int num9 = b.ReadInt32();
					a.area_id = num9;
					a.area_idSpecified = true;
					break;
				}
				case 4:
				{
					if (a == null)
					{
						global::proto.BattlePlayer battlePlayer3 = new global::proto.BattlePlayer();
						global::ProtoBuf.ProtoReader.NoteObject(battlePlayer3, b);
						a = battlePlayer3;
					}
					global::System.Collections.Generic.List<global::proto.SyncObject> list = a.heros;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<global::proto.SyncObject>();
					}
					// Consecutive field-4 headers are drained in the inner loop below. A hero that
					// appears later, after another field, re-enters case 4.
					int fieldNumber = b.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::proto.SyncObject> list2 = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						global::proto.SyncObject item = Read((global::proto.SyncObject)null, b);
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
						list2.Add(item);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 5:
				{
					if (a == null)
					{
						global::proto.BattlePlayer battlePlayer2 = new global::proto.BattlePlayer();
						global::ProtoBuf.ProtoReader.NoteObject(battlePlayer2, b);
						a = battlePlayer2;
					}
					global::System.Collections.Generic.List<int> list3 = a.hero_states;
					if (list3 == null)
					{
						list3 = new global::System.Collections.Generic.List<int>();
					}
					// A length-delimited wire type on field 5 means the packed encoding. Example:
					// packed [1, 2] arrives as header 42, which is (5<<3)|2, then length 2, then
					// bytes 1 and 2. HasSubValue keeps the loop reading varints until the length
					// is used up.
					if (b.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(b);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
						{
							list3.Add(b.ReadInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token2, b);
					}
					else
					{
						// This is the unpacked encoding: each value has its own field-5 header,
						// and consecutive ones are read here.
						int fieldNumber2 = b.FieldNumber;
						do
						{
							list3.Add(b.ReadInt32());
						}
						while (b.TryReadFieldHeader(fieldNumber2));
					}
					break;
				}
				case 6:
				{
					if (a == null)
					{
						global::proto.BattlePlayer battlePlayer6 = new global::proto.BattlePlayer();
						global::ProtoBuf.ProtoReader.NoteObject(battlePlayer6, b);
						a = battlePlayer6;
					}
					global::System.Collections.Generic.List<global::proto.BattlePlayer.Callout> list4 = a.callouts;
					if (list4 == null)
					{
						list4 = new global::System.Collections.Generic.List<global::proto.BattlePlayer.Callout>();
					}
					// Callouts are collected the same way as heros. Each element is read inside
					// its own sub-item by the Callout overload.
					int fieldNumber3 = b.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<global::proto.BattlePlayer.Callout> list5 = list4;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						global::proto.BattlePlayer.Callout item = Read((global::proto.BattlePlayer.Callout)null, b);
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
						list5.Add(item);
					}
					while (b.TryReadFieldHeader(fieldNumber3));
					break;
				}
				default:
					if (a == null)
					{
						global::proto.BattlePlayer battlePlayer7 = new global::proto.BattlePlayer();
						global::ProtoBuf.ProtoReader.NoteObject(battlePlayer7, b);
						a = battlePlayer7;
					}
					// Unknown fields are stored raw so that the BattlePlayer writer can append
					// them again.
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					break;
				}
			}
			// An empty BattlePlayer payload still produces a new instance rather than null.
			if (a == null)
			{
				global::proto.BattlePlayer battlePlayer = new global::proto.BattlePlayer();
				global::ProtoBuf.ProtoReader.NoteObject(battlePlayer, b);
				a = battlePlayer;
			}
			return a;
		}

		/// <summary>
		/// Writes up to six optional scalar fields in ascending field order, each guarded by its
		/// Specified flag, followed by the extension data.
		/// </summary>
		private static void Write(global::proto.BattlePlayer.Callout a, global::ProtoBuf.ProtoWriter b)
		{
			if ((object)((object)a).GetType() != (object)typeof(global::proto.BattlePlayer.Callout))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.BattlePlayer.Callout), ((object)a).GetType());
			}
			if (a.hero_indexSpecified)
			{
				int num = a.hero_index;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
			}
			if (a.timeoutSpecified)
			{
				float num2 = a.timeout;
				// timeout uses the Fixed32 wire type, so it always takes four bytes after header
				// byte 21, which is (2<<3)|5.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, b);
				global::ProtoBuf.ProtoWriter.WriteSingle(num2, b);
			}
			if (a.is_deadSpecified)
			{
				bool flag = a.is_dead;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
				// A bool is written as a varint 0 or 1 after header byte 24, which is (3<<3)|0.
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, b);
			}
			if (a.stateSpecified)
			{
				int num3 = a.state;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num3, b);
			}
			if (a.recover_stateSpecified)
			{
				int num4 = a.recover_state;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num4, b);
			}
			if (a.wait_for_motionSpecified)
			{
				int num5 = a.wait_for_motion;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num5, b);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}

		/// <summary>
		/// Each case creates the instance if needed, stores the value and sets the matching
		/// Specified flag. Field order in the input does not matter, and a repeated scalar field
		/// keeps the last value read.
		/// </summary>
		private static global::proto.BattlePlayer.Callout Read(global::proto.BattlePlayer.Callout a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						global::proto.BattlePlayer.Callout callout6 = new global::proto.BattlePlayer.Callout();
						global::ProtoBuf.ProtoReader.NoteObject(callout6, b);
						a = callout6;
					}
					int num6 = b.ReadInt32();
					a.hero_index = num6;
					a.hero_indexSpecified = true;
					break;
				}
				case 2:
				{
					if (a == null)
					{
						global::proto.BattlePlayer.Callout callout5 = new global::proto.BattlePlayer.Callout();
						global::ProtoBuf.ProtoReader.NoteObject(callout5, b);
						a = callout5;
					}
					// ReadSingle expects the four-byte Fixed32 form that the writer produces for
					// timeout.
					float num5 = b.ReadSingle();
					a.timeout = num5;
					a.timeoutSpecified = true;
					break;
				}
				case 3:
				{
					if (a == null)
					{
						global::proto.BattlePlayer.Callout callout4 = new global::proto.BattlePlayer.Callout();
						global::ProtoBuf.ProtoReader.NoteObject(callout4, b);
						a = callout4;
					}
					bool flag = b.ReadBoolean();
					a.is_dead = flag;
					a.is_deadSpecified = true;
					break;
				}
				case 4:
				{
					if (a == null)
					{
						global::proto.BattlePlayer.Callout callout3 = new global::proto.BattlePlayer.Callout();
						global::ProtoBuf.ProtoReader.NoteObject(callout3, b);
						a = callout3;
					}
					int num4 = b.ReadInt32();
					a.state = num4;
					a.stateSpecified = true;
					break;
				}
				case 5:
				{
					if (a == null)
					{
						global::proto.BattlePlayer.Callout callout2 = new global::proto.BattlePlayer.Callout();
						global::ProtoBuf.ProtoReader.NoteObject(callout2, b);
						a = callout2;
					}
					int num3 = b.ReadInt32();
					a.recover_state = num3;
					a.recover_stateSpecified = true;
					break;
				}
				case 6:
				{
					if (a == null)
					{
						global::proto.BattlePlayer.Callout callout = new global::proto.BattlePlayer.Callout();
						global::ProtoBuf.ProtoReader.NoteObject(callout, b);
						a = callout;
					}
					int num2 = b.ReadInt32();
					a.wait_for_motion = num2;
					a.wait_for_motionSpecified = true;
					break;
				}
				// Field numbers outside 1 to 6 become extension data instead of causing an error.
				default:
					if (a == null)
					{
						global::proto.BattlePlayer.Callout callout7 = new global::proto.BattlePlayer.Callout();
						global::ProtoBuf.ProtoReader.NoteObject(callout7, b);
						a = callout7;
					}
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					break;
				}
			}
			if (a == null)
			{
				global::proto.BattlePlayer.Callout callout8 = new global::proto.BattlePlayer.Callout();
				global::ProtoBuf.ProtoReader.NoteObject(callout8, b);
				a = callout8;
			}
			return a;
		}

		/// <summary>
		/// Writes the enum as a standalone field 1 varint. The explicit switch fixes the wire
		/// numbers at 0 to 2 regardless of the enum's underlying values, and any other value goes
		/// to ThrowEnumException.
		/// </summary>
		private static void Write(global::proto.BattlePlayerCntType a, global::ProtoBuf.ProtoWriter b)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			switch (a)
			{
			case global::proto.BattlePlayerCntType.CNT_TYPE_NET:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case global::proto.BattlePlayerCntType.CNT_TYPE_BOT:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case global::proto.BattlePlayerCntType.CNT_TYPE_BOT_CLONE:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
				break;
			}
		}

		/// <summary>
		/// Unlike the writer, this reader does not consume a field header. The reader must already
		/// be positioned at the varint value, and the incoming a is ignored.
		/// </summary>
		private static global::proto.BattlePlayerCntType Read(global::proto.BattlePlayerCntType a, global::ProtoBuf.ProtoReader b)
		{
			// Initializing result lets every switch path reach the return with an assigned value.
			global::proto.BattlePlayerCntType result = default(global::proto.BattlePlayerCntType);
			int value = b.ReadInt32();
			switch (value)
			{
			case 0:
				result = global::proto.BattlePlayerCntType.CNT_TYPE_NET;
				break;
			case 1:
				result = global::proto.BattlePlayerCntType.CNT_TYPE_BOT;
				break;
			case 2:
				result = global::proto.BattlePlayerCntType.CNT_TYPE_BOT_CLONE;
				break;
			default:
				// Example: wire 1 maps to CNT_TYPE_BOT, while wire 3 has no mapping and is passed
				// to ThrowEnumException with the raw number.
				b.ThrowEnumException(typeof(global::proto.BattlePlayerCntType), value);
				break;
			}
			return result;
		}

		/// <summary>
		/// Writes guid as field 1 and state as field 2 using the 0 to 3 state table, then the
		/// extension data.
		/// </summary>
		private static void Write(global::proto.BattlePlayerConnectState a, global::ProtoBuf.ProtoWriter b)
		{
			if ((object)((object)a).GetType() != (object)typeof(global::proto.BattlePlayerConnectState))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.BattlePlayerConnectState), ((object)a).GetType());
			}
			if (a.guidSpecified)
			{
				ulong num = a.guid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteUInt64(num, b);
			}
			if (a.stateSpecified)
			{
				// The state is translated through the same table that the standalone State writer
				// uses, so both encodings agree on the wire numbers.
				global::proto.BattlePlayerConnectState.State num2 = a.state;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
				switch (num2)
				{
				case global::proto.BattlePlayerConnectState.State.BPCS_DISCONNECTED:
					global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
					break;
				case global::proto.BattlePlayerConnectState.State.BPCS_READY:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
					break;
				case global::proto.BattlePlayerConnectState.State.BPCS_PAUSE:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
					break;
				case global::proto.BattlePlayerConnectState.State.BPCS_CONNECTED:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(b, num2);
					break;
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}

		private static global::proto.BattlePlayerConnectState Read(global::proto.BattlePlayerConnectState a, global::ProtoBuf.ProtoReader b)
		{
			// Declared outside the loop and reused. Each field-2 occurrence overwrites it before
			// it is copied into a.state.
			global::proto.BattlePlayerConnectState.State state = default(global::proto.BattlePlayerConnectState.State);
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						global::proto.BattlePlayerConnectState battlePlayerConnectState2 = new global::proto.BattlePlayerConnectState();
						global::ProtoBuf.ProtoReader.NoteObject(battlePlayerConnectState2, b);
						a = battlePlayerConnectState2;
					}
					ulong num2 = b.ReadUInt64();
					a.guid = num2;
					a.guidSpecified = true;
					break;
				}
				case 2:
				{
					if (a == null)
					{
						global::proto.BattlePlayerConnectState battlePlayerConnectState = new global::proto.BattlePlayerConnectState();
						global::ProtoBuf.ProtoReader.NoteObject(battlePlayerConnectState, b);
						a = battlePlayerConnectState;
					}
					int value = b.ReadInt32();
					// Example: wire 2 becomes BPCS_PAUSE. Wire 9 reaches ThrowEnumException before
					// a.state and stateSpecified are touched.
					switch (value)
					{
					case 0:
						state = global::proto.BattlePlayerConnectState.State.BPCS_DISCONNECTED;
						break;
					case 1:
						state = global::proto.BattlePlayerConnectState.State.BPCS_READY;
						break;
					case 2:
						state = global::proto.BattlePlayerConnectState.State.BPCS_PAUSE;
						break;
					case 3:
						state = global::proto.BattlePlayerConnectState.State.BPCS_CONNECTED;
						break;
					default:
						b.ThrowEnumException(typeof(global::proto.BattlePlayerConnectState.State), value);
						break;
					}
					a.state = state;
					a.stateSpecified = true;
					break;
				}
				default:
					if (a == null)
					{
						global::proto.BattlePlayerConnectState battlePlayerConnectState3 = new global::proto.BattlePlayerConnectState();
						global::ProtoBuf.ProtoReader.NoteObject(battlePlayerConnectState3, b);
						a = battlePlayerConnectState3;
					}
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					break;
				}
			}
			// When the message is empty, the result is a new instance with stateSpecified left as
			// the constructor sets it.
			if (a == null)
			{
				global::proto.BattlePlayerConnectState battlePlayerConnectState4 = new global::proto.BattlePlayerConnectState();
				global::ProtoBuf.ProtoReader.NoteObject(battlePlayerConnectState4, b);
				a = battlePlayerConnectState4;
			}
			return a;
		}

		/// <summary>
		/// Writes the change reason as a standalone field 1 varint using a five-entry table,
		/// BPCR_NONE through BPCR_COUNT_DOWN as 0 to 4.
		/// </summary>
		private static void Write(global::proto.BattlePlayerConnectState.ChangeReason a, global::ProtoBuf.ProtoWriter b)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			switch (a)
			{
			case global::proto.BattlePlayerConnectState.ChangeReason.BPCR_NONE:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case global::proto.BattlePlayerConnectState.ChangeReason.BPCR_WARNING:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case global::proto.BattlePlayerConnectState.ChangeReason.BPCR_PAUSE:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case global::proto.BattlePlayerConnectState.ChangeReason.BPCR_RECONNECT:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			case global::proto.BattlePlayerConnectState.ChangeReason.BPCR_COUNT_DOWN:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
				break;
			}
		}

		/// <summary>
		/// Reads only the varint value, assuming the caller has already consumed the header.
		/// Numbers outside 0 to 4 raise an enum exception.
		/// </summary>
		private static global::proto.BattlePlayerConnectState.ChangeReason Read(global::proto.BattlePlayerConnectState.ChangeReason a, global::ProtoBuf.ProtoReader b)
		{
			global::proto.BattlePlayerConnectState.ChangeReason result = default(global::proto.BattlePlayerConnectState.ChangeReason);
			int value = b.ReadInt32();
			switch (value)
			{
			case 0:
				result = global::proto.BattlePlayerConnectState.ChangeReason.BPCR_NONE;
				break;
			case 1:
				result = global::proto.BattlePlayerConnectState.ChangeReason.BPCR_WARNING;
				break;
			case 2:
				result = global::proto.BattlePlayerConnectState.ChangeReason.BPCR_PAUSE;
				break;
			case 3:
				result = global::proto.BattlePlayerConnectState.ChangeReason.BPCR_RECONNECT;
				break;
			case 4:
				result = global::proto.BattlePlayerConnectState.ChangeReason.BPCR_COUNT_DOWN;
				break;
			default:
				b.ThrowEnumException(typeof(global::proto.BattlePlayerConnectState.ChangeReason), value);
				break;
			}
			return result;
		}

		/// <summary>
		/// This is the standalone form of the 0 to 3 state table that is also inlined in the
		/// BattlePlayerConnectState and BattlePlayerData writers.
		/// </summary>
		private static void Write(global::proto.BattlePlayerConnectState.State a, global::ProtoBuf.ProtoWriter b)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			switch (a)
			{
			case global::proto.BattlePlayerConnectState.State.BPCS_DISCONNECTED:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case global::proto.BattlePlayerConnectState.State.BPCS_READY:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case global::proto.BattlePlayerConnectState.State.BPCS_PAUSE:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case global::proto.BattlePlayerConnectState.State.BPCS_CONNECTED:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
				break;
			}
		}

		/// <summary>
		/// Reverses the state table. Example: wire 3 gives BPCS_CONNECTED.
		/// </summary>
		private static global::proto.BattlePlayerConnectState.State Read(global::proto.BattlePlayerConnectState.State a, global::ProtoBuf.ProtoReader b)
		{
			global::proto.BattlePlayerConnectState.State result = default(global::proto.BattlePlayerConnectState.State);
			int value = b.ReadInt32();
			switch (value)
			{
			case 0:
				result = global::proto.BattlePlayerConnectState.State.BPCS_DISCONNECTED;
				break;
			case 1:
				result = global::proto.BattlePlayerConnectState.State.BPCS_READY;
				break;
			case 2:
				result = global::proto.BattlePlayerConnectState.State.BPCS_PAUSE;
				break;
			case 3:
				result = global::proto.BattlePlayerConnectState.State.BPCS_CONNECTED;
				break;
			default:
				b.ThrowEnumException(typeof(global::proto.BattlePlayerConnectState.State), value);
				break;
			}
			return result;
		}

		/// <summary>
		/// Writes up to twelve fields in ascending number order. Scalar fields are gated by their
		/// Specified flags, while the lists and show_hero_info are gated on being non-null.
		/// Extension data is appended last.
		/// </summary>
		private static void Write(global::proto.BattlePlayerData a, global::ProtoBuf.ProtoWriter b)
		{
			if ((object)((object)a).GetType() != (object)typeof(global::proto.BattlePlayerData))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.BattlePlayerData), ((object)a).GetType());
			}
			if (a.guidSpecified)
			{
				ulong num = a.guid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteUInt64(num, b);
			}
			if (a.is_hostSpecified)
			{
				bool flag = a.is_host;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, b);
			}
			if (a.conn_stateSpecified)
			{
				// conn_state uses the same 0 to 3 table as the State writer. A value outside the
				// table throws after its header has already been written.
				global::proto.BattlePlayerConnectState.State num2 = a.conn_state;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
				switch (num2)
				{
				case global::proto.BattlePlayerConnectState.State.BPCS_DISCONNECTED:
					global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
					break;
				case global::proto.BattlePlayerConnectState.State.BPCS_READY:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
					break;
				case global::proto.BattlePlayerConnectState.State.BPCS_PAUSE:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
					break;
				case global::proto.BattlePlayerConnectState.State.BPCS_CONNECTED:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(b, num2);
					break;
				}
			}
			// heros and partners share the BattleHeroInfo element type and are told apart on the
			// wire only by field number 4 or 5.
			global::System.Collections.Generic.List<global::proto.BattleHeroInfo> list = a.heros;
			if (list != null)
			{
				global::System.Collections.Generic.List<global::proto.BattleHeroInfo> list2 = list;
				foreach (global::proto.BattleHeroInfo battleHeroInfo in list2)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)battleHeroInfo, b);
					Write(battleHeroInfo, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			global::System.Collections.Generic.List<global::proto.BattleHeroInfo> list3 = a.partners;
			if (list3 != null)
			{
				global::System.Collections.Generic.List<global::proto.BattleHeroInfo> list4 = list3;
				foreach (global::proto.BattleHeroInfo battleHeroInfo2 in list4)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)battleHeroInfo2, b);
					Write(battleHeroInfo2, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			if (a.player_nameSpecified)
			{
				// A name that is marked as specified but is null is skipped entirely, so its
				// Specified flag does not survive a round trip.
				string text = a.player_name;
				if (text != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
					// WriteString emits the length prefix followed by the string bytes, after
					// header byte 50, which is (6<<3)|2.
					global::ProtoBuf.ProtoWriter.WriteString(text, b);
				}
			}
			if (a.player_levelSpecified)
			{
				int num3 = a.player_level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num3, b);
			}
			if (a.campSpecified)
			{
				global::proto.BattleCamp num4 = a.camp;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
				// Camp values map to wire numbers 0 to 5 in declaration order, from BC_NONE to
				// BC_MIX.
				switch (num4)
				{
				case global::proto.BattleCamp.BC_NONE:
					global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
					break;
				case global::proto.BattleCamp.BC_ATTACK:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
					break;
				case global::proto.BattleCamp.BC_DEFENCE:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
					break;
				case global::proto.BattleCamp.BC_ATK_BOT:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
					break;
				case global::proto.BattleCamp.BC_DEF_BOT:
					global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
					break;
				case global::proto.BattleCamp.BC_MIX:
					global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(b, num4);
					break;
				}
			}
			// This field has no Specified flag, so its presence is decided only by the reference
			// being non-null.
			global::proto.BasicUserShowHeroInfo show_hero_info = a.show_hero_info;
			if (show_hero_info != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)show_hero_info, b);
				Write(show_hero_info, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
			if (a.vip_levelSpecified)
			{
				int num5 = a.vip_level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
				// Field numbers 1 to 15 fit in a one-byte header. Here field 10 as a varint gives
				// (10<<3)|0 = 80.
				global::ProtoBuf.ProtoWriter.WriteInt32(num5, b);
			}
			if (a.call_asst_energySpecified)
			{
				int num6 = a.call_asst_energy;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num6, b);
			}
			if (a.main_hero_idSpecified)
			{
				int num7 = a.main_hero_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num7, b);
			}
			// Unknown fields stored on the object are written after field 12, so they always
			// follow the known fields in the output.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}
	}
}
