using System.Collections.Generic;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
		/// <summary>
		/// Lists friends who can be invited to guard the convoy. It skips the friend already in the
		/// lineup, the player, and anyone invited within the cooldown. Choosing a friend sends an
		/// invite.
		/// </summary>
		sealed class BlackIronCarSelectOutHeroPanel : Panel {
    public ContainerScrollView friend_scroll_view;
    public GameObject btn_close;
    public GameObject obj_friend_slot;
    public Transform tf_pos;
    private GameObject grid_hero_temp;

      private MSG_SC_TransportInviteList invite_list_message;

      /// <summary>
      /// Measured in hours against TotalHours, so an invite stays on cooldown for 2 hours after
      /// create_time.
      /// </summary>
      private double INVITE_FRIEND_CD_LIMIT = 2;
      private ulong on_lineup_guid;
    protected override void OnLoadRes()
    {
      AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
    }
    protected override void OnEventSetup()
    {
      grid_hero_temp = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;
      UIEventListener.Get(btn_close).onClick = (GameObject go)=> { this.Show = false;};
      friend_scroll_view.Init(obj_friend_slot);
      friend_scroll_view.SetCanScrollFlag(tf_pos);
    }
    protected override void OnInvisible()
    {
      base.OnInvisible();
    }
    public void Open(MSG_SC_TransportInviteList message)
    {
      // The saved invite history is read from disk once, until NeedReadDiskData is set again.
      if (TransportManager.Instance.NeedReadDiskData)
      {
        DiskDataManager.Instance.Read(DiskDataManager.DiskDataType.TransportFriend);
        TransportManager.Instance.NeedReadDiskData = false;
      }
      invite_list_message = message;
      Show = true;
      ShowAllFriends();
    }

    private void ShowAllFriends()
    {
        disk_data.TransportFriendData temp_list= TransportFriend.disk_transport_friend;
        friend_scroll_view.HideAll();
        if (UIManager.Instance.IsPanelExist<BlackIronCarSelectAddHeroPanel>())
        {
            // When the add-hero panel does not exist, on_lineup_guid keeps the value from an
            // earlier open.
            on_lineup_guid = UIManager.Instance.GetPanel<BlackIronCarSelectAddHeroPanel>().GetGuid;
        }
        List<ulong> guid_list = new List<ulong>();
        for (int i = 0; i < temp_list.friend_list.Count; i++)
        {
            System.DateTime send_time = DorneLix.Util.TimeHelper.ConvertIntDateTime(temp_list.friend_list[i].create_time);
            // Elapsed time is taken from server time, not the device clock.
            if ((DorneLix.Network.NetworkManager.Instance.ServerTime - send_time).TotalHours < INVITE_FRIEND_CD_LIMIT)
            {
                guid_list.Add(temp_list.friend_list[i].invitee_guid);
            }
        }
        for (int i = 0; i < invite_list_message.invitee_list.Count; i++)
        {
            bool isSent = false;
            //在此玩家已在阵营里
            if (on_lineup_guid>0 && on_lineup_guid== invite_list_message.invitee_list[i])
            {
                continue;
            }
            ulong uid = invite_list_message.invitee_list[i];
            BasicUserInfo BasicInfo = BasicUserManager.Instance.GetBasicUser(uid);
            if (BasicInfo==null || BasicInfo.guid==DorneLix.Network.NetworkManager.Instance.Guid)
            {
                return;
            }
            if (guid_list.Count>0)
            {
                for (int j = 0; j < guid_list.Count; j++)
                {
                    if (guid_list[j]== invite_list_message.invitee_list[i])
                    {
                        isSent = true;
                        break;
                    }
                }
            }
            if (isSent)
            {
                continue;
            }
            // Rows are keyed by guid, so reopening reuses a row. OnChooseClick is only wired when
            // the row is first created.
            BlackIronCarSelectOutHeroItem friend_slot = friend_scroll_view.GetElement<BlackIronCarSelectOutHeroItem>(BasicInfo.guid.ToString());
            if (friend_slot == null)
            {
                friend_slot = friend_scroll_view.NewElement<BlackIronCarSelectOutHeroItem>(BasicInfo.guid.ToString());
                friend_slot.ChooseClick = OnChooseClick;
                friend_slot.name = uid.ToString();
            }
            friend_slot.SetupPrefabGameObject(grid_hero_temp);
            friend_slot.BindData(BasicInfo);
            int CombatPower = BasicInfo.combat_power; //2亿
            // Higher power gives a smaller key and sorts first. For example, power 1500000 gives
            // slot000198500000. This assumes power stays below 200000000.
            friend_slot.gameObject.name = string.Format("slot{0:D12}", 200000000 - CombatPower);
        }
      friend_scroll_view.Reposition(true);
    }
    /// <summary>
    /// The panel closes right after sending, without waiting for a reply.
    /// </summary>
    private void OnChooseClick(UnityEngine.GameObject go)
    {
      MSG_CS_TransportInvite request = new MSG_CS_TransportInvite();
      request.invitee_guid = go.GetComponentInParent<BlackIronCarSelectOutHeroItem>().UserInfo.guid;
      DorneLix.Network.NetworkManager.Instance.SendMessage(request, true);
      this.Show = false;
    }
}
}
