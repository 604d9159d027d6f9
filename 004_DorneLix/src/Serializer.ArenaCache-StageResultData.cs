/*
 * Serializes small battle-cache messages nested under StageBattleParam and StageResultAward with
 * protobuf-net, and writes StageResultData. Each Write overload emits only the fields whose
 * Specified flag is true, in ascending field-number order. It then replays any unknown fields kept
 * from an earlier read. Each Read overload loops over field headers until the reader returns zero,
 * creating the target object on the first field it meets, setting both the value and its Specified
 * flag, and storing unrecognized fields as extension data. StageResultData's writer nests a
 * StageBattleParam and lists of StageResultAward and StageResultHero as length-delimited
 * sub-messages by calling the matching Write overloads, so a read followed by a write keeps both
 * known and unknown fields.
 */
namespace DorneLix {
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	using ProtoBuf.Meta;
	public sealed partial class Serializer : TypeModel {
		/// <summary>
		/// Emits the three rank fields of an ArenaCache as varint int32 values. Each is guarded by
		/// its Specified flag, so an unset field is left off the wire entirely, while a
		/// deliberately set zero is still written. Example: old_rank = 5 with old_rankSpecified
		/// true produces the tag byte 0x08 (field 1 shifted left three bits, wire type 0) followed
		/// by 0x05.
		/// </summary>
		private static void Write(proto.StageBattleParam.ArenaCache e1_cur, ProtoBuf.ProtoWriter dest) {
			// Rejects any runtime subclass of ArenaCache, because this writer only knows the base
			// type's fields and would drop anything a subclass adds. The same guard opens every
			// Write overload below.
			if(e1_cur.GetType()!=typeof(proto.StageBattleParam.ArenaCache)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageBattleParam.ArenaCache), e1_cur.GetType());
			if(e1_cur.old_rankSpecified != false) {
				int num = e1_cur.old_rank;
				// A negative rank written as an int32 varint is sign-extended and takes ten bytes
				// on the wire, whereas a small non-negative value such as 5 takes one byte.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.new_rankSpecified != false) {
				int num = e1_cur.new_rank;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.rank_award_numSpecified != false) {
				int num = e1_cur.rank_award_num;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// Replays the fields that an earlier Read could not match to a known case and kept
			// through AppendExtensionData, so unknown fields survive a read-then-write round trip.
			// Because this call comes last, those bytes always follow the known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(e1_cur, dest);
		}
		/// <summary>
		/// Fills e1_cur from the reader, or builds a new ArenaCache if e1_cur is null, and returns
		/// the object that received the data. When an existing instance is passed in, fields
		/// present on the wire overwrite its values and absent fields keep what it already held, so
		/// the call merges rather than replaces.
		/// </summary>
		private static proto.StageBattleParam.ArenaCache Read(proto.StageBattleParam.ArenaCache e1_cur, ProtoBuf.ProtoReader source) {
			int num;
			// ReadFieldHeader returns the next field number, or zero at the end of this message or
			// sub-item, which ends the loop. If the same field number appears twice, the later
			// value overwrites the earlier one.
			while ((num = source.ReadFieldHeader())>0) {
				switch (num) {
				case 1: {
						// The object is created lazily on the first field, in whichever case arm
						// is hit first. Every arm repeats this check because any field may be the
						// first one read.
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.ArenaCache _tmp_result = new proto.StageBattleParam.ArenaCache();
							// NoteObject registers the new instance with the reader before any of
							// its fields are filled.
							ProtoBuf.ProtoReader.NoteObject(_tmp_result, source);
							e1_cur = _tmp_result;
						}
						// ReadInt32 decodes the varint back to an int, so a ten-byte sign-extended
						// value from a negative write comes back as the original negative number.
						int num2 = source.ReadInt32();
						e1_cur.old_rank = num2;
						// Setting the Specified flag is what makes the Write overload emit this
						// field again. Assigning old_rank without it would read the value
						// correctly but leave it out of the next write.
						e1_cur.old_rankSpecified = true;
						continue;
					}
				case 2: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.ArenaCache _tmp_result2 = new proto.StageBattleParam.ArenaCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result2, source);
							e1_cur = _tmp_result2;
						}
						int num2 = source.ReadInt32();
						e1_cur.new_rank = num2;
						e1_cur.new_rankSpecified = true;
						continue;
					}
				case 3: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.ArenaCache _tmp_result3 = new proto.StageBattleParam.ArenaCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result3, source);
							e1_cur = _tmp_result3;
						}
						int num2 = source.ReadInt32();
						e1_cur.rank_award_num = num2;
						e1_cur.rank_award_numSpecified = true;
						continue;
					}
				// Any field number other than 1 to 3 lands here, and it still forces the object to
				// exist, because the skipped bytes are stored on it.
				default: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.ArenaCache _tmp_result4 = new proto.StageBattleParam.ArenaCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result4, source);
							e1_cur = _tmp_result4;
						}
						// Copies the unknown field's raw bytes into the object's extension store
						// instead of discarding them; the ProtoWriter.AppendExtensionData call in
						// Write puts them back.
						source.AppendExtensionData(e1_cur);
						continue;
					}
				}
			}
			// Reached when the message had no fields at all, such as a zero-length sub-item. The
			// method then still returns a fresh ArenaCache with every flag false, so the result is
			// never null.
			if(object.ReferenceEquals(e1_cur, null)) {
				proto.StageBattleParam.ArenaCache _tmp_result5 = new proto.StageBattleParam.ArenaCache();
				ProtoBuf.ProtoReader.NoteObject(_tmp_result5, source);
				e1_cur = _tmp_result5;
			}
			return e1_cur;
		}
		/// <summary>
		/// Follows the ArenaCache writer's pattern for an ExploreCache: section_index, map_type and
		/// stage_index go out as fields 1, 2 and 3, varint-encoded, each only when flagged as
		/// specified.
		/// </summary>
		private static void Write(proto.StageBattleParam.ExploreCache e1_cur, ProtoBuf.ProtoWriter dest) {
			if(e1_cur.GetType()!=typeof(proto.StageBattleParam.ExploreCache)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageBattleParam.ExploreCache), e1_cur.GetType());
			if(e1_cur.section_indexSpecified != false) {
				int num = e1_cur.section_index;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.map_typeSpecified != false) {
				int num = e1_cur.map_type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.stage_indexSpecified != false) {
				int num = e1_cur.stage_index;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(e1_cur, dest);
		}
		/// <summary>
		/// Mirrors the ExploreCache writer: fields 1 to 3 fill section_index, map_type and
		/// stage_index and set their flags. It has the same lazy creation, extension capture and
		/// non-null result as the ArenaCache reader.
		/// </summary>
		private static proto.StageBattleParam.ExploreCache Read(proto.StageBattleParam.ExploreCache e1_cur, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader())>0) {
				switch (num) {
				case 1: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.ExploreCache _tmp_result = new proto.StageBattleParam.ExploreCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result, source);
							e1_cur = _tmp_result;
						}
						int num2 = source.ReadInt32();
						e1_cur.section_index = num2;
						e1_cur.section_indexSpecified = true;
						continue;
					}
				case 2: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.ExploreCache _tmp_result2 = new proto.StageBattleParam.ExploreCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result2, source);
							e1_cur = _tmp_result2;
						}
						int num2 = source.ReadInt32();
						e1_cur.map_type = num2;
						e1_cur.map_typeSpecified = true;
						continue;
					}
				case 3: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.ExploreCache _tmp_result3 = new proto.StageBattleParam.ExploreCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result3, source);
							e1_cur = _tmp_result3;
						}
						int num2 = source.ReadInt32();
						e1_cur.stage_index = num2;
						e1_cur.stage_indexSpecified = true;
						continue;
					}
				default: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.ExploreCache _tmp_result4 = new proto.StageBattleParam.ExploreCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result4, source);
							e1_cur = _tmp_result4;
						}
						source.AppendExtensionData(e1_cur);
						continue;
					}
				}
			}
			if(object.ReferenceEquals(e1_cur, null)) {
				proto.StageBattleParam.ExploreCache _tmp_result5 = new proto.StageBattleParam.ExploreCache();
				ProtoBuf.ProtoReader.NoteObject(_tmp_result5, source);
				e1_cur = _tmp_result5;
			}
			return e1_cur;
		}
		/// <summary>
		/// ForceWarCache carries two int32 fields, force_war_id as field 1 and force_index as field
		/// 2. With neither flag set, only stored extension data is written, and an instance without
		/// any writes nothing.
		/// </summary>
		private static void Write(proto.StageBattleParam.ForceWarCache e1_cur, ProtoBuf.ProtoWriter dest) {
			if(e1_cur.GetType()!=typeof(proto.StageBattleParam.ForceWarCache)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageBattleParam.ForceWarCache), e1_cur.GetType());
			if(e1_cur.force_war_idSpecified != false) {
				int num = e1_cur.force_war_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.force_indexSpecified != false) {
				int num = e1_cur.force_index;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(e1_cur, dest);
		}
		/// <summary>
		/// Reads fields 1 and 2 of a ForceWarCache. The default arm covers field 3 and above, so a
		/// message carrying extra fields still loads and keeps those fields for the next write.
		/// </summary>
		private static proto.StageBattleParam.ForceWarCache Read(proto.StageBattleParam.ForceWarCache e1_cur, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader())>0) {
				switch (num) {
				case 1: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.ForceWarCache _tmp_result = new proto.StageBattleParam.ForceWarCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result, source);
							e1_cur = _tmp_result;
						}
						int num2 = source.ReadInt32();
						e1_cur.force_war_id = num2;
						e1_cur.force_war_idSpecified = true;
						continue;
					}
				case 2: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.ForceWarCache _tmp_result2 = new proto.StageBattleParam.ForceWarCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result2, source);
							e1_cur = _tmp_result2;
						}
						int num2 = source.ReadInt32();
						e1_cur.force_index = num2;
						e1_cur.force_indexSpecified = true;
						continue;
					}
				default: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.ForceWarCache _tmp_result3 = new proto.StageBattleParam.ForceWarCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result3, source);
							e1_cur = _tmp_result3;
						}
						source.AppendExtensionData(e1_cur);
						continue;
					}
				}
			}
			if(object.ReferenceEquals(e1_cur, null)) {
				proto.StageBattleParam.ForceWarCache _tmp_result4 = new proto.StageBattleParam.ForceWarCache();
				ProtoBuf.ProtoReader.NoteObject(_tmp_result4, source);
				e1_cur = _tmp_result4;
			}
			return e1_cur;
		}
		/// <summary>
		/// InfiniteCache has nine fields numbered 1 to 9 in the order they are written. All are
		/// int32 varints except score_factor, which is a float.
		/// </summary>
		private static void Write(proto.StageBattleParam.InfiniteCache e1_cur, ProtoBuf.ProtoWriter dest) {
			if(e1_cur.GetType()!=typeof(proto.StageBattleParam.InfiniteCache)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageBattleParam.InfiniteCache), e1_cur.GetType());
			if(e1_cur.activity_idSpecified != false) {
				int num = e1_cur.activity_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.common_scoreSpecified != false) {
				int num = e1_cur.common_score;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.boss_scoreSpecified != false) {
				int num = e1_cur.boss_score;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.building_scoreSpecified != false) {
				int num = e1_cur.building_score;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.score_factorSpecified != false) {
				float num = e1_cur.score_factor;
				// score_factor uses wire type Fixed32 because WriteSingle emits exactly four
				// little-endian bytes. The tag for field 5 with wire type 5 is the single byte
				// 0x2D.
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
				ProtoBuf.ProtoWriter.WriteSingle(num, dest);
			}
			// total_score is written as its own field 6 value. Nothing here computes it from the
			// common, boss and building scores or from score_factor, so the writer sends whatever
			// the object holds.
			if(e1_cur.total_scoreSpecified != false) {
				int num = e1_cur.total_score;
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.top_history_scoreSpecified != false) {
				int num = e1_cur.top_history_score;
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.score_rankSpecified != false) {
				int num = e1_cur.score_rank;
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.diffSpecified != false) {
				int num = e1_cur.diff;
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(e1_cur, dest);
		}
		/// <summary>
		/// Reads an InfiniteCache field by field. Arms 1 to 9 map one-to-one onto the fields the
		/// writer emits, so each written value returns to the same member with its Specified flag
		/// set.
		/// </summary>
		private static proto.StageBattleParam.InfiniteCache Read(proto.StageBattleParam.InfiniteCache e1_cur, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader())>0) {
				switch (num) {
				case 1: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.InfiniteCache _tmp_result = new proto.StageBattleParam.InfiniteCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result, source);
							e1_cur = _tmp_result;
						}
						int num2 = source.ReadInt32();
						e1_cur.activity_id = num2;
						e1_cur.activity_idSpecified = true;
						continue;
					}
				case 2: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.InfiniteCache _tmp_result2 = new proto.StageBattleParam.InfiniteCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result2, source);
							e1_cur = _tmp_result2;
						}
						int num2 = source.ReadInt32();
						e1_cur.common_score = num2;
						e1_cur.common_scoreSpecified = true;
						continue;
					}
				case 3: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.InfiniteCache _tmp_result3 = new proto.StageBattleParam.InfiniteCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result3, source);
							e1_cur = _tmp_result3;
						}
						int num2 = source.ReadInt32();
						e1_cur.boss_score = num2;
						e1_cur.boss_scoreSpecified = true;
						continue;
					}
				case 4: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.InfiniteCache _tmp_result4 = new proto.StageBattleParam.InfiniteCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result4, source);
							e1_cur = _tmp_result4;
						}
						int num2 = source.ReadInt32();
						e1_cur.building_score = num2;
						e1_cur.building_scoreSpecified = true;
						continue;
					}
				case 5: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.InfiniteCache _tmp_result5 = new proto.StageBattleParam.InfiniteCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result5, source);
							e1_cur = _tmp_result5;
						}
						// Field 5 is read with ReadSingle to match the four-byte Fixed32 encoding
						// used by the writer.
						float num2 = source.ReadSingle();
						e1_cur.score_factor = num2;
						e1_cur.score_factorSpecified = true;
						continue;
					}
				case 6: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.InfiniteCache _tmp_result6 = new proto.StageBattleParam.InfiniteCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result6, source);
							e1_cur = _tmp_result6;
						}
						int num2 = source.ReadInt32();
						e1_cur.total_score = num2;
						e1_cur.total_scoreSpecified = true;
						continue;
					}
				case 7: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.InfiniteCache _tmp_result7 = new proto.StageBattleParam.InfiniteCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result7, source);
							e1_cur = _tmp_result7;
						}
						int num2 = source.ReadInt32();
						e1_cur.top_history_score = num2;
						e1_cur.top_history_scoreSpecified = true;
						continue;
					}
				case 8: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.InfiniteCache _tmp_result8 = new proto.StageBattleParam.InfiniteCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result8, source);
							e1_cur = _tmp_result8;
						}
						int num2 = source.ReadInt32();
						e1_cur.score_rank = num2;
						e1_cur.score_rankSpecified = true;
						continue;
					}
				case 9: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.InfiniteCache _tmp_result9 = new proto.StageBattleParam.InfiniteCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result9, source);
							e1_cur = _tmp_result9;
						}
						int num2 = source.ReadInt32();
						e1_cur.diff = num2;
						e1_cur.diffSpecified = true;
						continue;
					}
				default: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.InfiniteCache _tmp_result10 = new proto.StageBattleParam.InfiniteCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result10, source);
							e1_cur = _tmp_result10;
						}
						source.AppendExtensionData(e1_cur);
						continue;
					}
				}
			}
			if(object.ReferenceEquals(e1_cur, null)) {
				proto.StageBattleParam.InfiniteCache _tmp_result11 = new proto.StageBattleParam.InfiniteCache();
				ProtoBuf.ProtoReader.NoteObject(_tmp_result11, source);
				e1_cur = _tmp_result11;
			}
			return e1_cur;
		}
		/// <summary>
		/// MissionCache holds mission_type as field 1 and mission_id as field 2, both int32 varints
		/// guarded by their Specified flags.
		/// </summary>
		private static void Write(proto.StageBattleParam.MissionCache e1_cur, ProtoBuf.ProtoWriter dest) {
			if(e1_cur.GetType()!=typeof(proto.StageBattleParam.MissionCache)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageBattleParam.MissionCache), e1_cur.GetType());
			if(e1_cur.mission_typeSpecified != false) {
				int num = e1_cur.mission_type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.mission_idSpecified != false) {
				int num = e1_cur.mission_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(e1_cur, dest);
		}
		/// <summary>
		/// Reads a MissionCache. Input holding only field 2 yields an object with mission_id set
		/// and mission_typeSpecified still false, so the writer will later omit mission_type.
		/// </summary>
		private static proto.StageBattleParam.MissionCache Read(proto.StageBattleParam.MissionCache e1_cur, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader())>0) {
				switch (num) {
				case 1: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.MissionCache _tmp_result = new proto.StageBattleParam.MissionCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result, source);
							e1_cur = _tmp_result;
						}
						int num2 = source.ReadInt32();
						e1_cur.mission_type = num2;
						e1_cur.mission_typeSpecified = true;
						continue;
					}
				case 2: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.MissionCache _tmp_result2 = new proto.StageBattleParam.MissionCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result2, source);
							e1_cur = _tmp_result2;
						}
						int num2 = source.ReadInt32();
						e1_cur.mission_id = num2;
						e1_cur.mission_idSpecified = true;
						continue;
					}
				default: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.MissionCache _tmp_result3 = new proto.StageBattleParam.MissionCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result3, source);
							e1_cur = _tmp_result3;
						}
						source.AppendExtensionData(e1_cur);
						continue;
					}
				}
			}
			if(object.ReferenceEquals(e1_cur, null)) {
				proto.StageBattleParam.MissionCache _tmp_result4 = new proto.StageBattleParam.MissionCache();
				ProtoBuf.ProtoReader.NoteObject(_tmp_result4, source);
				e1_cur = _tmp_result4;
			}
			return e1_cur;
		}
		/// <summary>
		/// TBayCache mixes a bool, is_assist as field 1, with an int32, assist_stage_id as field 2.
		/// </summary>
		private static void Write(proto.StageBattleParam.TBayCache e1_cur, ProtoBuf.ProtoWriter dest) {
			if(e1_cur.GetType()!=typeof(proto.StageBattleParam.TBayCache)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageBattleParam.TBayCache), e1_cur.GetType());
			if(e1_cur.is_assistSpecified != false) {
				bool flag = e1_cur.is_assist;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				// A bool goes out as a varint of 0 or 1. So is_assist = false with its flag set
				// still costs two bytes, tag 0x08 then 0x00, while an unset flag costs none.
				ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			if(e1_cur.assist_stage_idSpecified != false) {
				int num = e1_cur.assist_stage_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(e1_cur, dest);
		}
		private static proto.StageBattleParam.TBayCache Read(proto.StageBattleParam.TBayCache e1_cur, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader())>0) {
				switch (num) {
				case 1: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.TBayCache _tmp_result = new proto.StageBattleParam.TBayCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result, source);
							e1_cur = _tmp_result;
						}
						// The flag is set even when the value read is false, so an explicit false
						// round-trips as specified.
						bool flag = source.ReadBoolean();
						e1_cur.is_assist = flag;
						e1_cur.is_assistSpecified = true;
						continue;
					}
				case 2: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.TBayCache _tmp_result2 = new proto.StageBattleParam.TBayCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result2, source);
							e1_cur = _tmp_result2;
						}
						int num2 = source.ReadInt32();
						e1_cur.assist_stage_id = num2;
						e1_cur.assist_stage_idSpecified = true;
						continue;
					}
				default: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageBattleParam.TBayCache _tmp_result3 = new proto.StageBattleParam.TBayCache();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result3, source);
							e1_cur = _tmp_result3;
						}
						source.AppendExtensionData(e1_cur);
						continue;
					}
				}
			}
			if(object.ReferenceEquals(e1_cur, null)) {
				proto.StageBattleParam.TBayCache _tmp_result4 = new proto.StageBattleParam.TBayCache();
				ProtoBuf.ProtoReader.NoteObject(_tmp_result4, source);
				e1_cur = _tmp_result4;
			}
			return e1_cur;
		}
		/// <summary>
		/// StageResultAward has five int32 fields, type, source, id, num and score, written as
		/// fields 1 to 5 in that order. StageResultData's writer calls this overload once for each
		/// element of its awards list.
		/// </summary>
		private static void Write(proto.StageResultAward e1_cur, ProtoBuf.ProtoWriter dest) {
			if(e1_cur.GetType()!=typeof(proto.StageResultAward)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageResultAward), e1_cur.GetType());
			if(e1_cur.typeSpecified != false) {
				int num = e1_cur.type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.sourceSpecified != false) {
				int num = e1_cur.source;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.idSpecified != false) {
				int num = e1_cur.id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.numSpecified != false) {
				int num = e1_cur.num;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.scoreSpecified != false) {
				int num = e1_cur.score;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(e1_cur, dest);
		}
		/// <summary>
		/// Reads one StageResultAward. When the reader is bounded to a sub-item, ReadFieldHeader
		/// returns zero at that sub-item's end, so the loop stops at the award's end rather than at
		/// the end of an enclosing message.
		/// </summary>
		private static proto.StageResultAward Read(proto.StageResultAward e1_cur, ProtoBuf.ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader())>0) {
				switch (num) {
				case 1: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageResultAward _tmp_result = new proto.StageResultAward();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result, source);
							e1_cur = _tmp_result;
						}
						int num2 = source.ReadInt32();
						e1_cur.type = num2;
						e1_cur.typeSpecified = true;
						continue;
					}
				case 2: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageResultAward _tmp_result2 = new proto.StageResultAward();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result2, source);
							e1_cur = _tmp_result2;
						}
						int num2 = source.ReadInt32();
						e1_cur.source = num2;
						e1_cur.sourceSpecified = true;
						continue;
					}
				case 3: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageResultAward _tmp_result3 = new proto.StageResultAward();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result3, source);
							e1_cur = _tmp_result3;
						}
						int num2 = source.ReadInt32();
						e1_cur.id = num2;
						e1_cur.idSpecified = true;
						continue;
					}
				case 4: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageResultAward _tmp_result4 = new proto.StageResultAward();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result4, source);
							e1_cur = _tmp_result4;
						}
						int num2 = source.ReadInt32();
						e1_cur.num = num2;
						e1_cur.numSpecified = true;
						continue;
					}
				case 5: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageResultAward _tmp_result5 = new proto.StageResultAward();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result5, source);
							e1_cur = _tmp_result5;
						}
						int num2 = source.ReadInt32();
						e1_cur.score = num2;
						e1_cur.scoreSpecified = true;
						continue;
					}
				// Unknown fields inside an award, for example a field 6, are kept on that award
				// object rather than on any enclosing message.
				default: {
						if(object.ReferenceEquals(e1_cur, null)) {
							proto.StageResultAward _tmp_result6 = new proto.StageResultAward();
							ProtoBuf.ProtoReader.NoteObject(_tmp_result6, source);
							e1_cur = _tmp_result6;
						}
						source.AppendExtensionData(e1_cur);
						continue;
					}
				}
			}
			// An award encoded as an empty sub-item still yields a real StageResultAward with
			// every flag false.
			if(object.ReferenceEquals(e1_cur, null)) {
				proto.StageResultAward _tmp_result7 = new proto.StageResultAward();
				ProtoBuf.ProtoReader.NoteObject(_tmp_result7, source);
				e1_cur = _tmp_result7;
			}
			return e1_cur;
		}
		/// <summary>
		/// Writes a StageResultData: an optional nested StageBattleParam, level and experience
		/// counters as unsigned varints, a signed top finish time, and two repeated sub-message
		/// lists. Presence rules differ by kind: the nested message and the lists are written
		/// whenever they are non-null, while scalars depend on their Specified flags.
		/// </summary>
		private static void Write(proto.StageResultData e1_cur, ProtoBuf.ProtoWriter dest) {
			if(e1_cur.GetType()!=typeof(proto.StageResultData)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.StageResultData), e1_cur.GetType());
			// A null stage_battle_param is the only thing that suppresses field 1, since
			// sub-messages have no Specified flag.
			proto.StageBattleParam _verify = e1_cur.stage_battle_param;
			if(_verify != null) {
				// Sub-messages use wire type String, the length-delimited type, which gives tag
				// 0x0A for field 1.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				// StartSubItem opens a length-delimited section and returns a token. The nested
				// Write must run before EndSubItem is called with that same token, which closes
				// the section and settles its length prefix, so the pair must stay matched and in
				// this order.
				global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(_verify, dest);
				Write(_verify, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			if(e1_cur.user_before_levelSpecified != false) {
				// Levels and experience are uint and go through WriteUInt32. Unlike the int32
				// fields, these values are never sign-extended to ten bytes.
				uint num = e1_cur.user_before_level;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
			}
			if(e1_cur.user_after_levelSpecified != false) {
				uint num = e1_cur.user_after_level;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
			}
			// Each award becomes its own field 5 record with its own tag and length prefix rather
			// than one packed block, and an empty or null list writes nothing. Example: two awards
			// produce 0x2A, a length, the award bytes, then 0x2A, a length and the award bytes
			// again.
			List<proto.StageResultAward> _verify2 = e1_cur.awards;
			if(_verify2 != null) {
				foreach (var childItem in _verify2) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(childItem, dest);
					Write(childItem, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Heroes use the same repeated sub-message layout as field 6, with tag 0x32, and each
			// one is handed to the Write overload for StageResultHero.
			List<proto.StageResultHero> _verify3 = e1_cur.heros;
			if(_verify3 != null) {
				foreach (var childItem in _verify3) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(childItem, dest);
					Write(childItem, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// top_finish_time is a signed int32, unlike the unsigned level and experience fields
			// around it.
			if(e1_cur.top_finish_timeSpecified != false) {
				int num = e1_cur.top_finish_time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if(e1_cur.user_before_expSpecified != false) {
				uint num = e1_cur.user_before_exp;
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
			}
			if(e1_cur.user_after_expSpecified != false) {
				uint num = e1_cur.user_after_exp;
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
			}
			// As in every writer here, stored unknown fields are appended after all known fields,
			// including after the heros list.
			ProtoBuf.ProtoWriter.AppendExtensionData(e1_cur, dest);
		}
	}
}
