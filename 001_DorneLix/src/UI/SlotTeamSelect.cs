/*
 * Fills one team slot of a list from a proto.TeamInfo: activity name, difficulty, member count
 * against capacity, a lock icon when a password is needed, and hero squares with player names.
 * CloneItem must run before data is bound, because Refresh only fills squares that were created.
 * BindData hides the slot and stores the data. Refresh then shows the slot and looks up the
 * activity and its difficulty, and it stops before any label is set if either one is missing.
 */
using System.Collections.Generic;
using DorneLix;
using DorneLix.Table;
using proto;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.UI
{

    public class SlotTeamSelect : SlotTypeBase
    {
        public UILabel _name, _player, _diff_desc;

        public UIButton _enter_btn;

        public GameObject _clock;

        public UIGrid _hero_grid;

        private List<GridMainHeroSquare> heros = new List<GridMainHeroSquare>();

        public UILabel[] _hero_names;

        //是否强制战斗
        public bool IsForceWar { get; set; }

        #region NGUI设置
        /// <summary>
        /// Replaces, rather than adds to, the enter button's click handler.
        /// </summary>
        public UIEventListener.VoidDelegate EnterBtnClick
        {
            set
            {
                UIEventListener.Get(_enter_btn.gameObject).onClick = value;
            }
        }
        #endregion
        public proto.TeamInfo Data
        {
            get
            {
                return GridData as proto.TeamInfo;
            }
        }
        /// <summary>
        /// Creates four hero squares under the grid from the given prefab, on the first call only;
        /// later calls reuse them.
        /// </summary>
        public void CloneItem(GameObject go)
        {
            if (heros.Count == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    heros.Add(UICommon.InstantiatePrefabToHolder(go, _hero_grid.transform).GetComponent<GridMainHeroSquare>());
                }
            }
        }
        public override bool Valid
        {
            get
            {
                return GridData != null
                           && (Data != null);
            }
        }
        #region 内部接口

        /// <summary>
        /// Data that is not a TeamInfo is stored as null, so Valid is false and the slot stays
        /// hidden. The result is true in every case.
        /// </summary>
        public override bool BindData(System.Object grid_data)
        {
            gameObject.SetActive(false);
            GridData = grid_data as proto.TeamInfo;
            if (Valid)
            {
                Refresh();
            }
            return true;
        }
        #endregion

        #region 界面刷新

        private void Refresh()
        {
            if (Valid == false)
            {
                return;
            }
            gameObject.SetActive(true);
            var activity = ActivityManager.Instance.GetActivity(Data.custom.activity_info.activity_id);
            if (activity == null)
            {
                return;
            }
            var diff_adapter = activity.GetDiffAdapter((int)Data.custom.activity_info.diff_index);

            if (diff_adapter == null)
            {
                return;
            }

            _diff_desc.text = StringTable.getValue(diff_adapter.Record.name);

            _name.text = StringTable.getValue(activity.Record.name);

            _clock.gameObject.SetActive(Data.need_password);

            if (activity.BattleConfigRecord != null)
            {
                // Shows members against capacity, such as (2/4).
                _player.text = string.Format("({0}/{1})", Data.members.Count, activity.BattleConfigRecord.player_cnt);
            }
            else
            {
                _player.text = string.Empty;
            }
            //隐藏
            for (int i = 0; i < heros.Count; ++i)
            {
                heros[i].gameObject.SetActive(false);
                _hero_names[i].gameObject.SetActive(false);
            }
            // Next free square. Members are packed from square 0 even when an earlier member's
            // details or hero record are missing.
            int j = 0;

            for (int i = 0; i < Data.members.Count; i++)
            {
                proto.BasicUserInfo basicUserInfo = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BUIT_DETAIL, Data.members[i].guid);
                if (basicUserInfo != null)
                {
                    var hero_record = TableManager.Instance.hero_.GetRecord(basicUserInfo.show_hero.id);
                    if (hero_record != null
                        && heros.Count > i)
                    {
                        heros[j].gameObject.SetActive(true);
                        heros[j].showHeroLevel = true;
                        heros[j].BindData(basicUserInfo);
                        _hero_names[j].gameObject.SetActive(true);
                        _hero_names[j].text = basicUserInfo.name;
                        j += 1;
                    }
                }
            }
            // Remaining places up to player_cnt get squares that are shown and bound to null. For
            // example, two shown members and player_cnt 4 fill squares 2 and 3. The indexing needs
            // at least player_cnt squares.
            if (activity.BattleConfigRecord != null
                && j < activity.BattleConfigRecord.player_cnt)
            {
                for (int i = j; i < activity.BattleConfigRecord.player_cnt; i++)
                {
                    heros[i].gameObject.SetActive(true);
                    heros[i].BindData(null);
                }
            }
            // Re-lays out the grid after squares were shown or hidden.
            _hero_grid.Reposition();
        }


        #endregion
    }
}
