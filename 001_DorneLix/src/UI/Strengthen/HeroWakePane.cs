/*
 * Shows the selected hero's next wake step: soul and gold cost, current and predicted attributes
 * with per-star growth, and the next skill that a later star upgrades. GetRecord finds records by
 * wake_conf_id and star level. Star + 1 is the next step, and a null record marks the hero as
 * maxed. Open hides the item table's texture and wires the level-up and add-soul buttons; Close
 * restores the texture and clears those handlers. A click checks souls and then asks for
 * confirmation; OK sends the wake message, and the HeroWake reply re-renders the tab and opens a
 * success panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using proto;
using table;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Evteno;

namespace DorneLix.UI.Strengthen
{
    public class HeroWakePane : TabPane
    {
        public GameObject tabRed;

        public AttrPane attrPane;
        public Vector3 attrPanePosition;

        public SkillPane skillPane;
        /// <summary>
        /// Shown instead of skillPane when no later star upgrades a skill.
        /// </summary>
        public AllSkillUpgraded allSkillUpgraded;

        /// <summary>
        /// Same layout as in the talent tab: power, attack, HP and defence, with current and
        /// predicted columns.
        /// </summary>
        private int[,] mAttrs = new int[4, 2];
        /// <summary>
        /// Rows 1–3 hold the per-star attack, HP and defence increments, with the current star in
        /// column 0 and the next star in column 1. Row 0 stays 0.
        /// </summary>
        private int[,] mGrowth = new int[4, 2];
        private List<int> mAllAttrs = new List<int>();
        /// <summary>
        /// Built in Init. OK calls ConfirmWakeLevelup and Cancel does nothing.
        /// </summary>
        private List<PopupWindowPanel.BtnSetup> mConfirmBtns = new List<PopupWindowPanel.BtnSetup>();

        public HeroWakePane()
        {
        }

        public override void Init()
        {
            GameEvent.Subscribe(CSMessageEvent.HeroWake, OnWakeLevelupReply);
            mConfirmBtns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, ConfirmWakeLevelup));
            mConfirmBtns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate { }));
        }

        public override void CFinalize()
        {
            GameEvent.Unsubscribe(CSMessageEvent.HeroWake, OnWakeLevelupReply);
        }

        public override void Open()
        {
            base.Open();

            // Disabled while this tab is open; Close enables it again.
            hsPanel.itemTable.gameObject.GetComponent<UITexture>().enabled = false;

            attrPane.transform.localPosition = attrPanePosition;

            itemTable.button.onClick.Add(new EventDelegate(OnWakeLevelupClicked));
            itemTable.buttonLabel.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_17");
            itemTable.addSoul.onClick.Add(new EventDelegate(OnAddSoulClicked));

            OnHeroSelected(hsPanel.heroVList.selectedHero);
        }

        public override void OnHeroSelected(UserHero hero)
        {
            hsPanel.heroPane.UpdateContent(hero, true, true);
            hsPanel.RefreshAllTabRed(hero);
            UpdateContent(hero);
        }

        public override void ObjectSetActive(bool active)
        {
            hsPanel.itemTable.gameObject.SetActive(active);
            itemTable.goldConsumption.gameObject.SetActive(active);
            itemTable.soulConsumption.gameObject.SetActive(active);
            itemTable.dragon.gameObject.SetActive(active);
            // The notice is the inverse of active: it shows when the other controls are hidden.
            itemTable.notifyLabel.gameObject.SetActive(!active);
            attrPane.gameObject.SetActive(active);
            itemTable.button.isEnabled = active;
            itemTable.addSoul.isEnabled = active;
        }

        public override void Close()
        {
            base.Close();

            skillPane.gameObject.SetActive(false);
            allSkillUpgraded.gameObject.SetActive(false);

            hsPanel.itemTable.gameObject.GetComponent<UITexture>().enabled = true;
            itemTable.button.onClick.Clear();
            itemTable.addSoul.onClick.Clear();
        }

        public override void RefreshRed(UserHero userHero)
        {
            if (userHero != null)
            {
                tabRed.gameObject.SetActive(userHero.CanWake());
            }
            else
            {
                tabRed.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// A level of -1 means the hero's current star. Levels above star_max return null without a
        /// table lookup. For example, star_max 5 at star 5 gives GetRecord(hero, 6) == null, which
        /// the tab treats as maxed.
        /// </summary>
        private HeroWakeNewRecord GetRecord(UserHero hero, int level = -1)
        {
            if (level == -1)
            {
                level = hero.RawInfo.star;
            }
            if (level <= hero.heroRecord.star_max)
            {
                int key = TableMetaInfo.HeroWakeNewMeta.get_map_key(hero.heroRecord.wake_conf_id, level);
                return TableManager.Instance.hero_wake_new_.GetRecord(key);
            }
            else
            {
                return null;
            }
        }

        private void UpdateContent(UserHero hero)
        {
            // heroRec is looked up by the hero's id and used only for the dragon star display.
            HeroWakeNewRecord wakeRec = GetRecord(hero, hero.RawInfo.star + 1);
            HeroRecord heroRec = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
            UpdateWakeInfo(hero, wakeRec);
            UpdateAttrs(hero, wakeRec);
            UpdateSkill(hero, wakeRec);
            itemTable.dragon.UpdateDragonStar(hero, heroRec);
        }

        /// <summary>
        /// The button is enabled whenever a next step exists; a soul shortfall is handled at click
        /// time. The owned count turns red when short, for example 30 of 50 gives
        /// "[ff443b]30[-]/50".
        /// </summary>
        private void UpdateWakeInfo(UserHero hero, HeroWakeNewRecord next)
        {
            itemTable.max = null == next;
            if (next == null)
            {
                itemTable.soulConsumption.text = "-/-";
                itemTable.goldConsumption.text = "---";
                itemTable.addSoul.isEnabled = false;
                itemTable.button.isEnabled = false;
            }
            else
            {
                int currentSoul = HeroManager.Instance.GetUserHeroSoulCntByID(hero.RawInfo.id);
                if (currentSoul < next.soul_need)
                {
                    itemTable.soulConsumption.text = String.Format("[ff443b]{0}[-]/{1}", currentSoul, next.soul_need);
                }
                else
                {
                    itemTable.soulConsumption.text = String.Format("{0}/{1}", currentSoul, next.soul_need);
                }
                itemTable.goldConsumption.text = next.gold_need.ToString();
                itemTable.addSoul.isEnabled = true;
                itemTable.button.isEnabled = true;
            }
        }

        private void UpdateAttrs(UserHero hero, HeroWakeNewRecord next)
        {
            // Both arrays are zeroed first, so no value left over from a previous hero or star
            // remains when next or current is null.
            Array.Clear(mAttrs, 0, mAttrs.Length);
            Array.Clear(mGrowth, 0, mGrowth.Length);

            mAttrs[0, 0] = hero.GetCombatPower();
            mAttrs[1, 0] = hero.BattleAttr(HeroBattleAttrType.ATTACK);
            mAttrs[2, 0] = hero.BattleAttr(HeroBattleAttrType.HP);
            mAttrs[3, 0] = hero.BattleAttr(HeroBattleAttrType.DEFENCE);
            if (next != null)
            {
                hero.CalcBattleAttrByHeroStar(next.level, mAllAttrs);
                mAttrs[0, 1] = UserHero.CalcCombatPower(mAllAttrs,
                    hero.CalcSkillCBByHeroStar(next.level), hero.RawInfo.level);
                mAttrs[1, 1] = mAllAttrs[(int)HeroBattleAttrType.ATTACK];
                mAttrs[2, 1] = mAllAttrs[(int)HeroBattleAttrType.HP];
                mAttrs[3, 1] = mAllAttrs[(int)HeroBattleAttrType.DEFENCE];
            }

            HeroWakeNewRecord current = GetRecord(hero);
            if (current != null)
            {
                mGrowth[1, 0] = current.atk_inc;
                mGrowth[1, 1] = null == next ? 0 : next.atk_inc;
                mGrowth[2, 0] = current.hp_inc;
                mGrowth[2, 1] = null == next ? 0 : next.hp_inc;
                mGrowth[3, 0] = current.def_inc;
                mGrowth[3, 1] = null == next ? 0 : next.def_inc;
            }
            // Predictions show only when both the current and next records exist.
            attrPane.enablePredict = null != current && null != next;
            SetAttrs(mAttrs, mGrowth, 0, attrPane.origins);
            SetAttrs(mAttrs, mGrowth, 1, attrPane.predicts);
            attrPane.UpdateArrowPosition();
        }

        /// <summary>
        /// In column 0, row 0 shows current power plus the gain whenever a predicted value above 0
        /// exists. For example, 1200 and 1350 give "1200[ffba00](+150)[-]". Rows from 1 onward show
        /// the value, its growth and the localised D_UI_COMMON_34 text, up to the smaller of the
        /// label count and 4.
        /// </summary>
        private void SetAttrs(int[,] values, int[,] growth, int column, UILabel[] labels)
        {
            if (column == 0 && values[0, column + 1] > 0)
            {
                int current = values[0, column];
                int predict = values[0, column + 1];
                labels[0].text = String.Format("{0}[ffba00](+{1})[-]", current, (predict - current));
            }
            else
            {
                labels[0].text = values[0, column].ToString();
            }
            for (int i = 1, count = Mathf.Min(labels.Length, values.GetLength(0)); i < count; i++)
            {
                int cur = values[i, column];
                int asc = growth[i, column];
                string max = StringTable.getUiValue("D_UI_COMMON_34");
                labels[i].text = String.Format("{0}[ffba00](+{1}/{2})[-]", cur, asc, max);
            }
        }

        /// <summary>
        /// Walks forward from the next star until it finds a record whose upgrade_skill_type is a
        /// skill the hero has, or runs past the last record. For example, if star 4 has type 0 and
        /// star 5 names an existing skill, star 5's skill is shown. allSkillUpgraded.ShowSkill runs
        /// in either case.
        /// </summary>
        private void UpdateSkill(UserHero hero, HeroWakeNewRecord next)
        {
            ISkillData skillData = null;
            while (next != null)
            {
                if (next.upgrade_skill_type > 0)
                {
                    skillData = hero.skills.GetSkill((SkillDataType)next.upgrade_skill_type);
                    if (skillData != null)
                    {
                        break;
                    }
                }
                next = GetRecord(hero, next.level + 1);
            }
            allSkillUpgraded.gameObject.SetActive(null == skillData);
            allSkillUpgraded.ShowSkill(hero);
            skillPane.gameObject.SetActive(!(null == skillData));
            if (skillData != null)
            {
                skillPane.UpdateContent(hero, skillData);
            }
        }

        /// <summary>
        /// Does nothing at max. A soul shortfall opens the soul acquisition panel; otherwise a
        /// popup shows the hero name, the soul label and soul_need. Gold is not checked here.
        /// </summary>
        private void OnWakeLevelupClicked()
        {
            UserHero hero = hsPanel.heroVList.selectedHero;
            HeroWakeNewRecord next = GetRecord(hero, hero.RawInfo.star + 1);
            if (next == null)
            {
                return;
            }
            int currentSoul = HeroManager.Instance.GetUserHeroSoulCntByID(hero.RawInfo.id);
            if (currentSoul < next.soul_need)
            {
                UIManager.Instance.OpenNeedNotEnoughPanel(hsPanel.heroVList.selectedHero.heroRecord.id,
                    AwardType.HERO_SOUL, 0);
            }
            else
            {
                string msg = StringTable.formatUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_21",
                    StringTable.getValue(hero.heroRecord.name) + Text.s_HeroListTabSoul, next.soul_need);
                UIManager.Instance.PopupWindow(null, msg, mConfirmBtns, false, null);
            }
        }

        /// <summary>
        /// Uses whichever hero is selected when OK is pressed.
        /// </summary>
        private void ConfirmWakeLevelup(GameObject go)
        {
            UserHero hero = hsPanel.heroVList.selectedHero;
            MSG_CS_HeroWake message = new MSG_CS_HeroWake();
            message.index = hero.RawInfo.grid_index;
            NetworkManager.Instance.SendMessage(message, true);
        }

        private void OnWakeLevelupReply(int e, object[] p)
        {
            // p[0] has to be a boxed uint, since unboxing as any other type throws
            // InvalidCastException.
            uint heroIndex = (uint)p[0];
            if (hsPanel.currentTab == this)
            {
                UserHero selectedHero = hsPanel.heroVList.selectedHero;
                if (heroIndex == selectedHero.RawInfo.grid_index)
                {
                    OnHeroSelected(selectedHero);
                }
                hsPanel.heroVList.UpdateHero((int)heroIndex);
            }
            UserHero wakeSuccessHero = hsPanel.heroVList.GetHero((int)heroIndex);
            if (wakeSuccessHero != null)
            {
                NewWakeSuccessPanel.Open(wakeSuccessHero, hsPanel.heroFramePrefab);
            }
            hsPanel.RefreshAllTabRed(null);
            hsPanel.RefreshAllHeroRed();
        }

        /// <summary>
        /// Does nothing when no hero is selected.
        /// </summary>
        private void OnAddSoulClicked()
        {
            UserHero hero = hsPanel.heroVList.selectedHero;
            if (hero != null)
            {
                UIManager.Instance.OpenNeedNotEnoughPanel(hero.heroRecord.id, AwardType.HERO_SOUL, 0);
            }
        }
    }
}
