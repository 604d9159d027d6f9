/*
 * Pairs another user's info with the basic-user record found by that user's guid. The lookup runs
 * once, in the constructor. Valid requires the info, a guid other than the invalid one, and a
 * record that was found.
 */
using System;
using proto;

namespace DorneLix
{
    public class OtherUserAdapter
    {
        public OtherUserAdapter(OtherUserInfo info)
        {
            _info = info;
            _basic_info = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BASICUSERINFO_ALL, info.guid);
        }

        //not lock
        public OtherUserInfo Info
        {
            get { return _info; }
        }

        public BasicUserInfo BasicInfo
        {
            get { return _basic_info; }
        }

        public bool Valid
        {
            get { return _info != null && _info.guid != Util.Guid.InvalidGuid && _basic_info != null; }
        }

        private OtherUserInfo _info;
        private BasicUserInfo _basic_info;
    }

}
