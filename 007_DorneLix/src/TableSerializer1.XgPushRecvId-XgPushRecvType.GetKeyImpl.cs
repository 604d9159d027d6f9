/*
 * Converts between protobuf varint values and two table enum types for a protobuf-net type model,
 * and looks up model keys for types. Each enum is checked against a fixed set of allowed numbers
 * in both directions, and anything outside that set goes to ThrowEnumException.
 */
namespace DorneLix {
    public sealed partial class TableSerializer1 : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Returns the key stored in knownTypes for the given type, or -1 when the type is not
        /// registered there.
        /// </summary>
        protected override int GetKeyImpl(global::System.Type type) {
            int value;
            if (knownTypes.TryGetValue(type, out value))
                return value;
            return -1;
        }
        private static global::table.XgPushRecvId Read(global::table.XgPushRecvId value, global::ProtoBuf.ProtoReader source) {
            // Reads the number straight from the current field, so the caller must already have
            // consumed the field header; for example raw 3 becomes member 3, while raw 5 reaches
            // the default branch.
            int raw = source.ReadInt32();
            switch (raw) {
                case 0: value = (global::table.XgPushRecvId)0; break;
                case 1: value = (global::table.XgPushRecvId)1; break;
                case 2: value = (global::table.XgPushRecvId)2; break;
                case 3: value = (global::table.XgPushRecvId)3; break;
                case 4: value = (global::table.XgPushRecvId)4; break;
                default: source.ThrowEnumException(typeof(global::table.XgPushRecvId), raw); break;
            }
            return value;
        }
        private static void Write(global::table.XgPushRecvType i, global::ProtoBuf.ProtoWriter o) {
            // Writes field number 1 with the varint wire type before the value itself.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, o);
            switch (i) {
                case (global::table.XgPushRecvType)0: global::ProtoBuf.ProtoWriter.WriteInt32(0, o); break;
                case (global::table.XgPushRecvType)1: global::ProtoBuf.ProtoWriter.WriteInt32(1, o); break;
                case (global::table.XgPushRecvType)2: global::ProtoBuf.ProtoWriter.WriteInt32(2, o); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(o, (object)i); break;
            }
        }
        private static global::table.XgPushRecvType Read(global::table.XgPushRecvType value, global::ProtoBuf.ProtoReader source) {
            int raw = source.ReadInt32();
            // Accepts only 0 to 2, the same range that Write emits for this enum.
            switch (raw) {
                case 0: value = (global::table.XgPushRecvType)0; break;
                case 1: value = (global::table.XgPushRecvType)1; break;
                case 2: value = (global::table.XgPushRecvType)2; break;
                default: source.ThrowEnumException(typeof(global::table.XgPushRecvType), raw); break;
            }
            return value;
        }
    }
}
