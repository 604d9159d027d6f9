/*
 * Converts guild-related server messages between their object form and the protocol buffers wire
 * format, with one Read and one Write overload per message type inside the shared Serializer
 * partial class. Each Read loops over field headers until the reader reports the end of the
 * current message or sub-item. It dispatches on the field number and creates the target object
 * lazily, so even an input with no fields yields a non-null result. Each Write checks that the
 * object is exactly the declared type, emits only fields whose Specified flag is set or whose
 * reference is non-null, and finishes with any retained unknown fields. Nested messages are framed
 * by StartSubItem/EndSubItem pairs around a recursive Read or Write call, so those calls must stay
 * balanced and in that order.
 */
namespace DorneLix
{
	public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Builds or fills a rank list message. Field 1 is a repeated nested message, and each run
		/// of consecutive occurrences is gathered in one pass of the inner do-while. Any other
		/// field number is kept as extension data rather than dropped, so Write can later put it
		/// back on the wire.
		/// </summary>
		private static global::proto.MSG_SC_GuildMissionRankList Read(global::proto.MSG_SC_GuildMissionRankList instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 once the message or enclosing sub-item is exhausted, which
			// ends the loop. For an empty input the body never runs, and the fallback after the
			// loop creates the instance.
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
					case 1:
					{
						// The instance is created only when the first field arrives, and
						// NoteObject registers it with the reader straight away, before any of its
						// nested contents are parsed.
						if(instance == null)
						{
							global::proto.MSG_SC_GuildMissionRankList newInstance = new global::proto.MSG_SC_GuildMissionRankList();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						// Items are appended to whatever list the instance already holds, so
						// reading into an existing message adds to its previous entries instead of
						// replacing them.
						System.Collections.Generic.List<global::proto.MSG_SC_GuildMissionRankList.RankInfo> oriValue = instance.rank_list;
						if(oriValue == null)
						{
							oriValue = new System.Collections.Generic.List<global::proto.MSG_SC_GuildMissionRankList.RankInfo>();
						}
						// The field number is captured so TryReadFieldHeader consumes the next
						// header only when it repeats this same field. For three back-to-back
						// field-1 entries the loop runs three times, then leaves the following
						// header for the outer loop.
						int field = source.FieldNumber;
						do
						{
							 System.Collections.Generic.List<global::proto.MSG_SC_GuildMissionRankList.RankInfo> next = oriValue;
							// Each element is length-prefixed. The token from StartSubItem bounds
							// the nested Read to that element's bytes, and EndSubItem must follow
							// with the same token before anything else is read.
							ProtoBuf.SubItemToken token_next = ProtoBuf.ProtoReader.StartSubItem(source);
							 // Passing null makes the element overload create a fresh RankInfo for
							 // every entry instead of reusing one.
							 global::proto.MSG_SC_GuildMissionRankList.RankInfo nextItem = Read((global::proto.MSG_SC_GuildMissionRankList.RankInfo)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token_next, source);
							next.Add(nextItem);
						}
						while (source.TryReadFieldHeader(field));
						// continue returns to the outer loop, whose next ReadFieldHeader picks up
						// the header that TryReadFieldHeader declined.
						continue;
					}
					default:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildMissionRankList newInstance = new global::proto.MSG_SC_GuildMissionRankList();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						// Unrecognised fields are stored on the instance so a later Write can
						// reproduce them.
						source.AppendExtensionData(instance);
						continue;
						}
}
}
			// Reached with a null instance only when no field at all was read, so callers still
			// receive a non-null message.
			if(instance == null)
			{
				global::proto.MSG_SC_GuildMissionRankList newInstance = new global::proto.MSG_SC_GuildMissionRankList();
				global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			return instance;
		}
		/// <summary>
		/// Writes each rank entry as its own field-1 record, so a list of n entries yields n
		/// separate headers rather than one packed block. A null or empty list writes no field 1.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildMissionRankList obj, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. An instance of a derived type throws here instead
			// of being written with just the base type's fields.
			if((obj.GetType()) != (typeof(global::proto.MSG_SC_GuildMissionRankList)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildMissionRankList), obj.GetType());
			System.Collections.Generic.List<global::proto.MSG_SC_GuildMissionRankList.RankInfo> list = obj.rank_list;
			if (list != null)
			{
				System.Collections.Generic.List<global::proto.MSG_SC_GuildMissionRankList.RankInfo>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// WireType.String marks a length-delimited field, which is how nested messages
					// are framed. For field 1 the tag byte is (1 << 3) | 2 = 10.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					// StartSubItem reserves the length prefix and EndSubItem fills it in once the
					// nested Write has finished, so the two calls must bracket exactly one
					// element.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
					Write(enumerator.Current, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Extension data captured by Read is appended last, after all known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads one rank entry. Field 1 is a nested user record, and field 2 is a 32-bit integer
		/// whose presence is tracked by its Specified flag.
		/// </summary>
		private static global::proto.MSG_SC_GuildMissionRankList.RankInfo Read(global::proto.MSG_SC_GuildMissionRankList.RankInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
					case 1:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildMissionRankList.RankInfo newInstance = new global::proto.MSG_SC_GuildMissionRankList.RankInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						// The existing user record is handed to the nested Read, so a repeated
						// field 1 merges into it. The property is overwritten only when that Read
						// returns an object.
						global::proto.BasicUserInfo oriValue = instance.basic_user;
						ProtoBuf.SubItemToken tokenValue = ProtoBuf.ProtoReader.StartSubItem(source);
						global::proto.BasicUserInfo newValue = Read(oriValue, source);
						ProtoBuf.ProtoReader.EndSubItem(tokenValue, source);
						if(newValue != null)
						{
							instance.basic_user = newValue;
						}
						continue;
					}
					case 2:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildMissionRankList.RankInfo newInstance = new global::proto.MSG_SC_GuildMissionRankList.RankInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
							// The Specified flag is set even when the value read is 0, so Write
							// will still emit the field. This is how a present zero is told apart
							// from an absent field.
							instance.send_combat_power = source.ReadInt32();
							instance.send_combat_powerSpecified = true;
						continue;
					}
					default:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildMissionRankList.RankInfo newInstance = new global::proto.MSG_SC_GuildMissionRankList.RankInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						source.AppendExtensionData(instance);
						continue;
						}
}
}
			if(instance == null)
			{
				global::proto.MSG_SC_GuildMissionRankList.RankInfo newInstance = new global::proto.MSG_SC_GuildMissionRankList.RankInfo();
				global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			return instance;
		}
		/// <summary>
		/// Writes the user record only when it is non-null and the integer only when its Specified
		/// flag is set, in ascending field order.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildMissionRankList.RankInfo obj, global::ProtoBuf.ProtoWriter dest)
		{
			if((obj.GetType()) != (typeof(global::proto.MSG_SC_GuildMissionRankList.RankInfo)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildMissionRankList.RankInfo), obj.GetType());
			global::proto.BasicUserInfo basic_user = obj.basic_user;
			if (basic_user != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(basic_user, dest);
				Write(basic_user, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			if (obj.send_combat_powerSpecified)
			{
				int send_combat_power = obj.send_combat_power;
				// A Variant field holds a varint, and field 2 gives tag byte (2 << 3) | 0 = 16.
				// Under standard protobuf int32 encoding, a negative value is written as a
				// ten-byte varint.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(send_combat_power, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads a message whose only known field is one string at field 1.
		/// </summary>
		private static global::proto.MSG_SC_GuildModifyBulletin Read(global::proto.MSG_SC_GuildModifyBulletin instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
					case 1:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildModifyBulletin newInstance = new global::proto.MSG_SC_GuildModifyBulletin();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
                        // A null string from the reader leaves the previous bulletin in place, yet
                        // the Specified flag below is set either way.
                        string oriValue = source.ReadString();
                        if (oriValue != null) {
                            instance.bulletin = oriValue;
                        }
							instance.bulletinSpecified = true;
						continue;
					}
					default:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildModifyBulletin newInstance = new global::proto.MSG_SC_GuildModifyBulletin();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						source.AppendExtensionData(instance);
						continue;
						}
}
}
			if(instance == null)
			{
				global::proto.MSG_SC_GuildModifyBulletin newInstance = new global::proto.MSG_SC_GuildModifyBulletin();
				global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			return instance;
		}
		/// <summary>
		/// The string is emitted only when it is both flagged as specified and non-null. A
		/// specified null produces no field 1 at all, while an empty string is still written as a
		/// zero-length field.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildModifyBulletin obj, global::ProtoBuf.ProtoWriter dest)
		{
			if((obj.GetType()) != (typeof(global::proto.MSG_SC_GuildModifyBulletin)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildModifyBulletin), obj.GetType());
			if (obj.bulletinSpecified)
			{
				string bulletin = obj.bulletin;
				if (bulletin != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(bulletin, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Follows the same single-string pattern as the bulletin reader, with field 1 going into
		/// declaration and its Specified flag.
		/// </summary>
		private static global::proto.MSG_SC_GuildModifyDeclaration Read(global::proto.MSG_SC_GuildModifyDeclaration instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
					case 1:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildModifyDeclaration newInstance = new global::proto.MSG_SC_GuildModifyDeclaration();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
                        string oriValue = source.ReadString();
                        if (oriValue != null) {
                            instance.declaration = oriValue;
                        }
							instance.declarationSpecified = true;
						continue;
					}
					default:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildModifyDeclaration newInstance = new global::proto.MSG_SC_GuildModifyDeclaration();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						source.AppendExtensionData(instance);
						continue;
						}
}
}
			if(instance == null)
			{
				global::proto.MSG_SC_GuildModifyDeclaration newInstance = new global::proto.MSG_SC_GuildModifyDeclaration();
				global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			return instance;
		}
		/// <summary>
		/// Writes field 1 only when declarationSpecified is true and the value is non-null, then
		/// any extension data.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildModifyDeclaration obj, global::ProtoBuf.ProtoWriter dest)
		{
			if((obj.GetType()) != (typeof(global::proto.MSG_SC_GuildModifyDeclaration)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildModifyDeclaration), obj.GetType());
			if (obj.declarationSpecified)
			{
				string declaration = obj.declaration;
				if (declaration != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(declaration, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Field 1 is read as an unsigned 64-bit varint and field 2 as a signed 32-bit integer.
		/// Each sets its own Specified flag, so the two can be present independently.
		/// </summary>
		private static global::proto.MSG_SC_GuildModifyTitle Read(global::proto.MSG_SC_GuildModifyTitle instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
					case 1:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildModifyTitle newInstance = new global::proto.MSG_SC_GuildModifyTitle();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
							instance.member_guid = source.ReadUInt64();
							instance.member_guidSpecified = true;
						continue;
					}
					case 2:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildModifyTitle newInstance = new global::proto.MSG_SC_GuildModifyTitle();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
							instance.title = source.ReadInt32();
							instance.titleSpecified = true;
						continue;
					}
					default:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildModifyTitle newInstance = new global::proto.MSG_SC_GuildModifyTitle();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						source.AppendExtensionData(instance);
						continue;
						}
}
}
			if(instance == null)
			{
				global::proto.MSG_SC_GuildModifyTitle newInstance = new global::proto.MSG_SC_GuildModifyTitle();
				global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			return instance;
		}
		/// <summary>
		/// Each field is written only if its Specified flag is set. With only titleSpecified true,
		/// the output is a single field-2 record followed by extension data.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildModifyTitle obj, global::ProtoBuf.ProtoWriter dest)
		{
			if((obj.GetType()) != (typeof(global::proto.MSG_SC_GuildModifyTitle)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildModifyTitle), obj.GetType());
			if (obj.member_guidSpecified)
			{
				ulong member_guid = obj.member_guid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(member_guid, dest);
			}
			if (obj.titleSpecified)
			{
				int title = obj.title;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(title, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads two independent boolean fields, 1 and 2, each marking its Specified flag so that a
		/// received false is distinguishable from an absent field.
		/// </summary>
		private static global::proto.MSG_SC_GuildNotify Read(global::proto.MSG_SC_GuildNotify instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
					case 1:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildNotify newInstance = new global::proto.MSG_SC_GuildNotify();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
							bool oriValue1 = source.ReadBoolean();
							instance.new_red_packet = oriValue1;
							instance.new_red_packetSpecified = true;
						continue;
					}
					case 2:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildNotify newInstance = new global::proto.MSG_SC_GuildNotify();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
							bool oriValue2 = source.ReadBoolean();
							instance.new_applicant = oriValue2;
							instance.new_applicantSpecified = true;
						continue;
					}
					default:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildNotify newInstance = new global::proto.MSG_SC_GuildNotify();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						source.AppendExtensionData(instance);
						continue;
						}
}
}
			if(instance == null)
			{
				global::proto.MSG_SC_GuildNotify newInstance = new global::proto.MSG_SC_GuildNotify();
				global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			return instance;
		}
		/// <summary>
		/// A boolean goes out as a one-byte varint, 0 or 1, after its tag. For example, a specified
		/// true at field 1 encodes as the bytes 8, 1.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildNotify obj, global::ProtoBuf.ProtoWriter dest)
		{
			if((obj.GetType()) != (typeof(global::proto.MSG_SC_GuildNotify)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildNotify), obj.GetType());
			if (obj.new_red_packetSpecified)
			{
				bool new_red_packet = obj.new_red_packet;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(new_red_packet, dest);
			}
			if (obj.new_applicantSpecified)
			{
				bool new_applicant = obj.new_applicant;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(new_applicant, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Has no known fields, so every field number falls to the default branch and is kept as
		/// extension data. An input with no fields still yields a new instance from the fallback
		/// after the loop.
		/// </summary>
		private static global::proto.MSG_SC_GuildQuit Read(global::proto.MSG_SC_GuildQuit instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
					default:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildQuit newInstance = new global::proto.MSG_SC_GuildQuit();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						source.AppendExtensionData(instance);
						continue;
						}
}
}
			if(instance == null)
			{
				global::proto.MSG_SC_GuildQuit newInstance = new global::proto.MSG_SC_GuildQuit();
				global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			return instance;
		}
		/// <summary>
		/// Writes nothing but the extension data carried over from a previous Read, if any.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildQuit obj, global::ProtoBuf.ProtoWriter dest)
		{
			if((obj.GetType()) != (typeof(global::proto.MSG_SC_GuildQuit)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildQuit), obj.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Field 1 is an enum checked against its three accepted wire values, and field 2 is a
		/// plain 32-bit integer.
		/// </summary>
		private static global::proto.MSG_SC_GuildSetting Read(global::proto.MSG_SC_GuildSetting instance, global::ProtoBuf.ProtoReader source)
		{
			// Declared outside the loop, this holds the decoded enum between the switch and the
			// assignment to join_condition.
			global::proto.GuildJoinCondition oriValue1 = default(global::proto.GuildJoinCondition);
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				int value;
				switch(num)
				{
					case 1:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSetting newInstance = new global::proto.MSG_SC_GuildSetting();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						value = source.ReadInt32();
						// Only 0, 1 and 2 map to enum members. A wire value of 2 becomes
						// GuildJoinCondition 2, while a value such as 5 goes to ThrowEnumException
						// instead of being stored.
						switch (value)
						{
							case 0:
								oriValue1 = (global::proto.GuildJoinCondition)0;
								break;
							case 1:
								oriValue1 = (global::proto.GuildJoinCondition)1;
								break;
							case 2:
								oriValue1 = (global::proto.GuildJoinCondition)2;
								break;
							default:
								source.ThrowEnumException(typeof(global::proto.GuildJoinCondition), value);
								break;
						}
						global::proto.GuildJoinCondition newValue1 = oriValue1;
						instance.join_condition = newValue1;
						instance.join_conditionSpecified = true;
						continue;
					}
					case 2:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSetting newInstance = new global::proto.MSG_SC_GuildSetting();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
							// Any Int32, including zero and negatives, is stored as the level
							// limit with no range check.
							instance.join_level_limit = source.ReadInt32();
							instance.join_level_limitSpecified = true;
						continue;
					}
					default:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSetting newInstance = new global::proto.MSG_SC_GuildSetting();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						source.AppendExtensionData(instance);
						continue;
						}
}
}
			if(instance == null)
			{
				global::proto.MSG_SC_GuildSetting newInstance = new global::proto.MSG_SC_GuildSetting();
				global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			return instance;
		}
		/// <summary>
		/// Writes the join condition and level limit under their Specified flags, in field order 1
		/// then 2, followed by extension data.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildSetting obj, global::ProtoBuf.ProtoWriter dest)
		{
			if((obj.GetType()) != (typeof(global::proto.MSG_SC_GuildSetting)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildSetting), obj.GetType());
			if (obj.join_conditionSpecified)
			{
				global::proto.GuildJoinCondition join_condition = obj.join_condition;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				// The enum is written by its numeric value, and only the same three values the
				// reader accepts are allowed. Any other value reaches ThrowEnumException after the
				// field header has already been emitted.
				switch (join_condition) {
					case (global::proto.GuildJoinCondition)0:
						global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
						break;
					case (global::proto.GuildJoinCondition)1:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
						break;
					case (global::proto.GuildJoinCondition)2:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)join_condition);
						break;
				}
			}
			if (obj.join_level_limitSpecified)
			{
				int join_level_limit = obj.join_level_limit;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(join_level_limit, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Same shape as the quit message: there are no known fields, and everything read is
		/// retained as extension data.
		/// </summary>
		private static global::proto.MSG_SC_GuildStoreRefresh Read(global::proto.MSG_SC_GuildStoreRefresh instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
					default:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildStoreRefresh newInstance = new global::proto.MSG_SC_GuildStoreRefresh();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						source.AppendExtensionData(instance);
						continue;
						}
}
}
			if(instance == null)
			{
				global::proto.MSG_SC_GuildStoreRefresh newInstance = new global::proto.MSG_SC_GuildStoreRefresh();
				global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			return instance;
		}
		/// <summary>
		/// Emits only the retained extension data.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildStoreRefresh obj, global::ProtoBuf.ProtoWriter dest)
		{
			if((obj.GetType()) != (typeof(global::proto.MSG_SC_GuildStoreRefresh)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildStoreRefresh), obj.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads four scalar fields (1 to 4), a byte array at field 5, and two nested messages at
		/// fields 6 and 7. Each nested message is read between its own StartSubItem and EndSubItem.
		/// </summary>
		private static global::proto.MSG_SC_GuildSynInfo Read(global::proto.MSG_SC_GuildSynInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
					case 1:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSynInfo newInstance = new global::proto.MSG_SC_GuildSynInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
							uint oriValue1 = source.ReadUInt32();
							instance.version = oriValue1;
							instance.versionSpecified = true;
						continue;
					}
					case 2:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSynInfo newInstance = new global::proto.MSG_SC_GuildSynInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
							// guild_guid is read as an unsigned 64-bit varint, so values above
							// long.MaxValue arrive intact.
							ulong oriValue2 = source.ReadUInt64();
							instance.guild_guid = oriValue2;
							instance.guild_guidSpecified = true;
						continue;
					}
					case 3:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSynInfo newInstance = new global::proto.MSG_SC_GuildSynInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
							int oriValue3 = source.ReadInt32();
							instance.coin = oriValue3;
							instance.coinSpecified = true;
						continue;
					}
					case 4:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSynInfo newInstance = new global::proto.MSG_SC_GuildSynInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
							int oriValue4 = source.ReadInt32();
							instance.store_refresh_times = oriValue4;
							instance.store_refresh_timesSpecified = true;
						continue;
					}
					case 5:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSynInfo newInstance = new global::proto.MSG_SC_GuildSynInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						// The current array is passed to AppendBytes, which adds the incoming
						// bytes to it, so if field 5 occurs twice the payloads are joined. The
						// Specified flag is set even if no array results.
						byte[] oriValue5 = instance.store_goods_bug_flag;
						byte[] newValue5 = ProtoBuf.ProtoReader.AppendBytes(oriValue5, source);
						if(newValue5 != null)
						{
							instance.store_goods_bug_flag = newValue5;
						}
							instance.store_goods_bug_flagSpecified = true;
						continue;
					}
					case 6:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSynInfo newInstance = new global::proto.MSG_SC_GuildSynInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						// The current base_info is passed in so a repeated field 6 merges into the
						// same object. A null result leaves the property untouched.
						global::proto.MSG_SC_GuildSynInfo.BaseInfo oriValue6 = instance.base_info;
						ProtoBuf.SubItemToken tokenValue = ProtoBuf.ProtoReader.StartSubItem(source);
						global::proto.MSG_SC_GuildSynInfo.BaseInfo newValue6 = Read(oriValue6, source);
						ProtoBuf.ProtoReader.EndSubItem(tokenValue, source);
						if(newValue6 != null)
						{
							instance.base_info = newValue6;
						}
						continue;
					}
					case 7:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSynInfo newInstance = new global::proto.MSG_SC_GuildSynInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						// Field 7 follows the same merge pattern through the MissionInfo overload.
						global::proto.MSG_SC_GuildSynInfo.MissionInfo oriValue7 = instance.mission_info;
						ProtoBuf.SubItemToken tokenValue = ProtoBuf.ProtoReader.StartSubItem(source);
						global::proto.MSG_SC_GuildSynInfo.MissionInfo newValue7 = Read(oriValue7, source);
						ProtoBuf.ProtoReader.EndSubItem(tokenValue, source);
						if(newValue7 != null)
						{
							instance.mission_info = newValue7;
						}
						continue;
					}
					default:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSynInfo newInstance = new global::proto.MSG_SC_GuildSynInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						source.AppendExtensionData(instance);
						continue;
						}
}
}
			if(instance == null)
			{
				global::proto.MSG_SC_GuildSynInfo newInstance = new global::proto.MSG_SC_GuildSynInfo();
				global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			return instance;
		}
		/// <summary>
		/// Writes the scalar and byte fields under their Specified flags and the two nested
		/// messages whenever they are non-null, since those carry no flag of their own. The output
		/// order is fields 1 through 7, then extension data.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildSynInfo obj, global::ProtoBuf.ProtoWriter dest)
		{
			if((obj.GetType()) != (typeof(global::proto.MSG_SC_GuildSynInfo)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildSynInfo), obj.GetType());
			if (obj.versionSpecified)
			{
				uint version = obj.version;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(version, dest);
			}
			if (obj.guild_guidSpecified)
			{
				ulong guild_guid = obj.guild_guid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(guild_guid, dest);
			}
			if (obj.coinSpecified)
			{
				int coin = obj.coin;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(coin, dest);
			}
			if (obj.store_refresh_timesSpecified)
			{
				int store_refresh_times = obj.store_refresh_times;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(store_refresh_times, dest);
			}
			// The byte array needs both its flag and a non-null value. A specified empty array is
			// still written as a zero-length field 5.
			if (obj.store_goods_bug_flagSpecified)
			{
				byte[] store_goods_bug_flag = obj.store_goods_bug_flag;
				if (store_goods_bug_flag != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteBytes(store_goods_bug_flag, dest);
				}
			}
			// base_info is written whenever it is non-null, with no Specified check.
			global::proto.MSG_SC_GuildSynInfo.BaseInfo base_info = obj.base_info;
			if (base_info != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(base_info, dest);
				Write(base_info, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			global::proto.MSG_SC_GuildSynInfo.MissionInfo mission_info = obj.mission_info;
			if (mission_info != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(mission_info, dest);
				Write(mission_info, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads the nested base record, whose only known field is guild_level at field 1. It is
		/// called from the field-6 case with a sub-item token already open, so ReadFieldHeader
		/// stops at the end of that sub-item rather than at the end of the whole message.
		/// </summary>
		private static global::proto.MSG_SC_GuildSynInfo.BaseInfo Read(global::proto.MSG_SC_GuildSynInfo.BaseInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
					case 1:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSynInfo.BaseInfo newInstance = new global::proto.MSG_SC_GuildSynInfo.BaseInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
							int oriValue1 = source.ReadInt32();
							instance.guild_level = oriValue1;
							instance.guild_levelSpecified = true;
						continue;
					}
					default:
					{
						if(instance == null)
						{
							global::proto.MSG_SC_GuildSynInfo.BaseInfo newInstance = new global::proto.MSG_SC_GuildSynInfo.BaseInfo();
							global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
							instance = newInstance;
						}
						source.AppendExtensionData(instance);
						continue;
						}
}
}
			if(instance == null)
			{
				global::proto.MSG_SC_GuildSynInfo.BaseInfo newInstance = new global::proto.MSG_SC_GuildSynInfo.BaseInfo();
				global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			return instance;
		}
		/// <summary>
		/// Writes guild_level when flagged, then extension data. The enclosing Write supplies the
		/// sub-item framing around this call.
		/// </summary>
		private static void Write(global::proto.MSG_SC_GuildSynInfo.BaseInfo obj, global::ProtoBuf.ProtoWriter dest)
		{
			if((obj.GetType()) != (typeof(global::proto.MSG_SC_GuildSynInfo.BaseInfo)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_GuildSynInfo.BaseInfo), obj.GetType());
			if (obj.guild_levelSpecified)
			{
				int guild_level = obj.guild_level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(guild_level, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

	}
}
