/*
 * Runs the hero level-up tab. The player either holds an experience item to use it again and
 * again, or presses quick use to spend just enough items to reach the cap. Each use goes through
 * IncExp, which moves a LevelPredict model forward locally. Every frame, Update copies that model
 * into the level bar, the hero's list frame and the attribute preview. The ContinueUseWatcher
 * coroutine handles held use and sends the total consumed when the hold ends, while quick use
 * sends its item and count lists at once. Close returns the pooled item slots and stops the
 * watcher.
 */
using DorneLix.Evteno;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using proto;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI.Strengthen
{
    public class HeroLevelupPane : TabPane
    {
        /// <summary>
        /// Inspector-wired widgets of the level bar: the level label, the "exp/max" label, the
        /// marker shown at max level and the bar itself.
        /// </summary>
        [System.Serializable]
        public class LevelProgress
        {
            public UILabel level;
            public UILabel progress;
            public GameObject max;
            public UIProgressBar bar;
            public float followSpeed = 10.0f;
            public float error = 0.01f;
        }

        /// <summary>
        /// Red-dot marker on this tab, shown by RefreshRed when the hero can level up.
        /// </summary>
        public GameObject tabRed;
        public LevelProgress levelProgress;
        public AttrPane attrPane;
        public Vector3 attrPanePosition;
        /// <summary>
        /// Number of item slots laid out in the grid; slots beyond levelupItems are filled with
        /// Init(-1) placeholders.
        /// </summary>
        public int maxItems = 6;
        /// <summary>
        /// Item ids offered for levelling, one per slot in order; ids past maxItems are never
        /// shown.
        /// </summary>
        public int[] levelupItems;

        /// <summary>
        /// Hero currently shown. UpdateContent compares against it to skip a repeated selection,
        /// and Close resets it so that reopening rebuilds the view.
        /// </summary>
        [System.NonSerialized]
        private UserHero mHero;

        /// <summary>
        /// Slots taken from the panel's ConsumableItem pool in SetupItems and handed back in Close.
        /// </summary>
        private List<ConsumableItem> mItems = new List<ConsumableItem>();

        /// <summary>
        /// Holds two positions on the level curve. current* is the hero's level and exp after every
        /// locally applied use, and ui* is what the bar shows; the pane's Update brings ui* up to
        /// current* each frame. attrs holds four stats by row (combat power, spell HP, HP and spell
        /// speed), with column 0 at the shown level and column 1 at the next level.
        /// </summary>
        private class LevelPredict
        {
            public int currentLevel;
            public int currentExp;

            public int uiLevel;
            public int uiExp;

            private UserHero mHero;
            public int[,] attrs = new int[4, 2];
            private List<int> mAllAttrs = new List<int>();

            /// <summary>
            /// Must run before the other members, because Update and AttrPredict read the hero.
            /// Column 1 is first filled with the hero's live stats, so that AttrPredict shifts them
            /// into column 0 and fills column 1 with the next level's prediction.
            /// </summary>
            public void Setup(UserHero hero)
            {
                mHero = hero;
                Update();
                uiLevel = currentLevel;
                uiExp = currentExp;

                attrs[0, 1] = hero.GetCombatPower();
                attrs[1, 1] = hero.BattleAttr(HeroBattleAttrType.ATTR_SPELL_HP);
                attrs[2, 1] = hero.BattleAttr(HeroBattleAttrType.ATTR_Hp);
                attrs[3, 1] = hero.BattleAttr(HeroBattleAttrType.ATTR_SPELL_SPEED);
                AttrPredict();
            }

            /// <summary>
            /// Copies level and exp from the hero's data, dropping any locally predicted progress;
            /// this is a plain method, not a Unity message.
            /// </summary>
            public void Update()
            {
                currentLevel = mHero.Level;
                currentExp = mHero.RawInfo.exp;
            }

            /// <summary>
            /// Called once per level gained, so the attribute columns roll forward one level at a
            /// time; exp restarts at the bottom of the new level.
            /// </summary>
            public void LevelUp()
            {
                ++uiLevel;
                uiExp = 0;
                AttrPredict();
            }

            /// <summary>
            /// Moves the old next-level prediction into the current column. Below max level, it
            /// then asks the hero for the full attribute list at uiLevel + 1 and recomputes combat
            /// power with the hero's skill combat power. At max level, column 1 is left as it was,
            /// so both columns show the same values. Example: at level 9 of max 10, column 1 holds
            /// level 10 stats; after LevelUp to 10, column 0 takes them and column 1 keeps them.
            /// </summary>
            private void AttrPredict()
            {
                for (int i = 0; i < attrs.GetLength(0); ++i)
                {
                    attrs[i, 0] = attrs[i, 1];
                }
                if (uiLevel < mHero.MaxLevel)
                {
                    mHero.CalcBattleAttrByHeroLevel(uiLevel + 1, mAllAttrs);
                    attrs[0, 1] = UserHero.CalcCombatPower(mAllAttrs, mHero.skills.skillCombatPower, uiLevel + 1);
                    attrs[1, 1] = mAllAttrs[(int)HeroBattleAttrType.ATTR_SPELL_HP];
                    attrs[2, 1] = mAllAttrs[(int)HeroBattleAttrType.ATTR_Hp];
                    attrs[3, 1] = mAllAttrs[(int)HeroBattleAttrType.ATTR_SPELL_SPEED];
                }
            }
        }

        /// <summary>
        /// One model is reused for every hero; Setup resets it when the selection changes.
        /// </summary>
        private LevelPredict mLevelPredict = new LevelPredict();

        public override void Init()
        {
            // Event 2004 is handled by OnQuickBuyFinish; CFinalize removes the same handler.
            GameEvent.Subscribe(2004, OnQuickBuyFinish);
        }

        public override void CFinalize()
        {
            GameEvent.Unsubscribe(2004, OnQuickBuyFinish);
        }

        public override void Open()
        {
            base.Open();

            itemTable.notifyLabel.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_12");
            // Adds the quick-use handler on every open; Close clears onClick so handlers do not
            // pile up across opens.
            itemTable.button.onClick.Add(new EventDelegate(OnQuickUseClicked));
            itemTable.buttonLabel.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_13");
            
            attrPane.transform.localPosition = attrPanePosition;

            SetupItems();
            // Starts the watcher only when none is running and the object is active, since a
            // coroutine needs an active object; otherwise OnEnable starts it.
            if (gameObject.activeInHierarchy && null == mContinueUseWatcher)
            {
                mContinueUseWatcher = StartCoroutine(ContinueUseWatcher());
            }

            OnHeroSelected(hsPanel.heroVList.selectedHero);
        }

        /// <summary>
        /// Refreshes the shared hero display and every tab's red dot before this tab's own content.
        /// </summary>
        public override void OnHeroSelected(UserHero hero)
        {
            hsPanel.heroPane.UpdateContent(hero);
            hsPanel.RefreshAllTabRed(hero);
            UpdateContent(hero);
        }

        public override void ObjectSetActive(bool active)
        {
            hsPanel.itemTable.gameObject.SetActive(active);
            levelProgress.bar.gameObject.SetActive(active);
            attrPane.gameObject.SetActive(active);
            itemTable.notifyLabel.gameObject.SetActive(active);
            itemTable.button.isEnabled = active;
        }
        
        public override void Close()
        {
            base.Close();
            // Clearing the hero lets the next UpdateContent rebuild even if the same hero is
            // selected again.
            mHero = null;
            itemTable.button.onClick.Clear();
            hsPanel.ciPool.Dealloc(mItems);
            // Stops the held-use watcher and forgets any held item.
            if (null != mContinueUseWatcher)
            {
                StopCoroutine(mContinueUseWatcher);
                mContinueUseWatcher = null;
            }
            mUsingItem = null;
        }

        public override void RefreshRed(UserHero userHero)
        {
            // The red dot follows CanLevelUp; with no hero it is hidden.
            if (userHero != null)
            {
                tabRed.gameObject.SetActive(userHero.CanLevelUp());
            }
            else
            {
                tabRed.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Rebuilds the level bar, attribute preview and use button only when the selected hero
        /// changes. A null hero is logged as an error and leaves the view as it was, while mHero
        /// stays null.
        /// </summary>
        private void UpdateContent(UserHero hero)
        {
            if (mHero == hero)
            {
                return;
            }
            mHero = hero;

            if (null == mHero)
            {
                Debug.LogError("No hero selected");
                return;
            }

            LevelPredict predict = mLevelPredict;
            predict.Setup(mHero);
            // The bar starts from the hero's real exp against the table value for the current
            // level.
            SetLevelProgress(predict.currentExp, Exp(predict.currentLevel), predict.currentLevel);
            SetAttrs();

            // Forced, so the button and notice are set even when the enabled state already
            // matches.
            UpdateUseButton(true);
        }

        private void OnQuickBuyFinish(int e, params object[] p)
        {
            // Acts only while this pane is the panel's current tab: it refreshes the item counts
            // and re-checks the use button.
            if (hsPanel.currentTab == this)
            {
                UpdateConsumables();
                UpdateUseButton();
            }
        }

        /// <summary>
        /// Unity calls this every frame; once a hero is shown, it keeps the displayed bar in step
        /// with the predicted progress.
        /// </summary>
        private void Update()
        {
            if (null != mHero)
            {
                UpdateUiLevelProgress();
            }
        }

        #region Update Consumables

        /// <summary>
        /// Level cap for the hero: the player's own level from the user manager's dynamic info.
        /// IncExp and quick use stop levelling at it.
        /// </summary>
        private int levelLimit
        {
            get
            {
                return UserManager.Instance.DynamicInfo.level;
            }
        }

        /// <summary>
        /// True at the hero's max level, or at the player-level cap with the bar already full.
        /// Because &amp;&amp; binds before ||, the exp check applies only to the player cap.
        /// Example: cap 20, hero level 20, Exp(20)=300: exp 299 still accepts exp, exp 300 does
        /// not.
        /// </summary>
        private bool cannotAcceptMoreExp
        {
            get
            {
                LevelPredict predict = mLevelPredict;

                return predict.currentLevel >= mHero.MaxLevel|| predict.currentLevel >= levelLimit && predict.currentExp >= Exp(predict.currentLevel);
            }
        }

        /// <summary>
        /// True when every slot has a count of zero or below, and also when there are no slots.
        /// </summary>
        private bool noItems
        {
            get
            {
                for (int i = 0; i < mItems.Count; ++i)
                {
                    if (mItems[i].count > 0)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Rolls experience over into following levels, but only while below the player-level cap
        /// and the hero's max level.
        /// Example: level 5, exp 80, Exp(5)=100, Exp(6)=150, add 200 gives 280, then 180 at level
        /// 6, then 30 at level 7.
        /// </summary>
        private void IncExp(int exp)
        {
            LevelPredict predict = mLevelPredict;

            int target = predict.currentExp + exp;
            int nextMaxExp = Exp(predict.currentLevel);
            while (predict.currentLevel < levelLimit && predict.currentLevel < mHero.MaxLevel)
            {
                if (target < nextMaxExp)
                {
                    break;
                }
                target -= nextMaxExp;
                ++predict.currentLevel;
                nextMaxExp = Exp(predict.currentLevel);
            }

            // Below the hero's max level, leftover exp is capped at one full bar, so exp held back
            // by the player cap fills at most Exp(level). Example: at cap 10 with Exp(10)=500 and
            // exp 450, adding 100 leaves exp 500. At max level, exp is reset to 0.
            if (predict.currentLevel < mHero.MaxLevel)
            {
                predict.currentExp = Mathf.Min(nextMaxExp, target);
            }
            else
            {
                predict.currentExp = 0;
            }
        }

        /// <summary>
        /// Handle of the running ContinueUseWatcher, kept so Open and OnEnable never start a second
        /// one and Close can stop it.
        /// </summary>
        private Coroutine mContinueUseWatcher;
        /// <summary>
        /// Item the player is holding down. OnItemPress sets and clears it, and ContinueUseWatcher
        /// uses it and then clears it.
        /// </summary>
        private ConsumableItem mUsingItem;

        private void AnimateLevelProgress()
        {
            LevelPredict predict = mLevelPredict;

            if (predict.uiLevel >= predict.currentLevel && predict.uiExp >= predict.currentExp)
            {
                return;
            }

            var end = predict.currentExp; // 这次播放结束时的经验值
            var maxExp = Exp(predict.uiLevel);
            if (predict.uiLevel != predict.currentLevel)
            {
                end = maxExp;
            }

            float curProgress = (float)predict.uiExp / (float)maxExp;
            float endProgress = (float)end / (float)maxExp;
            float newProgress = Mathf.Lerp(curProgress, endProgress, Time.unscaledDeltaTime * levelProgress.followSpeed);

            if (Mathf.Abs(newProgress - endProgress) <= levelProgress.error)
            {
                predict.uiExp = end;
            }
            else
            {
                predict.uiExp = Mathf.RoundToInt(newProgress * maxExp);
            }

            if (predict.uiExp == maxExp && predict.uiLevel < predict.currentLevel)
            {
                predict.LevelUp();
                maxExp = Exp(predict.uiLevel);

                levelProgress.level.text = string.Format("LV.{0}", predict.uiLevel);
                var frame = hsPanel.heroVList.GetHeroFrame(mHero);
                if (null != frame)
                {
                    frame.SetLevel(predict.uiLevel);
                }
            }

            SetLevelProgress(predict.uiExp, maxExp, predict.uiLevel, false);
            SetAttrs();
        }

        /// <summary>
        /// Snaps the displayed level and exp to the predicted values in one frame, and returns
        /// early when nothing changed. Each level gained goes through LevelUp so the attribute
        /// columns end at the right level, and the hero's frame in the list gets the new level too.
        /// </summary>
        private void UpdateUiLevelProgress()
        {
            LevelPredict predict = mLevelPredict;

            if (predict.uiLevel == predict.currentLevel && predict.uiExp == predict.currentExp)
            {
                return;
            }

            while (predict.uiLevel < predict.currentLevel)
            {
                // 升级
                predict.LevelUp();
            }
            predict.uiExp = predict.currentExp;

            levelProgress.level.text = string.Format("LV.{0}", predict.uiLevel);
            SetLevelProgress(predict.uiExp, Exp(predict.uiLevel), predict.uiLevel, false);
            var frame = hsPanel.heroVList.GetHeroFrame(mHero);
            if (null != frame)
            {
                frame.SetLevel(predict.uiLevel);
            }
            SetAttrs();
        }

        /// <summary>
        /// Fills the bar with exp/maxExp; at or above max level, the numeric label is hidden and
        /// the max marker is shown instead. Example: exp 30 of 150 sets the bar to 0.2 and the
        /// label to "30/150".
        /// </summary>
        private void SetLevelProgress(int exp, int maxExp, int level, bool updateLevelLabel = true)
        {
            if (updateLevelLabel)
            {
                levelProgress.level.text = string.Format("LV.{0}", level);
            }
            levelProgress.bar.value = (float)exp / (float)maxExp;
            if (level >= mHero.MaxLevel)
            {
                levelProgress.max.SetActive(true);
                levelProgress.progress.gameObject.SetActive(false);
            }
            else
            {
                levelProgress.max.SetActive(false);
                levelProgress.progress.gameObject.SetActive(true);
                levelProgress.progress.text = string.Format("{0}/{1}", exp, maxExp);
            }
        }

        private void SetAttrs()
        {
            LevelPredict predict = mLevelPredict;

            // The next-level column is marked as a prediction only below max level. Column 0 feeds
            // the current values and column 1 the predicted ones, and then the pane's arrow is
            // placed.
            attrPane.enablePredict = predict.uiLevel < mHero.MaxLevel;
            SetAttrs(predict.attrs, 0, attrPane.origins);
            SetAttrs(predict.attrs, 1, attrPane.predicts);

            attrPane.UpdateArrowPosition();
        }

        /// <summary>
        /// Exp needed to fill the given level, read from the hero level table keyed by the hero's
        /// levelup config id and the level; returns 0 when the table has no row.
        /// </summary>
        private int Exp(int level)
        {
            var record = TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(mHero.heroRecord.levelup_conf_id, level));
            if (null == record)
            {
                return 0;
            }
            return record.max_exp;
        }

        /// <summary>
        /// Takes maxItems slots from the pool and parents them under the item grid. Only slots with
        /// a configured id get press and more handlers; the rest get Init(-1). The grid is then
        /// laid out at once.
        /// </summary>
        private void SetupItems()
        {
            for (int i = 0; i < maxItems; ++i)
            {
                ConsumableItem ci = hsPanel.ciPool.Alloc();
                ci.transform.parent = itemTable.grid.transform;

                if (i < levelupItems.Length)
                {
                    ci.Init(levelupItems[i]);
                    ci.onPress = OnItemPress;
                    ci.onClickForMore = OnClickForMore;
                }
                else
                {
                    ci.Init(-1);
                }

                mItems.Add(ci);
            }

            itemTable.grid.repositionNow = true;
            itemTable.grid.Reposition();
        }

        /// <summary>
        /// Sets the use button and the notice under the item grid; force skips the check that the
        /// enabled state changed. The button is enabled only when the hero can take exp and some
        /// slot has items.
        /// </summary>
        private void UpdateUseButton(bool force = false)
        {
            bool cannot = cannotAcceptMoreExp; 
            bool canUse = !cannot && !noItems;

            if (force || canUse != itemTable.button.isEnabled)
            {
                itemTable.button.isEnabled = canUse;

                var predict = mLevelPredict;
                itemTable.max = predict.currentLevel >= mHero.MaxLevel;

                itemTable.notifyLabel.gameObject.SetActive(true);

                // At the hero's max level the notice is hidden, at the player cap it shows the cap
                // message, and when items can be used it shows the default hint.
                if (!canUse)
                {
                    if (predict.currentLevel >= mHero.MaxLevel)
                    {
                        itemTable.notifyLabel.gameObject.SetActive(false);
                    }
                    else if (cannot)
                    {
                        itemTable.notifyLabel.text = StringTable.getUiValue("D_UI_COMMON_33");
                    }
                }
                else
                {
                    itemTable.notifyLabel.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_12");
                }
            }
        }

        /// <summary>
        /// Unity stops coroutines when the object is disabled, so OnEnable restarts the watcher and
        /// OnDisable only drops the stale handle.
        /// </summary>
        private void OnEnable()
        {
            if (null == mContinueUseWatcher)
            {
                mContinueUseWatcher = StartCoroutine(ContinueUseWatcher());
            }
        }

        private void OnDisable()
        {
            mContinueUseWatcher = null;
        }

        /// <summary>
        /// Checks every frame for a held item. While one is held, each step consumes it, adds exp
        /// through IncExp and refreshes the button. The steps stop when the count falls below
        /// consumeNum or the hero can take no more exp. When the hold ends or stops, the number
        /// used since the hold began is sent in one message, except in debug mode.
        /// </summary>
        private IEnumerator ContinueUseWatcher()
        {
            while (true)
            {
                if (null != mUsingItem && !mUsingItem.isNull)
                {
                    var usingId = mUsingItem.id;
                    var startCount = mUsingItem.count;
                    var count = startCount;
                    while (null != mUsingItem)
                    {
                        mUsingItem.Consume();
                        count = mUsingItem.count;
                        // Exp per step is the item's first use parameter times consumeNum.
                        // Example: 100 exp per unit with consumeNum 2 adds 200.
                        int exp = mUsingItem.record.use_gen_param[0].cnt * mUsingItem.consumeNum;
                        IncExp(exp);
                        UpdateUseButton();
                        if (count < mUsingItem.consumeNum || cannotAcceptMoreExp)
                        {
                            break;
                        }
                        // The pause between steps shrinks the longer the hold lasts: times counts
                        // steps so far, and integer division raises rate by one every five steps.
                        // Example: after 10 steps rate is 3, so the wait is about 0.067 seconds.
                        // The wait uses unscaled time, so the game's time scale does not change
                        // it.
                        var times = (startCount - count) / mUsingItem.consumeNum;
                        var rate = times / 5 + 1;
                        for (float wait = 0.2f / rate; wait > 0; wait -= Time.unscaledDeltaTime)
                        {
                            yield return null;
                        }
                    }
                    // 发包处理
                    var useCount = startCount - count;
                    // Nothing is sent when no unit was used; the message carries the item id, the
                    // count used and the selected hero's id.
                    if (useCount > 0 && !hsPanel.debug)
                    {
                        ItemManager.Send_MSG_CS_PropItemOperByID(0, new List<uint>() { (uint)usingId }, (uint)useCount, new List<int>() { mHero.heroRecord.id });
                    }
                    mUsingItem = null;
                }
                yield return null;
            }
        }
        #endregion

        private void OnItemPress(ConsumableItem ci, bool state)
        {
            // A press starts use only when the slot has at least consumeNum items and the hero can
            // take more exp. A release, or any failed check, clears the held item, which ends the
            // watcher's loop.
            if (state && ci.count >= ci.consumeNum && !cannotAcceptMoreExp)
            {
                mUsingItem = ci;
            }
            else
            {
                mUsingItem = null;
            }
        }

        private void OnClickForMore(ConsumableItem ci)
        {
            UIManager.Instance.OpenNeedNotEnoughPanel(ci.id, table.AwardType.AWARD_TYPE_ITEM);
        }

        /// <summary>
        /// Quick use spends items slot by slot, in grid order, until the exp needed to reach the
        /// cap is covered. It then applies the total locally and sends the item and count lists
        /// together.
        /// </summary>
        private void OnQuickUseClicked()
        {
            // 计算升级需要的经验
            LevelPredict predict = mLevelPredict;

            // Experience needed to reach the player-level cap, or the hero's max level if lower: the
            // rest of this level plus every full level below the cap. Example: level 3, exp 40,
            // Exp(3)=100, Exp(4)=150, cap 5 gives 60 + 150 = 210.
            int needExp = Exp(predict.currentLevel) - predict.currentExp;
            for (int l = predict.currentLevel + 1; l < levelLimit && l < mHero.MaxLevel; ++l)
            {
                needExp += Exp(l);
            }

            // Nothing is consumed when no exp is needed, as when the bar at the player cap is
            // already full.
            if (needExp <= 0)
            {
                return;
            }

            // 发射数据给服务器
            List<uint> items = new List<uint>();
            List<uint> nums = new List<uint>();

            int totalExp = 0;
            for (int i = 0; i < mItems.Count; ++i)
            {
                // Slots with isNull set or no stock are skipped.
                if (mItems[i].isNull || mItems[i].count <= 0)
                {
                    continue;
                }

                int singleExp = mItems[i].record.use_gen_param[0].cnt;

                // Takes the fewest units of this slot that cover the remaining need, but no more
                // than the slot holds. Example: need 210 and a slot giving 50 each with 3 in stock
                // uses 3, for 150. A later slot giving 100 each then uses ceil(60/100)=1, reaching
                // 250 and ending the loop. The 40 left over carries into the capped level's bar.
                int consumeNum = Mathf.Min(Mathf.CeilToInt((float)(needExp - totalExp) / (float)singleExp), mItems[i].count);
                mItems[i].Consume(consumeNum);
                totalExp += singleExp * consumeNum;
                items.Add((uint)mItems[i].record.id);
                nums.Add((uint)consumeNum);

                if (needExp <= totalExp)
                {
                    break;
                }
            }

            // The exp is applied and the message sent only when some item was used; in debug mode
            // the change stays local.
            if (totalExp > 0)
            {
                IncExp(totalExp);
                UpdateUseButton();

                if (!hsPanel.debug)
                {
                    ItemManager.Send_MSG_CS_ExpUse((uint)mHero.heroRecord.id, items, nums);
                }
            }
        }
    }
}
