using proto;
using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// Black iron car: the two places added to a transport, one of the player's own heroes
	/// (ChangeHero, from BlackIronCarSelectHeroPanel) and an invited friend (ShowFriendBasicData,
	/// when the invite is answered). GetGuid is the friend's guid, 0 while none has joined.
	/// </summary>
	public class BlackIronCarSelectAddHeroPanel : Panel
	{
		public UILabel lb_hero_name;
		public UILabel lb_friend_name;
		public UILabel lb_friend_hp_add;

		private ulong m_friend_guid;

		public ulong GetGuid
		{
			get { return m_friend_guid; }
		}

		protected override void OnEventSetup()
		{
		}

		public void ChangeHero(UserHero hero)
		{
			if (null != lb_hero_name)
				lb_hero_name.text = null != hero ? hero.Name : string.Empty;
		}

		public void ShowFriendBasicData(ulong guid, string hp_add)
		{
			m_friend_guid = guid;
			BasicUserInfo info = BasicUserManager.Instance.GetBasicUser(guid);
			if (null != lb_friend_name)
				lb_friend_name.text = null != info ? info.name : string.Empty;
			if (null != lb_friend_hp_add)
				lb_friend_hp_add.text = hp_add;
		}
	}
}
