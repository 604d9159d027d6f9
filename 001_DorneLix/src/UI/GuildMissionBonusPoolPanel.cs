/*
 * Shows a guild mission's reward pool on two pages. One page holds a reward row per mission event,
 * the other the extra awards tied to each event. OnEventSetup builds a fixed set of row pairs, one
 * per tf_lines anchor. Open stores the server's mission info and shows the panel. OnVisible then
 * binds each row pair to the matching event, adds up the flourish the rows report and fills the
 * level-progress text from the mission table record.
 */
using System.Collections.Generic;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using proto;
using table;

namespace DorneLix.UI
{
    sealed class GuildMissionBonusPoolPanel : Panel
    {
        #region Declaration

        public UILabel lb_flourish;

        public UILabel lb_mission_level_des;

        /// <summary>
        /// 确定。。。按钮
        /// </summary>
        public UnityEngine.GameObject obj_close_btn;

        //全部奖励
        public UnityEngine.Transform pageAward;

        //事件附加
        public UnityEngine.Transform pageExtra;

        //tab
        public UIToggle[] tg_pages;

        /// <summary>
        /// Anchor positions. One reward row and one extra-award row are placed on each, and their
        /// count fixes how many events the panel can show.
        /// </summary>
        public UnityEngine.Transform[] tf_lines;

        //旗子图标
        public UISprite[] sp_mission_icons;

        public UnityEngine.GameObject missionAwardTemplate;
        public UnityEngine.GameObject missionBonusTemplate;
        public UnityEngine.GameObject gridAwardTemplate;

        private TabGroup tabGroup;

        private List<GuildMissionEventAward> eventAwardList;
        private List<GuildMissionExtraAwardItem> extraAwardList;

        #endregion
        public GuildMissionBonusPoolPanel()
        {

        }

        #region Method

        protected override void OnEventSetup()
        {
            //确定按钮
            UIEventListener.Get(obj_close_btn).onClick = (go) =>
            {
                Show = false;
            };

            // Tab IDs are the toggle indices, so page 0 is whichever toggle comes first in
            // tg_pages.
            tabGroup = new TabGroup();
            for(int i = 0 ; i < tg_pages.Length ; i++)
            {
                tabGroup.AddTab(new TabGroup.Tab(tg_pages[i].gameObject, i));
            }

            eventAwardList = new List<GuildMissionEventAward>();
            extraAwardList = new List<GuildMissionExtraAwardItem>();
            //初始化接个个event
            for(int i = 0; i < tf_lines.Length; i++)
            {
                //排列相应数目的GuildMissionEventAward
                GuildMissionEventAward eventAward = UICommon.InstantiatePrefabToHolder(missionAwardTemplate, pageAward, 1, 0, 0).GetComponent<GuildMissionEventAward>();
                GuildMissionExtraAwardItem extraAward = UICommon.InstantiatePrefabToHolder(missionBonusTemplate, pageExtra, 1, 0, 0).GetComponent<GuildMissionExtraAwardItem>();

                // Both rows share the same anchor position, one on each page, so index i on either
                // page belongs to event i.
                eventAward.transform.position = tf_lines[i].position ;
                extraAward.transform.position = tf_lines[i].position ;
                eventAwardList.Add(eventAward);
                extraAwardList.Add(extraAward);

                //初始化Reward item
                gridAwardTemplate.SetActive(true);
                eventAward.Init(gridAwardTemplate);
                extraAward.Init(gridAwardTemplate);
                gridAwardTemplate.SetActive(false);
            }
        }

        /// <summary>
        /// Set by Open. OnVisible reads it directly, so Open must run before the panel becomes
        /// visible.
        /// </summary>
        MSG_SC_GuildMissionInfo _message = null;

        protected override void OnVisible()
        {
            base.OnVisible();
            tabGroup.SelectTab(0);
            
            //初始化客户端界面,计算页面上的flourish
            int totalFlour = 0;
            for(int i = 0 ; i < eventAwardList.Count ; ++i)
            {
                // Each event row returns the flourish it contributes, which is non-zero only for
                // finished events of a mission with participants. Rows past the event count return
                // 0.
                totalFlour += eventAwardList[i].BindData(_message, i);
            }
            lb_flourish.text = totalFlour.ToString();    

            //为每个事件填入各个数据
            GuildMissionRecord record = TableManager.Instance.guild_mission_.GetRecord(_message.mission_id);
            if(record == null)
            {
                return;
            }

            //大地图等级
            float percentLevel = ((float)100 * UserManager.Instance.DynamicInfo.level) / record.level;
            percentLevel = (percentLevel < 100) ? percentLevel : 100;
            lb_mission_level_des.text = string.Format(Text.guild_mission_level_award, record.level, UserManager.Instance.DynamicInfo.level , (int)percentLevel);
            

            for(int i = 0 ; i < tf_lines.Length ; i++)
            {
                //写高额奖励说明文本
                if(i >= _message.event_list.Count || i >= record.events.Count)
                {
                    break;
                }
                string description = DorneLix.Table.StringTable.getValue(record.events[i].desc);
                //内容填写算法
                bool ifStart = i == 0 ? true : (_message.event_list[i - 1].is_finished);
                bool ifTakePart = _message.event_list[i].is_join;
                sp_mission_icons[i].color = _message.event_list[i].is_finished ? UICommon.ColorPicColor : UICommon.GrayPicColor;

                //奖励数据
                GuildMissionAwardRecord awardRecord = TableManager.Instance.guild_mission_award_.GetRecord(record.events[i].award_id);
                // Without an award record the extra-award row for this event is not rebound and
                // keeps its earlier content.
                if(awardRecord != null)
                {
                    extraAwardList[i].BindData(description, ifStart, ifTakePart, _message.event_list[i].is_finished, _message.event_list[i].award_rate , awardRecord);
                }
                

            }
        }
        

        public void Open(MSG_SC_GuildMissionInfo message)
        {
            _message = message;
            Show = true;
        }

        #endregion
    }
}
