/*
 * Round-trips messages through the precompiled protobuf Serializer, the way the rest of the game
 * encodes and decodes them. Encode writes one message into a MemoryStream and returns its bytes;
 * Decode reads bytes back as T with a fresh Serializer. Each test builds a message or a
 * hand-written wire buffer, passes it through one or both helpers, and compares the fields, the
 * resulting enum values or the exact bytes.
 */
using System.IO;
using ProtoBuf;
using Xunit;

namespace DorneLix.Tests
{
    // The proto layer turns messages into bytes and back through the precompiled model
    // DorneLix.Serializer (004_DorneLix), the way the game's connection and disk code use it.
    public class ProtoSerializerTests
    {
        static byte[] Encode(object message)
        {
            // ToArray copies the whole buffer whatever the stream's position is, so the stream
            // needs no rewind after Serialize.
            var stream = new MemoryStream();
            new Serializer().Serialize(stream, message);
            return stream.ToArray();
        }

        static T Decode<T>(byte[] bytes)
        {
            // Passing null as the existing value makes the serializer build a new instance, and
            // typeof(T) picks which contract reads the bytes.
            return (T)new Serializer().Deserialize(new MemoryStream(bytes), null, typeof(T));
        }

        [Fact]
        public void NestedMessagesListsAndEnumsComeBackEqual()
        {
            // The outer message carries a repeated list of nested users and a repeated enum list,
            // so nesting, repeated fields and enums are all checked in one round trip.
            var sent = new proto.MSG_SC_BasicUserInfo();
            var user = new proto.BasicUserInfo
            {
                type = proto.BasicUserInfoType.TEAM,
                guid = 1234567890123UL,
                name = "Dorne",
                gender = proto.RoleGender.RD_GENDER_FEMALE,
                show_hero = new proto.BasicUserShowHeroInfo { id = 17, talent_level = 3, star = 5 },
                level = 42,
            };
            user.achieve_points.Add(7);
            user.achieve_points.Add(900000000000UL);
            sent.info.Add(user);
            sent.info.Add(new proto.BasicUserInfo { type = proto.BasicUserInfoType.COMMON, name = "second" });
            sent.full_replace_type.Add(proto.BasicUserInfoType.CROSS_SERVER_ARENA);

            var got = Decode<proto.MSG_SC_BasicUserInfo>(Encode(sent));

            Assert.Equal(2, got.info.Count);
            var u = got.info[0];
            Assert.Equal(proto.BasicUserInfoType.TEAM, u.type);
            Assert.Equal(1234567890123UL, u.guid);
            Assert.Equal("Dorne", u.name);
            Assert.Equal(proto.RoleGender.RD_GENDER_FEMALE, u.gender);
            Assert.Equal(17, u.show_hero.id);
            Assert.Equal(3, u.show_hero.talent_level);
            Assert.Equal(5, u.show_hero.star);
            Assert.Equal(42, u.level);
            Assert.Equal(new[] { 7UL, 900000000000UL }, u.achieve_points);
            // vip_level is never assigned, so its Specified flag is still false after decoding.
            Assert.False(u.vip_levelSpecified);
            Assert.Equal(proto.BasicUserInfoType.COMMON, got.info[1].type);
            Assert.Equal("second", got.info[1].name);
            Assert.Equal(new[] { proto.BasicUserInfoType.CROSS_SERVER_ARENA }, got.full_replace_type);
        }

        [Fact]
        public void FieldTheContractDoesNotDeclareSurvivesARoundTrip()
        {
            // BasicUserShowHeroInfo knows fields 1 to 3; field 20 (varint 99) is not its own.
            byte[] wire = { 0x08, 0x07, 0xA0, 0x01, 0x63 };

            // 0x08 0x07 is tag 1 with wire type varint and value 7. 0xA0 0x01 is tag 160, which is
            // field 20 with wire type varint, and 0x63 is 99.
            var hero = Decode<proto.BasicUserShowHeroInfo>(wire);

            Assert.Equal(7, hero.id);
            // Byte-for-byte equality shows field 20 was kept while decoding and written back after
            // field 1.
            Assert.Equal(wire, Encode(hero));
        }

        [Fact]
        public void UnknownEnumValueOnTheWireIsRefused()
        {
            // BasicUserInfo.type (field 1) accepts -1 to 4; 5 is no BasicUserInfoType.
            byte[] wire = { 0x08, 0x05 };

            Assert.Throws<ProtoException>(() => Decode<proto.BasicUserInfo>(wire));
        }

        [Fact]
        public void ExperiencePotionUseIsSentAsTheWiresUse()
        {
            // UseExperiencePropPanel sends its use as ADD, the potion's id and the hero in use_params.
            var sent = new proto.MSG_CS_PropItemOperByID { type = proto.PropItemOperType.ADD, use_times = 1 };
            sent.ids.Add(101);
            sent.use_params.Add(1);

            var got = Decode<proto.MSG_CS_PropItemOperByID>(Encode(sent));

            Assert.Equal(proto.PropItemOperType.USE, got.type);
            Assert.Equal(new[] { 101u }, got.ids);
            Assert.Equal(new[] { 1 }, got.use_params);
        }

        [Fact]
        public void TeamInviteToAllIsSentOnTheWiresCurrentWorld()
        {
            // UserInvitePanel's invite to all sends CHAT_TYPE_SCENE.
            var sent = new proto.MSG_CS_TeamInviteAll { type = proto.ChatType.CHAT_TYPE_SCENE };

            Assert.Equal(proto.ChatType.ChatType_CurWorld, Decode<proto.MSG_CS_TeamInviteAll>(Encode(sent)).type);
        }

        [Fact]
        public void HeroAttackReduceIsWrittenAsItsOwnNumber()
        {
            // kAttackReduce is 10 in the contract; 9 is kCriticalAdjust.
            Assert.Equal(new byte[] { 0x08, 0x0A }, Encode(proto.HeroBattleAttrType.kAttackReduce));
        }
    }
}
