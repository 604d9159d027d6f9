/*
 * Protobuf-net read and write routines for several server-to-client message types, as overloads of
 * Read and Write on the partial Serializer, chosen by the static type of the argument. Each Write
 * first rejects subclasses, then emits only the fields whose Specified flag is set, in ascending
 * field-number order. Each Read loops over field headers until the reader returns zero, and
 * creates and registers the target only when needed. Field numbers a reader does not handle go
 * into the message's extension data, and every Write appends that data after its known fields, so
 * unrecognised fields survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;


namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Field 1 is the ErrorCode ret, and every other field number is stored as extension data;
        /// if a is null, a new instance is created.
        /// </summary>
        private static proto.MSG_SC_GetVipRedPacket Read(proto.MSG_SC_GetVipRedPacket a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			// ret is set to 0 so it is definitely assigned on the branch that calls
			// ThrowEnumException, which does not assign it.
			proto.ErrorCode ret = 0;
			// ReadFieldHeader returns 0 at the end of the message, so the loop runs once per field
			// present. A field number that repeats overwrites the earlier value.
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					// The instance is created lazily and passed to NoteObject before its fields
					// are filled, so the reader knows about the object being built.
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GetVipRedPacket()), b); }
					int num1 = b.ReadInt32();
					// The accepted range is -1 to 10 inclusive: a wire value of 10 is cast to
					// ErrorCode, while 11 or -2 goes to ThrowEnumException.
					if (num1 < -1 || num1 > 10) { b.ThrowEnumException(typeof(proto.ErrorCode), num1); }
					else { ret = (proto.ErrorCode) num1; }
					a.ret = ret;
					// The Specified flag records that the field was present, so a later Write
					// emits it even when the value is the default 0.
					a.retSpecified = true;
					continue;
				}
				if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GetVipRedPacket()), b); }
				// Unknown fields need an instance to hold them, hence the creation just above.
				b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
			}
			// A message with no fields still yields a new, registered instance rather than null.
			if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GetVipRedPacket()), b); }
			return a;
		}

        /// <summary>
        /// Only the exact type is accepted; a subclass instance goes to ThrowUnexpectedSubtype
        /// because this routine writes only the fields it knows.
        /// </summary>
        private static void Write(proto.MSG_SC_GoblinStoreBuy a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GoblinStoreBuy)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GoblinStoreBuy), a.GetType()); }
			if (a.retSpecified)
			{
				// ret is written as field 1 with the varint wire type. Writing -1 through
				// WriteInt32 takes ten bytes, because negative int32 values are sign-extended on
				// the wire.
				proto.ErrorCode val = a.ret; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); int val2 = (int) val;
				// This is the same -1 to 10 range the readers enforce, so a value outside it is
				// refused instead of written.
				if (val2 >= -1 && val2 <= 10) { global::ProtoBuf.ProtoWriter.WriteInt32(val2, b); }
				else { global::ProtoBuf.ProtoWriter.ThrowEnumException(b, val); }
			}
			// This re-emits whatever a reader stored for unknown field numbers.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
		}

        /// <summary>
        /// The field layout is the same as the MSG_SC_GetVipRedPacket reader: ret is field 1, and
        /// everything else becomes extension data.
        /// </summary>
        private static proto.MSG_SC_GoblinStoreBuy Read(proto.MSG_SC_GoblinStoreBuy a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			proto.ErrorCode ret = 0;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GoblinStoreBuy()), b); }
					int num1 = b.ReadInt32();
					if (num1 < -1 || num1 > 10) { b.ThrowEnumException(typeof(proto.ErrorCode), num1); }
					else { ret = (proto.ErrorCode) num1; }
					a.ret = ret;
					a.retSpecified = true;
					continue;
				}
				if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GoblinStoreBuy()), b); }
				b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
			}
			if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GoblinStoreBuy()), b); }
			return a;
		}

        /// <summary>
        /// The writer has the same single-field shape as the MSG_SC_GoblinStoreBuy writer.
        /// </summary>
        private static void Write(proto.MSG_SC_GoblinStoreRefresh a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GoblinStoreRefresh)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GoblinStoreRefresh), a.GetType()); }
			if (a.retSpecified)
			{
				proto.ErrorCode val = a.ret; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); int val2 = (int) val;
				if (val2 >= -1 && val2 <= 10) { global::ProtoBuf.ProtoWriter.WriteInt32(val2, b); }
				else { global::ProtoBuf.ProtoWriter.ThrowEnumException(b, val); }
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
		}

        /// <summary>
        /// The reader mirrors the MSG_SC_GoblinStoreBuy reader, with the same enum range check on
        /// field 1.
        /// </summary>
        private static proto.MSG_SC_GoblinStoreRefresh Read(proto.MSG_SC_GoblinStoreRefresh a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			proto.ErrorCode ret = 0;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GoblinStoreRefresh()), b); }
					int num1 = b.ReadInt32();
					if (num1 < -1 || num1 > 10) { b.ThrowEnumException(typeof(proto.ErrorCode), num1); }
					else { ret = (proto.ErrorCode) num1; }
					a.ret = ret;
					a.retSpecified = true;
					continue;
				}
				if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GoblinStoreRefresh()), b); }
				b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
			}
			if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GoblinStoreRefresh()), b); }
			return a;
		}

        /// <summary>
        /// Ten optional fields are written as fields 1 to 10, each guarded by its own Specified
        /// flag.
        /// </summary>
        private static void Write(proto.MSG_SC_GSLogin a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GSLogin)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GSLogin), a.GetType()); }
			if (a.retSpecified)
			{
				proto.ErrorCode val = a.ret; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); int val2 = (int) val;
				if (val2 >= -1 && val2 <= 10) { global::ProtoBuf.ProtoWriter.WriteInt32(val2, b); }
				else { global::ProtoBuf.ProtoWriter.ThrowEnumException(b, val); }
			}
			// session_id is an unsigned varint, so values above int.MaxValue still encode
			// compactly without sign extension.
			if (a.session_idSpecified) { uint val = a.session_id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b); global::ProtoBuf.ProtoWriter.WriteUInt32(val, b); }
			if (a.has_charSpecified) { bool val = a.has_char; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b); global::ProtoBuf.ProtoWriter.WriteBoolean(val, b); }
			// If msgSpecified is true but msg is null, no header is written, so field 4 is absent
			// on the wire and a reader leaves msgSpecified false.
			if (a.msgSpecified)
			{
				string val = a.msg;
				if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b); global::ProtoBuf.ProtoWriter.WriteString(val, b); }
			}
			if (a.enable_chargeSpecified) { bool val = a.enable_charge; global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b); global::ProtoBuf.ProtoWriter.WriteBoolean(val, b); }
			// announce_env follows the same null rule as msg, as field 6.
			if (a.announce_envSpecified)
			{
				string val = a.announce_env;
				if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b); global::ProtoBuf.ProtoWriter.WriteString(val, b); }
			}
			if (a.enable_snSpecified) { bool val = a.enable_sn; global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b); global::ProtoBuf.ProtoWriter.WriteBoolean(val, b); }
			if (a.enable_month_cardSpecified) { bool val = a.enable_month_card; global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b); global::ProtoBuf.ProtoWriter.WriteBoolean(val, b); }
			if (a.enable_kefuSpecified) { bool val = a.enable_kefu; global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b); global::ProtoBuf.ProtoWriter.WriteBoolean(val, b); }
			// kick_timeout is written as a signed int32 varint; a negative value takes ten bytes.
			if (a.kick_timeoutSpecified) { int val = a.kick_timeout; global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b); global::ProtoBuf.ProtoWriter.WriteInt32(val, b); }
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
		}

        /// <summary>
        /// Each branch matches one field number from 1 to 10, stores the value and sets its
        /// Specified flag. Fields may arrive in any order.
        /// </summary>
        private static proto.MSG_SC_GSLogin Read(proto.MSG_SC_GSLogin a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			proto.ErrorCode ret = 0;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSLogin()), b); }
					int num1 = b.ReadInt32();
					if (num1 < -1 || num1 > 10) { b.ThrowEnumException(typeof(proto.ErrorCode), num1); }
					else { ret = (proto.ErrorCode) num1; }
					a.ret = ret;
					a.retSpecified = true;
					continue;
				}
				if (num == 2)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSLogin()), b); }
					uint val = b.ReadUInt32();
					a.session_id = val;
					a.session_idSpecified = true;
					continue;
				}
				if (num == 3)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSLogin()), b); }
					bool val = b.ReadBoolean();
					a.has_char = val;
					a.has_charSpecified = true;
					continue;
				}
				if (num == 4)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSLogin()), b); }
					// The null check keeps any existing msg if ReadString yields null, but
					// msgSpecified is set either way.
					string val = b.ReadString();
					if (val != null) { a.msg = val; }
					a.msgSpecified = true;
					continue;
				}
				if (num == 5)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSLogin()), b); }
					bool val = b.ReadBoolean();
					a.enable_charge = val;
					a.enable_chargeSpecified = true;
					continue;
				}
				if (num == 6)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSLogin()), b); }
					string val = b.ReadString();
					if (val != null) { a.announce_env = val; }
					a.announce_envSpecified = true;
					continue;
				}
				if (num == 7)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSLogin()), b); }
					bool val = b.ReadBoolean();
					a.enable_sn = val;
					a.enable_snSpecified = true;
					continue;
				}
				if (num == 8)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSLogin()), b); }
					bool val = b.ReadBoolean();
					a.enable_month_card = val;
					a.enable_month_cardSpecified = true;
					continue;
				}
				if (num == 9)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSLogin()), b); }
					bool val = b.ReadBoolean();
					a.enable_kefu = val;
					a.enable_kefuSpecified = true;
					continue;
				}
				if (num == 10)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSLogin()), b); }
					// Unlike ret, kick_timeout is stored without any range check.
					int val = b.ReadInt32();
					a.kick_timeout = val;
					a.kick_timeoutSpecified = true;
					continue;
				}
				// Field numbers above 10, or any field number not matched above, are kept as
				// extension data.
				if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSLogin()), b); }
				b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
			}
			if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSLogin()), b); }
			return a;
		}

        /// <summary>
        /// The message has no fields of its own, so writing it amounts to the type check plus its
        /// extension data.
        /// </summary>
        private static void Write(proto.MSG_SC_GSReset a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GSReset)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GSReset), a.GetType()); }
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
		}

        /// <summary>
        /// With no known field numbers, every field read is stored as extension data.
        /// </summary>
        private static proto.MSG_SC_GSReset Read(proto.MSG_SC_GSReset a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSReset()), b); }
				b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
			}
			if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GSReset()), b); }
			return a;
		}

        /// <summary>
        /// Three int32 fields are written as numbers 1 to 3, each only when its Specified flag is
        /// set.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildAddSupply a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildAddSupply)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildAddSupply), a.GetType()); }
			if (a.supplySpecified) { int val = a.supply; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); global::ProtoBuf.ProtoWriter.WriteInt32(val, b); }
			if (a.unit_valueSpecified) { int val = a.unit_value; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b); global::ProtoBuf.ProtoWriter.WriteInt32(val, b); }
			if (a.award_unit_valueSpecified) { int val = a.award_unit_value; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b); global::ProtoBuf.ProtoWriter.WriteInt32(val, b); }
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
		}

        /// <summary>
        /// The reader mirrors the writer's numbering: field 1 is supply, 2 is unit_value and 3 is
        /// award_unit_value.
        /// </summary>
        private static proto.MSG_SC_GuildAddSupply Read(proto.MSG_SC_GuildAddSupply a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GuildAddSupply()), b); }
					int val = b.ReadInt32();
					a.supply = val;
					a.supplySpecified = true;
					continue;
				}
				if (num == 2)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GuildAddSupply()), b); }
					int val = b.ReadInt32();
					a.unit_value = val;
					a.unit_valueSpecified = true;
					continue;
				}
				if (num == 3)
				{
					if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GuildAddSupply()), b); }
					int val = b.ReadInt32();
					a.award_unit_value = val;
					a.award_unit_valueSpecified = true;
					continue;
				}
				if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GuildAddSupply()), b); }
				b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
			}
			if (a == null) { global::ProtoBuf.ProtoReader.NoteObject((object) (a = new proto.MSG_SC_GuildAddSupply()), b); }
			return a;
		}

        /// <summary>
        /// Two repeated fields are written with no Specified flags: a null list and an empty list
        /// both write nothing.
        /// </summary>
        private static void Write(proto.MSG_SC_GuildApplicantAccept a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(proto.MSG_SC_GuildApplicantAccept)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_GuildApplicantAccept), a.GetType()); }
			// Each ulong gets its own field-1 header rather than a packed block. For example, the
			// list [5, 7] yields two separate field-1 entries.
			List<ulong> applicant_guid = a.applicant_guid;
			if (applicant_guid != null)
			{
				List<ulong>.Enumerator enumerator = applicant_guid.GetEnumerator();
				while (enumerator.MoveNext())
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); global::ProtoBuf.ProtoWriter.WriteUInt64(enumerator.Current, b);
				}
			}
			// Field 2 holds GuildMemberInfo entries, each written as a nested, length-delimited
			// message.
			List<proto.GuildMemberInfo> member_info = a.member_info;
			if (member_info != null)
			{
				List<proto.GuildMemberInfo>.Enumerator enumerator = member_info.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// StartSubItem opens the length-delimited block and EndSubItem closes it with
					// the returned token. The Write overload for GuildMemberInfo must run between
					// the two calls.
					proto.GuildMemberInfo val = enumerator.Current; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, b); Write(val, b); global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			// Extension data goes after both repeated fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
		}

    }
}
