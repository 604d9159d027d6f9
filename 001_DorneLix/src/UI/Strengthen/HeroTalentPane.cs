/*
 * Shows the selected hero's next talent level and sends the request to raise it. Open borrows a
 * fixed row of material slots from the host panel's pool and wires the shared item table's button.
 * It then calls OnHeroSelected, which refreshes the hero pane and tab badges before rebuilding the
 * materials, the attribute preview and the list of talent unlocks. UpgradeInfo finds the
 * next-level record, which drives the slots, gold cost, button state and predicted attributes; a
 * null record means the hero is at max. Close must undo what Open set up: the button handler, the
 * pooled slots and the unlock rows.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using table;
using proto;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Evteno;

namespace DorneLix.UI.Strengthen
{
    public class HeroTalentPane : TabPane
    {
        /// <summary>
        /// Badge that RefreshRed turns on only when the hero reports CanTalent.
        /// </summary>
        public GameObject tabRed;

        public AttrPane attrPane;
        /// <summary>
        /// Applied to attrPane on every Open, before any content is drawn.
        /// </summary>
        public Vector3 attrPanePosition;

        public GameObject abilitiesUnlock;
        public UIScrollView scrollview;
        public VGrid unlockView;
        public GameObject abilityTextPrefab;
        /// <summary>
        /// Pool of unlock rows cloned from abilityTextPrefab and parented under that prefab's
        /// parent. Created in Init.
        /// </summary>
        private SimplePool<KVText> mAbilityTextPool;

        /// <summary>
        /// Number of material slots SetupItems allocates. UpdateItems fills at most this many, so a
        /// record with more materials shows only the first maxItems.
        /// </summary>
        public int maxItems = 4;
        /// <summary>
        /// Slots borrowed from hsPanel.ciPool in SetupItems and handed back in Close.
        /// </summary>
        private List<ConsumableItem> mItems = new List<ConsumableItem>();
        /// <summary>
        /// Unlock rows in the order they were added, which is ascending talent level; ScrollToShow
        /// uses an index into this order.
        /// </summary>
        private List<KVText> mAbTexts = new List<KVText>();
        /// <summary>
        /// Rows are combat power, attack, HP and defence. Column 0 holds current values and column
        /// 1 holds values predicted for the next talent level.
        /// </summary>
        private int[,] mAttrs = new int[4, 2];
        /// <summary>
        /// Scratch list filled by CalcBattleAttrByHeroTalent and read by HeroBattleAttrType index.
        /// </summary>
        private List<int> mAllAttrs = new List<int>();

        public HeroTalentPane()
        {
        }

        /// <summary>
        /// The two subscriptions here are paired with the unsubscriptions in CFinalize; both lists
        /// must change together.
        /// </summary>
        public override void Init()
        {
            mAbilityTextPool = new SimplePool<KVText>(abilityTextPrefab.transform.parent, abilityTextPrefab, 6);
            GameEvent.Subscribe(CSMessageEvent.HeroTalentLevelUp, OnTalentLevelupReply);
            GameEvent.Subscribe(EventGlobals.QuickBuyFinished, OnQuickBuyFinish);
        }

        public override void CFinalize()
        {
            GameEvent.Unsubscribe(CSMessageEvent.HeroTalentLevelUp, OnTalentLevelupReply);
            GameEvent.Unsubscribe(EventGlobals.QuickBuyFinished, OnQuickBuyFinish);
        }

        /// <summary>
        /// SetupItems must run before OnHeroSelected, because UpdateItems writes into the slots
        /// that SetupItems creates. The click handler added here is removed in Close, so reopening
        /// the tab does not stack handlers.
        /// </summary>
        public override void Open()
        {
            base.Open();

            itemTable.notifyLabel.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_11");
            itemTable.button.onClick.Add(new EventDelegate(OnTalentLevelupClicked));
            itemTable.buttonLabel.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_14");

            attrPane.transform.localPosition = attrPanePosition;

            SetupItems();

            OnHeroSelected(hsPanel.heroVList.selectedHero);
        }

        /// <summary>
        /// Called by Open, by the level-up reply for the selected hero, and by the host panel when
        /// the selection changes.
        /// </summary>
        public override void OnHeroSelected(UserHero hero)
        {
            hsPanel.heroPane.UpdateContent(hero, true, true);
            hsPanel.RefreshAllTabRed(hero);
            UpdateContent(hero);
        }

        /// <summary>
        /// Undoes Open: clears the button handler, returns the borrowed slots to the pool and
        /// releases the unlock rows.
        /// </summary>
        public override void Close()
        {
            base.Close();

            itemTable.button.onClick.Clear();
            hsPanel.ciPool.Dealloc(mItems);

            ClearUnlockView();
        }

        public override void ObjectSetActive(bool active)
        {
            hsPanel.itemTable.gameObject.SetActive(active);
            itemTable.goldConsumption.gameObject.SetActive(active);
            attrPane.gameObject.SetActive(active);
            abilitiesUnlock.SetActive(active);
            itemTable.button.isEnabled = active;
            // The notice stays hidden here whatever the value of active; UpdateItems shows it
            // again when the level requirement is not met.
            itemTable.notifyLabel.gameObject.SetActive(false);
        }

        public override void RefreshRed(UserHero userHero)
        {
            if (userHero != null)
            {
                tabRed.gameObject.SetActive(userHero.CanTalent());
            }
            else
            {
                tabRed.gameObject.SetActive(false);
            }
        }

        private void UpdateContent(UserHero hero)
        {
            UpdateItems(hero);
            UpdateAttrUpgrade(hero);
            UpdateUnlockView(hero);
        }

        /// <summary>
        /// Looks up the record for one level above the current talent level. For example, talent
        /// level 3 with talent_id T uses the key for (T, 4). A null result means there is no next
        /// level, and callers treat that as max.
        /// </summary>
        private HeroTalentNewRecord UpgradeInfo(UserHero hero)
        {
            int talentLevel = hero.RawInfo.talent_level + 1;
            int key = TableMetaInfo.HeroTalentNewMeta.get_map_key(hero.heroRecord.talent_id, talentLevel);
            return TableManager.Instance.hero_talent_new_.GetRecord(key);
        }

        /// <summary>
        /// Each slot starts empty through Init(-1, 1). Setting repositionNow and then calling
        /// Reposition lays the grid out at once.
        /// </summary>
        private void SetupItems()
        {
            for (int i = 0; i < maxItems; i++)
            {
                ConsumableItem item = hsPanel.ciPool.Alloc();
                item.transform.parent = itemTable.grid.transform;
                item.showConsumeNum = true;
                item.Init(-1, 1);
                mItems.Add(item);
            }
            itemTable.grid.repositionNow = true;
            itemTable.grid.Reposition();
        }

        /// <summary>
        /// Fills slots and materials pairwise up to the smaller count, using a single index i
        /// shared by both loops; the second loop then resets every remaining slot. For example, 4
        /// slots and 2 materials fill slots 0 and 1 and reset slots 2 and 3. With no record, all
        /// slots are reset.
        /// </summary>
        private void UpdateItems(UserHero hero)
        {
            HeroTalentNewRecord info = UpgradeInfo(hero);
            itemTable.max = null == info;
            int i = 0;
            if (info != null)
            {
                for (; i < mItems.Count && i < info.materials.Count; i++)
                {
                    int id = info.materials[i].id;
                    int cnt = info.materials[i].cnt;
                    ConsumableItem item = mItems[i];
                    item.onClickForMore = OnClickForMore;
                    item.Init(id, cnt);
                }
                itemTable.goldConsumption.text = info.gold_consume.ToString();
                // The button depends only on hero level here. For example, level 30 against
                // level_required 40 shows the notice and disables the button. Material counts are
                // checked later, in OnTalentLevelupClicked.
                bool enough = hero.RawInfo.level >= info.level_required;
                itemTable.notifyLabel.gameObject.SetActive(!enough);
                itemTable.button.isEnabled = enough;
            }
            else
            {
                itemTable.goldConsumption.text = "---";
                itemTable.notifyLabel.gameObject.SetActive(false);
                itemTable.button.isEnabled = false;
            }
            for (; i < mItems.Count; i++)
            {
                mItems[i].Init(-1, 1);
            }
        }

        /// <summary>
        /// Column 0 comes from the hero as it is now. Column 1 is computed for info.talent_level
        /// from the talent-adjusted attributes, the skill combat bonus and the hero's current
        /// level. With no next level, prediction is turned off on attrPane.
        /// </summary>
        private void UpdateAttrUpgrade(UserHero hero)
        {
            mAttrs[0, 0] = hero.GetCombatPower();
            mAttrs[1, 0] = hero.BattleAttr(HeroBattleAttrType.ATTACK);
            mAttrs[2, 0] = hero.BattleAttr(HeroBattleAttrType.HP);
            mAttrs[3, 0] = hero.BattleAttr(HeroBattleAttrType.DEFENCE);
            HeroTalentNewRecord info = UpgradeInfo(hero);
            if (info != null)
            {
                hero.CalcBattleAttrByHeroTalent(info.talent_level, mAllAttrs);
                mAttrs[0, 1] = UserHero.CalcCombatPower(mAllAttrs,
                    hero.CalcSkillCBByHeroTalent(info.talent_level), hero.RawInfo.level);
                mAttrs[1, 1] = mAllAttrs[(int)HeroBattleAttrType.ATTACK];
                mAttrs[2, 1] = mAllAttrs[(int)HeroBattleAttrType.HP];
                mAttrs[3, 1] = mAllAttrs[(int)HeroBattleAttrType.DEFENCE];
            }
            attrPane.enablePredict = !(null == info);
            SetAttrs(mAttrs, 0, attrPane.origins);
            SetAttrs(mAttrs, 1, attrPane.predicts);
            attrPane.UpdateArrowPosition();
        }

        /// <summary>
        /// Walks talent levels upward from 0 and stops at the first missing record, so a gap in the
        /// table ends the list. Levels with nothing to describe add no row. Rows above the current
        /// talent level get greyed text and a black icon. If every row is unlocked,
        /// firstLockedTextIndex stays at Int32.MaxValue, and ScrollToShow clamps that to the last
        /// row.
        /// </summary>
        private void UpdateUnlockView(UserHero hero)
        {
            ClearUnlockView();
            int talentLevel = hero.RawInfo.talent_level;
            int firstLockedTextIndex = Int32.MaxValue;
            for (int lv = 0; ; lv++)
            {
                int key = TableMetaInfo.HeroTalentNewMeta.get_map_key(hero.heroRecord.talent_id, lv);
                HeroTalentNewRecord record = TableManager.Instance.hero_talent_new_.GetRecord(key);
                if (null == record)
                {
                    break;
                }
                string desc;
                if (!AbilityUnlockedDesc(hero, record, out desc))
                {
                    continue;
                }
                string colorTop, colorBottom;
                HeroTalentNewRecordExt.QualityColor(record, talentLevel, out colorTop, out colorBottom);
                KVText item = mAbilityTextPool.Alloc();
                item.SetKey(HeroTalentNewRecordExt.QualityText(record), colorTop, colorBottom);
                item.SetValue(record.talent_level > talentLevel ? desc.BBCodeGreyscaled() : desc);
                item.icon.color = record.talent_level > talentLevel ? Color.black : Color.white;
                item.transform.parent = unlockView.transform;
                mAbTexts.Add(item);
                // Rows arrive in ascending level order, so only the first locked row is recorded.
                if (talentLevel < record.talent_level && mAbTexts.Count - 1 < firstLockedTextIndex)
                {
                    firstLockedTextIndex = mAbTexts.Count - 1;
                }
            }
            unlockView.Reposition();
            unlockView.gameObject.SetActive(false);
            unlockView.gameObject.SetActive(true);
            ScrollToShow(firstLockedTextIndex);
        }

        /// <summary>
        /// Checks an active skill first, then a passive skill, then attribute increases; only the
        /// first kind present is used. An active skill that cannot be found returns false, even if
        /// the record also has the other kinds. A passive id of 0 or below means none.
        /// </summary>
        private bool AbilityUnlockedDesc(UserHero hero, HeroTalentNewRecord record, out string desc)
        {
            desc = null;
            if (record.skill_unlocked > 0)
            {
                ISkillData skillData = hero.skills.GetSkill((SkillDataType)record.skill_unlocked);
                if (skillData != null)
                {
                    desc = string.Format(StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_22"),
                        skillData.typeName, skillData.name);
                    return true;
                }
                Debug.LogError(string.Format("talent record({0}.{1}): invalid skill unlocked type({2}) for hero({3})",
                    record.id, record.talent_level, record.skill_unlocked, hero.RawInfo.id));
            }
            else if (record.passive_skill_unlocked > 0)
            {
                int key = TableMetaInfo.BattlePassiveSkillMeta.get_map_key(record.passive_skill_unlocked, 1);
                BattlePassiveSkillRecord skillRecord = TableManager.Instance.battle_passive_skill_.GetRecord(key);
                if (skillRecord != null)
                {
                    desc = StringTable.getValue(skillRecord.desc);
                    return true;
                }
                Debug.LogError("battle_passive_skill record is not found: " + record.passive_skill_unlocked);
            }
            else if (record.attr_inc.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0, count = record.attr_inc.Count; i < count; i++)
                {
                    HeroTalentNewStruct.Attr_inc attrInc = record.attr_inc[i];
                    // The enum member name doubles as the localisation key for the attribute
                    // label.
                    string attrName = ((HeroBattleAttrType)attrInc.type).ToString();
                    sb.Append(StringTable.getValue(attrName));
                    // The [ffba00] … [-] pair colours the amounts that follow. A part whose value
                    // is 0, or whose scale has magnitude 0.0001 or less, is left out.
                    sb.Append("[ffba00]");
                    // Types from SEALED_REDUCE_RATE onward show both value and scale as
                    // percentages. Earlier types show value as a plain number. For example, attack
                    // with value 50 and scale 5 gives "+50+5%".
                    if (attrInc.type >= (int)HeroBattleAttrType.SEALED_REDUCE_RATE)
                    {
                        if (attrInc.value != 0)
                        {
                            sb.AppendFormat("+{0:0.###}%", attrInc.value);
                        }
                        if (Mathf.Abs(attrInc.scale) > 0.0001f)
                        {
                            sb.AppendFormat("+{0:0.###}%", attrInc.scale);
                        }
                    }
                    else
                    {
                        if (attrInc.value != 0)
                        {
                            sb.AppendFormat("+{0}", attrInc.value);
                        }
                        if (Mathf.Abs(attrInc.scale) > 0.0001f)
                        {
                            sb.AppendFormat("+{0:0.###}%", attrInc.scale);
                        }
                    }
                    sb.Append("[-]");
                    if (i < count - 1)
                    {
                        sb.Append(", ");
                    }
                }
                desc = sb.ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The index is clamped into the existing rows, so Int32.MaxValue selects the last row.
        /// </summary>
        private void ScrollToShow(int index)
        {
            index = Mathf.Clamp(index, 0, unlockView.transform.childCount - 1);
            Transform child = unlockView.transform.GetChild(index);
            UIWidget widget = child.GetComponent<UIWidget>();
            Vector3 localCenter = child.localPosition;
            // Moves from the row's pivot to its top edge.
            float childCenterY = localCenter.y + (1f - widget.pivotOffset.y) * widget.height;
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(child);
            float panelHeight = scrollview.panel.baseClipRegion.w;
            // The row's measured height is capped at the panel height before it is used in the
            // offset.
            float scrollHeight = Mathf.Min(panelHeight, b.size.y);
            // The offset is capped at 0, so the view never scrolls above the top. For example, a
            // 400 panel, a 60 row and top Y -500 give min(0, -500 - 60 + 400) = -160.
            float newClipOffsetY = Mathf.Min(0.0f, childCenterY - scrollHeight + panelHeight);
            scrollview.panel.clipOffset = new Vector2(0.0f, newClipOffsetY);
            // The panel's clip offset and the scroll view's position move by opposite amounts, so
            // the content shifts while the clip region follows it.
            scrollview.transform.localPosition = new Vector3(0.0f, -newClipOffsetY, 0.0f);
        }

        /// <summary>
        /// Returns every row to the pool and resets the scroll to its origin. It runs before each
        /// rebuild and on Close.
        /// </summary>
        private void ClearUnlockView()
        {
            mAbilityTextPool.Dealloc(mAbTexts);
            scrollview.panel.clipOffset = Vector2.zero;
            scrollview.transform.localPosition = Vector3.zero;
        }

        /// <summary>
        /// The first slot whose count is below its consumption opens the acquisition panel for that
        /// item and stops. No request is sent until every slot passes. The request names the hero
        /// by grid index.
        /// </summary>
        private void OnTalentLevelupClicked()
        {
            for (int i = 0; i < mItems.Count; i++)
            {
                if (mItems[i].count < mItems[i].consumeNum)
                {
                    UIManager.Instance.OpenNeedNotEnoughPanel(mItems[i].record.id, AwardType.TYPE_UPGRADE, 0);
                    return;
                }
            }
            MSG_CS_HeroTalentLevelUp message = new MSG_CS_HeroTalentLevelUp();
            message.hero_index = (int)hsPanel.heroVList.selectedHero.RawInfo.grid_index;
            NetworkManager.Instance.SendMessage(message, true);
        }

        private void OnTalentLevelupReply(int e, object[] p)
        {
            // p[0] holds the hero's grid index as a boxed int.
            int heroIndex = (int)p[0];
            if (hsPanel.currentTab == this)
            {
                UserHero selectedHero = hsPanel.heroVList.selectedHero;
                if (heroIndex == selectedHero.RawInfo.grid_index)
                {
                    OnHeroSelected(selectedHero);
                }
                hsPanel.heroVList.UpdateHero(heroIndex);
            }
            // The success panel opens even when this tab is not the current one, as long as the
            // hero is in the list.
            UserHero upgradeSuccessHero = hsPanel.heroVList.GetHero(heroIndex);
            if (upgradeSuccessHero != null)
            {
                NewTalentUpgradeSuccessPanel.Open(upgradeSuccessHero, hsPanel.heroFramePrefab);
            }
            hsPanel.RefreshAllTabRed(null);
            hsPanel.RefreshAllHeroRed();
        }

        /// <summary>
        /// Lets a material slot open the same acquisition panel used for a shortage.
        /// </summary>
        private void OnClickForMore(ConsumableItem ci)
        {
            UIManager.Instance.OpenNeedNotEnoughPanel(ci.record.id, AwardType.TYPE_UPGRADE, 0);
        }

        /// <summary>
        /// Refreshes the consumables only while this tab is showing.
        /// </summary>
        private void OnQuickBuyFinish(int e, object[] p)
        {
            if (hsPanel.currentTab == this)
            {
                UpdateConsumables();
            }
        }
    }
}
