/*
 * Checks a table contract through protobuf-net's default model. A StoreIslandRefresh with two
 * records is written, the stream is rewound, and the table is read back with its values equal and
 * its unset optional fields still unset.
 */
using System.IO;
using ProtoBuf;
using table;
using Xunit;

namespace DorneLix.Tests
{
    public class TableContractTests
    {
        [Fact]
        public void TableWithRecordsReadsBackEqualAndKeepsUnsetFieldsUnset()
        {
            var written = new StoreIslandRefresh { version = "1.0.3", max_index = 2 };
            written.records.Add(new StoreIslandRefreshRecord { record_key = 1, times = 1, cost_island_coin = 20 });
            written.records.Add(new StoreIslandRefreshRecord { record_key = 2, times = 2 });

            var stream = new MemoryStream();
            ProtoBuf.Serializer.Serialize(stream, written);
            // Serialize leaves the stream at its end; without rewinding, Deserialize would start
            // there and return an empty table.
            stream.Position = 0;
            var read = ProtoBuf.Serializer.Deserialize<StoreIslandRefresh>(stream);

            Assert.Equal("1.0.3", read.version);
            Assert.Equal(2u, read.max_index);
            Assert.False(read.serialize_typeSpecified);
            Assert.Equal(2, read.records.Count);
            Assert.Equal(20, read.records[0].cost_island_coin);
            Assert.Equal(2, read.records[1].times);
            // Only the first record set cost_island_coin, so the second reads back with its
            // Specified flag false.
            Assert.False(read.records[1].cost_island_coinSpecified);
        }
    }
}
