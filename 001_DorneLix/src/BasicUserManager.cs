/*
 * Stores basic user records from the server in one guid-keyed dictionary per BasicUserInfoType.
 * CleanUp allocates the array of per-type slots, all null. It must run before parse or any lookup,
 * because both index into that array. parse clears the types marked for full replacement, then
 * inserts or overwrites each entry. Lookups go by type and guid, or scan every type for a guid.
 */
using System;
using System.Collections.Generic;
using proto;

namespace DorneLix
{
    public class BasicUserManager
    {
        private static BasicUserManager s_instance = new BasicUserManager();
        public static BasicUserManager Instance
        {
            get { return s_instance; }
        }

        private Dictionary<ulong, BasicUserInfo>[] basic_users_;

        public BasicUserManager()
        {
        }

        public void CleanUp()
        {
            basic_users_ = new Dictionary<ulong, BasicUserInfo>[(int)BasicUserInfoType.MAX_TYPE];
        }

        public void parse(MSG_SC_BasicUserInfo message)
        {
            // Clearing first means a full-replace type ends up with only this message's entries;
            // types not listed are merged into what is already stored.
            for (int i = 0; i < message.full_replace_type.Count; ++i)
            {
                int type = (int)message.full_replace_type[i];
                if (type < 0 || type >= (int)BasicUserInfoType.MAX_TYPE)
                {
                    continue;
                }
                if (basic_users_[type] != null)
                {
                    basic_users_[type].Clear();
                }
            }
            for (int i = 0; i < message.info.Count; ++i)
            {
                BasicUserInfo user = message.info[i];
                int type = (int)user.type;
                if (type < 0 || type >= (int)BasicUserInfoType.MAX_TYPE)
                {
                    continue;
                }
                if (basic_users_[type] == null)
                {
                    basic_users_[type] = new Dictionary<ulong, BasicUserInfo>();
                }
                // A guid already stored under this type is overwritten by the newer record.
                basic_users_[type][user.guid] = user;
            }
        }

        public BasicUserInfo GetBasicUser(BasicUserInfoType info_type, UInt64 guid)
        {
            BasicUserInfo user = null;
            // Types below AVATAR_INFO, and types at or past MAX_TYPE, return null without touching
            // the array.
            if (info_type < BasicUserInfoType.AVATAR_INFO || info_type >= BasicUserInfoType.MAX_TYPE)
	        {
                return null;   
	        }
            if (basic_users_[(int)info_type] != null)
            {
                basic_users_[(int)info_type].TryGetValue(guid, out user);
                return user;
            }
            return null;
        }

        public BasicUserInfo GetBasicUser(UInt64 guid)
        {
            BasicUserInfo user = null;
            // Types are scanned in index order, so a guid stored under several types returns the
            // record from the lowest type index.
            for (int i = 0; i < basic_users_.Length; ++i)
            {
                if (basic_users_[i] != null && basic_users_[i].TryGetValue(guid, out user))
                {
                    return user;
                }
            }
            return null;
        }
    }
}
