/*
 * Tests the friend, mail, shop, red packet, rank and arena jobs of the game's singleton managers
 * without a server. A test either calls a manager's Send_ method and takes the request left in
 * Connection.CacheMessage, or builds a server message and hands it to Receive and then asserts on
 * the manager's state; several tests do both, in that order. The managers are shared singletons,
 * so a test that counts stored data first calls that store's CleanUp. xUnit builds a new instance
 * for every test, and the "Engine" collection keeps these tests from running in parallel with the
 * other classes in it.
 */
using DorneLix;
using DorneLix.Network;
using DorneLix.Shared;
using proto;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    // Friends, mail and shop jobs through the game's own managers and handlers: the request a job
    // sends (the network manager's cached request) and the state after the stand-in's reply.
    [Collection("Engine")]
    public class FriendsMailAndShopTests : System.IDisposable
    {
        /// <summary>
        /// Handed to StandAlone in the constructor and to TakeAway in Dispose; it also carries the
        /// NetworkManager the constructor may add.
        /// </summary>
        private readonly UnityEngine.GameObject root_;
        /// <summary>
        /// The value StandAlone returned, given back unchanged to TakeAway.
        /// </summary>
        private readonly bool own_globals_;

        public FriendsMailAndShopTests()
        {
            root_ = new UnityEngine.GameObject("friends-mail-and-shop");
            own_globals_ = StandAlone(root_);
            // A NetworkManager is added only when none exists, so that the managers' Send_ calls
            // find one; an existing one is reused.
            if (NetworkManager.Instance == null)
                root_.AddComponent<NetworkManager>();
        }

        public void Dispose()
        {
            TakeAway(root_, own_globals_);
        }

        [Fact]
        public void FriendListShowsTheFriendsOfTheReplyWithTheirBasicInfo()
        {
            // Only the request's type is checked; the test feeds its own reply below.
            FriendManager.Instance.Send_MSG_CS_FriendInfo(FriendInfoType.FRIEND_INFO_TYPE_FRIEND_LIST);
            Assert.IsType<MSG_CS_FriendInfo>(Connection.CacheMessage);

            // The game empties the store on entering; so does the test.
            BasicUserManager.Instance.CleanUp();
            // Basic info for guids 9001 and 9002 goes in before the friend list, and each friend
            // entry below carries one of those guids.
            var users = new MSG_SC_BasicUserInfo();
            users.info.Add(new BasicUserInfo { type = BasicUserInfoType.TEAM, guid = 9001, name = "Bora", level = 12, combat_power = 3400 });
            users.info.Add(new BasicUserInfo { type = BasicUserInfoType.TEAM, guid = 9002, name = "Cale", level = 9 });
            Receive(users);
            var friends = new MSG_SC_FriendInfo { version = 2, full_friend = true };
            friends.friends_list.Add(new FriendInfo { grid_id = 1, guid = 9001, online = true, first_red_packet = new RedPacketInfo() });
            friends.friends_list.Add(new FriendInfo { grid_id = 2, guid = 9002, first_red_packet = new RedPacketInfo() });
            Receive(friends);

            // Both entries of friends_list are kept.
            Assert.Equal(2, FriendManager.Instance.Friends.Count);
            // The friend row (BUIT_SIMPLE), its sort key (BASIC_INFO) and the black list
            // (BUIT_BASIC) all find the info the reply sent.
            Assert.Equal("Bora", BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BUIT_SIMPLE, 9001).name);
            // 12 is the level the first BasicUserInfo carried for guid 9001.
            Assert.Equal(12, BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BASIC_INFO, 9001).level);
            Assert.Equal("Cale", BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BUIT_BASIC, 9002).name);
        }

        [Fact]
        public void MailListCountsTheUnreadAndKeepsAFriendsOrdinaryMail()
        {
            var list = new MSG_SC_MailFullList();
            list.mail_list.Add(new MailInfo { head_info = new MailHeadInfo { mail_id = 1, type = MailType.SYSTEM, status = MailStatus.MailStatus_UnRead, unget_attachement_num = 1 }, content = "gift" });
            list.mail_list.Add(new MailInfo { head_info = new MailHeadInfo { mail_id = 2, type = MailType.ORDINARY, status = MailStatus.STATUS_READED }, sender_name = "Bora", content = "hi" });
            Receive(list);

            // Mail 1 is MailStatus_UnRead and mail 2 is STATUS_READED, which gives one unread
            // mail.
            Assert.Equal(1, MailManger.Instance.UnReadAllMailNum());
            // Index 1 is mail 2, the mail from Bora. It keeps its place in the list and keeps the
            // type ORDINARY.
            Assert.Equal(MailType.ORDINARY, MailManger.Instance.mailFullList.mail_list[1].head_info.type);
        }

        [Fact]
        public void AMailToAFriendIsSentAsAnOrdinaryMail()
        {
            // The mail goes to guid 9001, the guid the friend-list test gives Bora.
            MailManger.Instance.Send_MSG_CS_MailSend(MailType.ORDINARY, 9001, "hello");
            var sent = Assert.IsType<MSG_CS_MailSend>(Connection.CacheMessage);
            // The wire has ORDINARY's number, so the request encodes.
            Assert.NotEmpty(new Codec().Encode(sent, 0, EncryptType.encrypt_fixres_key, null));
        }
        [Fact]
        public void AShopBuySendsTheItemAndCountAndTheReplyCountsThePurchase()
        {
            // As the assertions show, the first argument lands in id and the second in cnt.
            BuyManager.Instance.Send_MSG_CS_StoreItemBuy(101, 2);
            var sent = Assert.IsType<MSG_CS_StoreItemBuy>(Connection.CacheMessage);
            Assert.Equal(101, sent.id);
            Assert.Equal(2, sent.cnt);

            // The game empties the buy counts on entering; so does the test.
            BuyManager.Instance.CleanUp();
            var info = new MSG_SC_BuyInfo { version = 2 };
            // buy_times 2 for item 101 matches the two bought above; because of the CleanUp, the 2
            // read back can only come from this reply.
            info.store_buy_times.Add(new StoreBuyTimesInfo { id = 101, buy_times = 2 });
            Receive(info);
            Assert.Equal(2, BuyManager.Instance.GetStoreItemInfo(101).buy_times);
        }

        [Fact]
        public void TheGoblinMerchantsStockComesWithTheBuyInfoAndABuySendsItsGrid()
        {
            BuyManager.Instance.CleanUp();
            var info = new MSG_SC_BuyInfo { version = 1, is_goblin_buy_full = true };
            // Two stock grids, one with can_buy false; the count of 2 shows that an item which
            // cannot be bought is still kept.
            info.goblin_store_items.Add(new GoblinStoreItemInfo { grid_id = 0, id = 1, sub_id = 0, can_buy = true });
            info.goblin_store_items.Add(new GoblinStoreItemInfo { grid_id = 1, id = 2, sub_id = 0, can_buy = false });
            Receive(info);
            Assert.Equal(2, GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo.goblin_store_items.Count);

            // The other two arguments are 0, so the id of 1 in the request can only come from the
            // first argument.
            GoblinStoreBuyManager.Instance.Send_MSG_CS_GoblinStoreBuy(1, 0, 0);
            var sent = Assert.IsType<MSG_CS_GoblinStoreBuy>(Connection.CacheMessage);
            Assert.Equal(1, sent.id);
        }

        [Fact]
        public void TheRankAwardPreviewsOwnRankQueryEncodes()
        {
            // RankAwardPreviewPanel asks for the player's own rank with Rank_Query_Type_Num; the
            // wire takes only its two query types.
            var query = new MSG_CS_RankList { rank_id = 0, query_type = RankQueryType.Rank_Query_Type_Num };
            Assert.NotEmpty(new Codec().Encode(query, 0, EncryptType.encrypt_fixres_key, null));
        }

        [Fact]
        public void ReadingAMailMarksItReadAndTakingItsAttachmentsLeavesNoneToTake()
        {
            var list = new MSG_SC_MailFullList();
            // An unread system mail with two attachments still to take.
            list.mail_list.Add(new MailInfo { head_info = new MailHeadInfo { mail_id = 1, type = MailType.SYSTEM, status = MailStatus.MailStatus_UnRead, unget_attachement_num = 2 }, content = "gift" });
            Receive(list);

            MailManger.Instance.Send_MSG_CS_MailRead(MailType.SYSTEM, 1);
            Assert.Equal(1UL, Assert.IsType<MSG_CS_MailRead>(Connection.CacheMessage).mail_id);
            // The reply names only the mail id. The unread count still drops from 1 to 0, so the
            // reply alone changes the stored status.
            Receive(new MSG_SC_MailRead { mail_id = 1 });
            Assert.Equal(0, MailManger.Instance.UnReadAllMailNum());

            // The attachment reply carries a head with only mail_id set, and the stored mail's
            // count goes from 2 to 0.
            Receive(new MSG_SC_MailGetAttachment { mail = new MailHeadInfo { mail_id = 1 } });
            Assert.Equal(0, MailManger.Instance.mailFullList.mail_list[0].head_info.unget_attachement_num);
        }
        [Fact]
        public void AFriendsRedPacketStillToGrabIsQueriedAndItsSenderKept()
        {
            // As the assertion shows, 5001 is the packet's guid; 9001 is the guid of the sender in
            // the reply below.
            RedPackageManager.Instance.Send_MSG_CS_RedPacketInfoQuery(5001, 9001);
            Assert.Equal(5001UL, Assert.IsType<MSG_CS_RedPacketInfoQuery>(Connection.CacheMessage).guid);

            // The status the grab panel reads (one still to grab) is a wire status, so the reply decodes.
            Receive(new MSG_SC_RedPacketInfoQuery { status = RedPacketStatus.RPS_RECVABLE, send_user_info = new BasicUserInfo { guid = 9001, name = "Bora" } });
            // RedPackageGetCacheBu returns the sender's BasicUserInfo taken from the reply.
            Assert.Equal("Bora", RedPackageManager.Instance.RedPackageGetCacheBu.name);
        }
        [Fact]
        public void AnArenaStoreBuysArenaInfoLeavesTheCoinsAndBuyCountsTheExchangeShopShows()
        {
            // The stand-in answers MSG_CS_ArenaStoreBuy with the arena info, which its handler
            // gives the arena manager first (the line-up it carries needs a role's heroes).
            Call<object>("ArenaManager", "UpdateInfo", new MSG_SC_ArenaSynInfo { version = 2, coin = 250, store_goods_buy_times = new byte[] { 1, 0, 0 } });
            // Call reaches ArenaManager by name. get_PvpCoinNum and get_StoreGoodsBuyTimes are
            // property getters, read here as methods. The coin value of 250 and the first buy
            // count of 1 come straight from the message.
            Assert.Equal(250, Call<int>("ArenaManager", "get_PvpCoinNum"));
            Assert.Equal(1, Call<byte[]>("ArenaManager", "get_StoreGoodsBuyTimes")[0]);
        }
    }
}
