/*
 * Lists a guild's missions in a scrolling container. Open stores the list message and works out
 * MissionStartTime from the current server time. It shows the panel if needed and calls FreshData.
 * FreshData reuses or creates one slot per mission, keyed by its index as a string, and binds each
 * slot to that mission. When the message holds no missions, three placeholder slots with null info
 * are bound instead, carrying only the next refresh time.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Util;
using proto;

namespace DorneLix.UI
{
    internal sealed class GuildMissionPanel : Panel
    {
        public GameObject obj_slot_guild_mission;
        public GameObject obj_close_btn;
        public ContainerScrollView _guild_mission_container;

        /// <summary>
        /// Set by Open and passed to every bound mission slot as its start time.
        /// </summary>
        public uint MissionStartTime;
        private MSG_SC_GuildMissionList _message;
        #region 生命周期
        protected override void OnEventSetup()
        {
            //Setting close button.
            UIEventListener.Get(obj_close_btn).onClick = delegate (GameObject go)
            {
                this.Show = false;
            };

            // The container must be set up with the slot prefab before FreshData calls GetElement
            // or NewElement on it.
            _guild_mission_container.Init(obj_slot_guild_mission, 1f, 0f, 0f);

        }

        private void FreshData()
        {
            UserManager.Instance.IsNewFunctionHadOpen(38u);
            // The guild main panel's mission red dot is refreshed only while that panel is
            // visible.
            if(UIManager.Instance.IsPanelVisible<GuildMainPanel>())
            {
                UIManager.Instance.GetPanel<GuildMainPanel>().FreshMissionRedDot();
            }
            // Old elements are hidden first. Elements are looked up by index string, so the same
            // slot objects are reused across refreshes.
            _guild_mission_container.HideAll();
            if (_message.missions.Count == 0)
            {
                // With no missions, three empty slots are bound. They have null info and a start
                // time of 0.
                for (int i = 0; i < 3; i++)
                {
                    SlotGuildMissionItem slot_ =
                        _guild_mission_container.GetElement<SlotGuildMissionItem>(i.ToString());
                    if (slot_ == null)
                    {
                        slot_ =
                            _guild_mission_container.NewElement<SlotGuildMissionItem>(i.ToString());
                        slot_.SetupPrefabGameObject();
                    }
                    SlotGuildMissionItem.GuildMissionItemData data = new SlotGuildMissionItem.GuildMissionItemData();
                    data.info = null;
                    data.start_time = 0;
                    // next_refresh_time is added to the current server time in seconds. For
                    // example, a time of 1000 and an offset of 600 give 1600.
                    data.next_time = _message.next_refresh_time + (uint)TimeHelper.ConvertDateTimeInt(Network.NetworkManager.Instance.ServerTime);
                    slot_.BindData(data);
                }
            }
            else
            {
                for (int i = 0; i < _message.missions.Count; i++)
                {
                    SlotGuildMissionItem slot_ =
                        _guild_mission_container.GetElement<SlotGuildMissionItem>(i.ToString());
                    if (slot_ == null)
                    {
                        slot_ =
                            _guild_mission_container.NewElement<SlotGuildMissionItem>(i.ToString());
                        slot_.SetupPrefabGameObject();
                    }
                    SlotGuildMissionItem.GuildMissionItemData data = new SlotGuildMissionItem.GuildMissionItemData();
                    data.info = _message.missions[i];
                    // Every mission slot gets the same start time, computed once in Open.
                    data.start_time = MissionStartTime;
                    data.next_time = _message.next_refresh_time + (uint)TimeHelper.ConvertDateTimeInt(Network.NetworkManager.Instance.ServerTime);
                    slot_.BindData(data);
                }
            }
            // The container is laid out again after all slots are bound.
            _guild_mission_container.Reposition(true, true);
        }
        #endregion
        #region 对外接口
        public void Open(MSG_SC_GuildMissionList message)
        {
            _message = message;
            // The elapsed time is the current server time minus the message's start_time. For
            // example, 5000 minus 200 gives 4800.
            MissionStartTime = (uint)TimeHelper.ConvertDateTimeInt(Network.NetworkManager.Instance.ServerTime) - _message.start_time;
            // When the panel is already open, Open only rebinds the data.
            if (!this.Show)
            {
                this.Show = true;
            }
            FreshData();
        }
        #endregion
    }
}
