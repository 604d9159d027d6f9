/*
 * Caches other players' info by guid in one shared instance. parse wraps each incoming info
 * message in an OtherUserAdapter and stores it, replacing any earlier entry for that guid.
 * GetOtherUser returns the cached adapter only while its Valid flag is true. The Send methods
 * build view requests for a player, one of their heroes or an equipped item and pass them to the
 * network manager.
 */
using System.Collections.Generic;
using DorneLix.Network;

namespace DorneLix
{
    public class OtherUserManager
    {
        public OtherUserManager()
        {
            
        }

        private static OtherUserManager s_instance = new OtherUserManager();

        public static OtherUserManager Instance
        {
            get { return s_instance; }
        }

        private Dictionary<ulong, OtherUserAdapter> _other_users = new Dictionary<ulong, OtherUserAdapter>();

        public Dictionary<ulong, OtherUserAdapter> OtherUsers
        {
            get { return _other_users; }
        }

        public void CleanUp()
        {
             // A new dictionary is made instead of clearing the old one, so a reference taken
             // earlier from OtherUsers still holds the old entries.
             _other_users = new Dictionary<ulong, OtherUserAdapter>();
        }

        public OtherUserAdapter GetOtherUser(ulong guid)
        {
            // A missing guid and an invalid entry both return null, so callers can't tell the two
            // apart.
            if (!_other_users.ContainsKey(guid))
            {
                return null;
            }

            OtherUserAdapter other_user = _other_users[guid];
            if (!other_user.Valid)
            {
                return null;
            }

            return other_user;
        }

        public void parse(proto.MSG_SC_OtherUserInfo message)
        {
            // The key comes from the message itself, so a later message for the same guid
            // overwrites the earlier adapter.
            _other_users[message.info.guid] = new OtherUserAdapter(message.info);
        }

        #region Send

        public void Send_MSG_CS_OtherUserViewInfo(ulong guid, bool only_online = true)
        {
            proto.MSG_CS_OtherUserViewInfo msg = new proto.MSG_CS_OtherUserViewInfo();
            msg.guid = guid;

            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Send_MSG_CS_OtherUserViewHeroInfo(ulong guid, int hero_id, int hero_index, int lineup_hero_index)
        {
            proto.MSG_CS_OtherUserViewHeroInfo msg = new proto.MSG_CS_OtherUserViewHeroInfo();
            msg.guid = guid;
            msg.hero_id = hero_id;
            msg.hero_index = hero_index;
            // The caller's lineup_hero_index goes into the message field hero_lineup_index.
            msg.hero_lineup_index = lineup_hero_index;

            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Send_MSG_CS_OtherUserViewEquipItemInfo(ulong guid, int equip_item_id, int grid_index)
        {
            proto.MSG_CS_OtherUserViewEquipItemInfo msg = new proto.MSG_CS_OtherUserViewEquipItemInfo();
            msg.guid = guid;
            msg.equip_item_id = equip_item_id;
            // grid_index is sent as equip_item_index.
            msg.equip_item_index = grid_index;

            NetworkManager.Instance.SendMessage(msg, true);
        }

        #endregion
    }
}
