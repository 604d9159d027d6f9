/*
 * Card showing an activity together with the player's lineup of a given type: the first hero's
 * icon, the team number and the combat power. ShowItem must run first. It stores the lineup type,
 * binds the activity, creates the hero icon once, and then fills in the lineup details. Tapping
 * the hero icon opens NewSmallLineUpPanel for that same lineup type.
 */
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using System.Collections.Generic;
using UnityEngine;
namespace DorneLix.UI
{
    public class TeamItem : MonoBehaviour
    {
        //UI绑定组件
        public SlotActivityPve activityItem;
        public Transform heroHoder;
        public UILabel teamName;
        public UILabel teamPower;

        //容器
        private GridHeroSquare gridHero;
        private LineUpType defaultLineUpType;

        public void ShowItem(ActivityAdapter localAdater, GameObject hero, UIPanel fatherPanel, bool showTime, LineUpType lineUpType)
        {
            defaultLineUpType = lineUpType;
            activityItem.showTimeDetail = showTime;
            activityItem.use_bg_2 = true;
            activityItem.BindData(localAdater);

            // The hero icon is created only once, so calling ShowItem again reuses it and only
            // rebinds its data.
            if (gridHero == null)
            {
                gridHero = UICommon.InstantiatePrefabToHolder(hero, heroHoder).GetComponent<GridHeroSquare>();
            }
            gridHero.IconClick = OnAdjustButtonClick;

            RefreshTeamMainHero();
        }

        /// <summary>
        /// 队伍信息
        /// </summary>
        private void RefreshTeamMainHero()
        {
            // Builds a lineup view from the stored lineup info and the main hero id, and reads the
            // team number and power from it.
            int lineUpIndex = LineUpManager.Instance.GetLineUpIndexByType(defaultLineUpType);

            LineUpAdjust lineUpAdjust = new LineUpAdjust();
            UserLineUpProxy lineUpData = new UserLineUpProxy();
            lineUpData.InitLineUp(LineUpManager.Instance.GetLineUpInfoByIndex(lineUpIndex), UserManager.Instance.GetMainHeroID());
            lineUpAdjust.Attach(lineUpData, true);

            List<LineUpPos> listPos = lineUpData.ListUpHeroList();
            // Only the first listed hero is shown, and only if it has a hero with a record.
            // Otherwise the icon keeps its previous content.
            if (listPos.Count > 0 && listPos[0].Hero != null && listPos[0].Hero.heroRecord != null)
            {
                if (gridHero != null)
                {
                    gridHero.ShowHeroData(lineUpData.ListUpHeroList()[0].Hero);
                }
            }
            // The team number is the zero-based lineup index plus one: index 0 appends 1 to the
            // D_TEAM text.
            teamName.text = StringTable.getValue("D_TEAM") + (lineUpIndex + 1);
            teamPower.text = StringTable.getValue("D_POWER_0") + lineUpData.GetCombatPower();//战力:
        }

        private void OnAdjustButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewSmallLineUpPanel>(p =>
            {
                (p as NewSmallLineUpPanel).Open(defaultLineUpType);
            }, false));
        }
    }
}
