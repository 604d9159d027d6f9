/*
 * Writes tables through SerializerHelper, which is built from the models found among the loaded
 * assemblies under the name DorneLix.TableSerializer, and reads them back the way TableManager
 * does. Helper first touches TableSerializer0 and TableSerializer1, so their assemblies are loaded
 * before SerializerHelper looks for them. One fact round-trips a LineupAddition and a PropItem and
 * checks nested records, repeated fields and unset flags. The other checks that an enum wire value
 * outside the ones RedPacketID's Read lists throws ProtoException.
 */
using System.IO;
using ProtoBuf;
using Xunit;

namespace DorneLix.Tests
{
    public class TableModelTests
    {
        // TableManager reads every table through this helper, which finds the models among the
        // loaded assemblies; the engine loads them at start, here they are touched first.
        private static SerializerHelper Helper()
        {
            // Reading typeof(...).Assembly forces each model assembly to load; KeepAlive just
            // gives the reference a use.
            System.GC.KeepAlive(typeof(TableSerializer0).Assembly);
            System.GC.KeepAlive(typeof(TableSerializer1).Assembly);
            return new SerializerHelper("DorneLix.TableSerializer");
        }

        [Fact]
        public void TableFileWrittenThroughTheModelsReadsBackAsTableManagerLoadsIt()
        {
            SerializerHelper helper = Helper();

            // lineup_addition has Write/Read code of its own; prop_item goes field by field.
            var lineup = new table.LineupAddition { version = "7", max_index = 3 };
            var first = new table.LineupAdditionRecord { record_key = 1, desc = "front" };
            first.@params.Add(4);
            first.@params.Add(9);
            first.props.Add(new table.LineupAdditionStruct.Props { id = 2, value = 30 });
            lineup.records.Add(first);
            lineup.records.Add(new table.LineupAdditionRecord { record_key = 3, energy_recover = 5 });

            var props = new table.PropItem { max_index = 2 };
            var potion = new table.PropItemRecord { record_key = 2, name = "potion", quality = 3 };
            potion.use_gen_param.Add(new table.PropItemStruct.Use_gen_param { id = 11 });
            props.records.Add(potion);
            // The record keys go 2 then 1, so the checks below show that records come back in the
            // order written, not sorted by key.
            props.records.Add(new table.PropItemRecord { record_key = 1, name = "scroll" });

            var lineupRead = (table.LineupAddition)RoundTrip(helper, lineup, typeof(table.LineupAddition));
            var propsRead = (table.PropItem)RoundTrip(helper, props, typeof(table.PropItem));

            Assert.Equal(3u, lineupRead.max_index);
            Assert.Equal(2, lineupRead.records.Count);
            Assert.Equal(new[] { 4, 9 }, lineupRead.records[0].@params);
            Assert.Equal(30, lineupRead.records[0].props[0].value);
            Assert.Equal(5, lineupRead.records[1].energy_recover);
            // Only the first record set desc, so the second reads back with descSpecified false.
            Assert.False(lineupRead.records[1].descSpecified);

            Assert.Equal(2, propsRead.records.Count);
            Assert.Equal("potion", propsRead.records[0].name);
            Assert.Equal(11, propsRead.records[0].use_gen_param[0].id);
            Assert.Equal(1, propsRead.records[1].record_key);
            Assert.False(propsRead.records[1].qualitySpecified);
        }

        [Fact]
        public void EnumWireValueTheReadCodeDoesNotListIsRefused()
        {
            SerializerHelper helper = Helper();

            // RedPacketID's Read accepts the wire numbers 10, 11 and 12 only.
            Assert.Equal(table.RedPacketID.RED_PACKET_TYPE_SEND,
                helper.Deserialize(new MemoryStream(new byte[] { 0x08, 11 }), null, typeof(table.RedPacketID)));
            // 13 lies outside 10 to 12, so Read throws instead of returning a value.
            Assert.Throws<ProtoException>(() =>
                helper.Deserialize(new MemoryStream(new byte[] { 0x08, 13 }), null, typeof(table.RedPacketID)));
        }

        private static object RoundTrip(SerializerHelper helper, object table, System.Type type)
        {
            var file = new MemoryStream();
            // The assertion requires Serialize to report true for this table's type before the
            // bytes are read back.
            Assert.True(helper.Serialize(file, table));
            file.Position = 0;
            // The stream was rewound so reading starts at the first byte; null asks for a new
            // object of type instead of filling an existing one.
            return helper.Deserialize(file, null, type);
        }
    }
}
