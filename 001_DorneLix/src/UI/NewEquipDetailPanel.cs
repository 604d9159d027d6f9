/*
 * Shows one piece of equipment in a detail panel with two tabs, one for solid upgrading and one
 * for refining. It displays the name, level, stars, icon, attribute rows, suit or fate bonuses,
 * costs and action buttons. Open stores the adapter, the tab and the lineup context, initialises
 * the attribute view, the equipment list and the tabs, then FreshInfo redraws everything for the
 * current tab. Tab clicks, list selections and the two subscribed game events all replace the
 * shared adapter or tab and call FreshInfo again. The upgrade and refine buttons only send an
 * equipment operation message and redraw nothing themselves.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Evteno;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using proto;
using table;


namespace DorneLix.UI
{
    public class NewEquipDetailPanel : Panel
    {
        /// <summary>
        /// Values double as tab indices: Open passes the value to apronTabs as an int, and
        /// OnTabSelected casts the clicked index back.
        /// </summary>
        public enum EquipFuncType
        {
            SOLID = 0,
            REFINE = 1,
        }

        /// <summary>
        /// Used both as a multiplier on the player level when capping solid upgrades and to bound
        /// the suit tier scan, which with 2 checks tiers 1 to 5.
        /// </summary>
        static int UpgradeMatrix = 2;

        public UILabel equipName = null;
        public UILabel equipLevel = null;
        public UILabel equipQuality = null;
        public UILabel equipDesc = null;
        public GameObject btnChange = null;
        public GameObject btnExit = null;


        public ApronTabs apronTabs = null;

        public GameObject solidRed = null;
        public GameObject refineRed = null;
        public GameObject changeRed = null;

        public OverheadStars stars;

        public AvatarRotator avatarRotator;
        public TexturePoint equipHolder;
        public UITexture textureTemp;

        public EquipVList equipList = null;
        public EquipDetailAttr equipAttr = null;
        public GameObject suitBoardObj = null;
        public UILabel lbSuitName;

        /// <summary>
        /// One page per tab, indexed the same way as EquipFuncType.
        /// </summary>
        public GameObject[] pages = null;

        /// <summary>
        /// Must hold at least two entries: MoveRelative uses [0] when the suit/fate board is hidden
        /// and [1] when it is shown.
        /// </summary>
        public RelativeMove[] relativeArray = null;
        public GameObject tipsObj = null;
        public GameObject goldObj = null;
        public UILabel consumeGold = null;
        public GameObject maxGoldObj = null;
        public GameObject levelTipsObj = null;
        public GameObject btnKeyUp = null;
        public GameObject btnLevelUp = null;
        public GameObject btnMax = null;
        public GameObject btnKeyMax = null;

        public GameObject btnRefine = null;
        public UIGrid refineItemGrid = null;

        private EquipItemAdapter mEquipAdapter = null;
        private EquipFuncType mEquipFuncType = EquipFuncType.SOLID;
        /// <summary>
        /// Fixed four slots, so a refine step can show at most four material costs.
        /// </summary>
        private GridAwardSquare[] mRefineConsumeItems = new GridAwardSquare[4];

        private bool mShowChange = false;
        /// <summary>
        /// -1 means no team was passed in, and RefreshLineUp then falls back to the normal lineup.
        /// </summary>
        private int mTeamIndex = -1;
        private int mHeroLineUpIndex = -1;
        private int mEquipOnLineIndex = -1;
        /// <summary>
        /// A fresh lineup proxy is attached on every RefreshLineUp, so suit activation checks
        /// always see the current lineup.
        /// </summary>
        LineUpAdjust lineup_adjust_ = new LineUpAdjust();

        private AvatarRenderer mAvatarRenderer = null;
        private UnityEngine.Object mGridEquipSquare = null;

        [Serializable]
        public class RelativeMove
        {
            public Vector3 tipPos;
            public Vector3 goldPos;
        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // The same prefab handle is handed to equipList, so both must be loaded by OnLoadRes
            // first.
            mGridEquipSquare = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square");

            UIEventListener.Get(btnChange).onClick = OnChangeClick;
            UIEventListener.Get(btnKeyUp).onClick = KeyUpClick;
            UIEventListener.Get(btnLevelUp).onClick = UpgradeClick;
            UIEventListener.Get(btnRefine).onClick = RefineClick;
            UIEventListener.Get(btnExit).onClick = (GameObject go) =>
            {
                Show = false;
            };

            equipList.Init(mGridEquipSquare);

            // The consume slots are built once here and only rebound later; FreshConsumeInfo
            // assumes all four exist.
            for (int i = 0; i < mRefineConsumeItems.Length; ++i)
            {
                GridAwardSquare itemSquare = UICommon.InstantiatePrefabGameObjectComponent<GridAwardSquare>(
                    GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject,
                    refineItemGrid.transform);
                mRefineConsumeItems[i] = itemSquare;
            }

            // Event ids 2002 and 2003 both route to EventFresh through the private overloads, so
            // either one triggers a full panel refresh.
            GameEvent.Subscribe(2002, FreshSolidInfo);
            GameEvent.Subscribe(2003, FreshRefineInfo);
        }

        protected override void OnDestroy()
        {
            // Must mirror the subscriptions above, otherwise the event system keeps calling into a
            // destroyed panel.
            GameEvent.Unsubscribe(2002, FreshSolidInfo);
            GameEvent.Unsubscribe(2003, FreshRefineInfo);
        }

        /// <summary>
        /// State is stored before the Init calls so callbacks fired during them see the new adapter
        /// and tab; FreshInfo runs before Show so the panel is filled when it appears. Lineup
        /// indices are left as they were.
        /// </summary>
        public void Open(EquipItemAdapter adapter, bool showChangeBtn = false, EquipFuncType type = EquipFuncType.SOLID)
        {
            mEquipAdapter = adapter;
            mEquipFuncType = type;
            mShowChange = showChangeBtn;

            equipAttr.Init(adapter);
            equipList.Open(adapter, OnEquipSelected);
            apronTabs.Init((int)mEquipFuncType, OnTabSelected);

            FreshInfo();
            Show = true;
        }

        /// <summary>
        /// Records which team, hero slot and equipment slot the item belongs to, then opens
        /// normally; the team and hero slot are later handed to the change panel.
        /// </summary>
        public void Open(int teamIndex, int heroOnLineUpIndex, int equipOnLineUpIndex, 
            EquipItemAdapter adapter, bool show = false, EquipFuncType type = EquipFuncType.SOLID)
        {
            mTeamIndex = teamIndex;
            mHeroLineUpIndex = heroOnLineUpIndex;
            mEquipOnLineIndex = equipOnLineUpIndex;

            Open(adapter, show, type);
        }

        public void RefreshOnLineEquip(EquipItemAdapter adapter, EquipFuncType type = EquipFuncType.SOLID)
        {
            // Always opens with the change button shown, keeping any lineup indices already
            // stored.
            Open(adapter, true, type);
        }

        /// <summary>
        /// Rebuilds the lineup first when the change button is in use, then basic info and costs,
        /// then only the active tab's attributes, and finally the red-dot hints.
        /// </summary>
        public void FreshInfo()
        {
            if (mShowChange)
            {
                RefreshLineUp();
            }

            FreshBasicInfo();
            FreshConsumeInfo();
            if (mEquipFuncType == EquipFuncType.SOLID)
            {
                FreshSolidInfo();
            }
            else if (mEquipFuncType == EquipFuncType.REFINE)
            {
                FreshRefineInfo();
            }

            btnChange.SetActive(mShowChange);

            RefreshSolidRefineRed();
        }

        /// <summary>
        /// Public parameterless redraw of the solid tab's attribute area; the event handlers with
        /// the same name are separate overloads.
        /// </summary>
        public void FreshSolidInfo()
        {
            FreshBasicAttrInfo();
            FreshFateOrSuitInfo();
        }

        public void FreshRefineInfo()
        {
            FreshRefineAttrInfo();
            // The refine layout always uses the board-shown positions.
            MoveRelative(true);
        }

        public void ChangeEquip(EquipItemAdapter changeEquip)
        {
        }

        protected override void OnInvisible()
        {
            // Closes a visible RewardControlPanel together with this one.
            if (UIManager.Instance.IsPanelVisible<RewardControlPanel>())
            {
                UIManager.Instance.GetPanel<RewardControlPanel>().Show = false;
            }
        }

        private void FreshBasicInfo()
        {
            EquipItemRecord record = mEquipAdapter.Record;

            equipName.text = EquipName();
            record.SetEquipNameColor(equipName);

            // Shows current over maximum solid level, for example level 12 against a maximum of 40
            // gives "12/40".
            equipLevel.text =  mEquipAdapter.Info.solid_level.ToString() + "/" +  mEquipAdapter.MaxSolidLevel(mEquipAdapter.Info.solid_level);
            equipQuality.text = record.QualityName();
            record.SetEquipNameColor(equipQuality);

            equipDesc.text = StringTable.getValue(record.desc);
            stars.UpdateStars(record.star);
            equipHolder.SetIcon(record.icon);
            // Reuses the material of the template texture so the icon renders the same way.
            equipHolder.texture.material = textureTemp.material;
        }

       private void FreshBasicAttrInfo()
        {
            // Without a solid rule record the attribute rows are left unchanged.
            EquipSolidRuleNewRecord record = TableManager.Instance.equip_solid_rule_new_.GetRecord(mEquipAdapter.Record.solid_rule_id);
            if (record == null)
            {
                return;
            }

            List<int> propAttr = new List<int>();
            mEquipAdapter.CalcBattleAttrBySolidLevel(mEquipAdapter.Info.solid_level, propAttr);
            List<int> nextPropAttr = new List<int>();
            mEquipAdapter.CalcBattleAttrBySolidLevel(mEquipAdapter.Info.solid_level + 1, nextPropAttr);

            // Attribute list slots 0, 2 and 3 are paired with the hp, atk and def increments; slot
            // 1 is not shown.
            equipAttr.ShowSolidAttr(0, propAttr[0], record.hp_inc); 
            equipAttr.ShowSolidAttr(1, propAttr[2], record.atk_inc);
            equipAttr.ShowSolidAttr(2, propAttr[3], record.def_inc);
            
            equipAttr.Excute();

            List<EquipRefineRuleNewRecord> solidAttrList = RefineSpecialAttrList();
            equipAttr.ShowSolidSpecialAttr(solidAttrList);
        }

        private void FreshRefineAttrInfo()
        {
            List<int> propAttr = new List<int>();
            mEquipAdapter.CalcBattleAttrByRefineLevel(mEquipAdapter.Info.refine_level, propAttr);
            List<int> nextPropAttr = new List<int>();
            mEquipAdapter.CalcBattleAttrByRefineLevel(mEquipAdapter.Info.refine_level + 1, nextPropAttr);

            // Increments are next level minus current level, for example hp 120 now and 150 at the
            // next refine level shows +30.
            int hpInc = nextPropAttr[0] - propAttr[0];
            int atkInc = nextPropAttr[2] - propAttr[2];
            int defInc = nextPropAttr[3] - propAttr[3];

            equipAttr.ShowRefineAttr(0, propAttr[0], hpInc);
            equipAttr.ShowRefineAttr(1, propAttr[2], atkInc);
            equipAttr.ShowRefineAttr(2, propAttr[3], defInc);

            // The grid must be repositioned after the rows change so they lay out correctly.
            equipAttr.refineBasicAttrGrid.Reposition();

            List<EquipRefineRuleNewRecord> refineAttrList = RefineSpecialAttrList();
            equipAttr.ShowRefineSpecialAttr(refineAttrList);
        }

        private void RefreshLineUp()
        {
            int teamIndex = 0;
            // A stored team index wins; otherwise the player's normal lineup is used.
            if (mTeamIndex >= 0)
            {
                teamIndex = mTeamIndex;
            }
            else
            {
                teamIndex = LineUpManager.Instance.GetLineUpIndexByType(proto.LineUpType.LUT_NORMAL);
            }

            UserLineUpProxy newLineUpProxy = new UserLineUpProxy();
            newLineUpProxy.InitLineUp(LineUpManager.Instance.GetLineUpInfoByIndex(teamIndex), UserManager.Instance.GetMainHeroID());
            lineup_adjust_.Attach(newLineUpProxy);
        }

        private void FreshFateOrSuitInfo()
        {
            int suitID = mEquipAdapter.Record.suit_id;

            equipAttr.HideSuit();
            // A negative suit id means the item has no suit and the fate title is shown instead.
            lbSuitName.text = (suitID < 0) ? StringTable.getValue("D_EQUIP_NAME_FATE") : StringTable.getValue("D_EQUIP_NAME_SUIT");


            if (suitID >= 0)
            {
                RefreshLineUp();
                int index = 1;
                List<EquipSuitRecord> equipSuitList = new List<EquipSuitRecord>();
                // Missing tiers are skipped, so the list is compact and row i may not equal tier
                // i.
                for (; index < UpgradeMatrix + 4; ++index)
                {
                    int key = EquipSuitMeta.get_map_key(suitID, index);
                    EquipSuitRecord record = TableManager.Instance.equip_suit_.GetRecord(key);
                    if (record == null)
                    {
                        continue;
                    }
                    equipSuitList.Add(record);
                }

                bool isActive = false;
                for (int i = 0; i < equipSuitList.Count; ++i)
                {
                    // Each tier is checked separately against the attached lineup for whether it
                    // is active.
                    isActive = lineup_adjust_.EquipSuitAttrIsActive(mEquipAdapter, equipSuitList[i]);
                    equipAttr.ShowSuitAttr(equipSuitList[i], i, isActive);
                }
            }
            else
            {
                int heroID = mEquipAdapter.Record.fate_id;
                HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(heroID);
                // With no hero for the fate id, the board is laid out from the current activation
                // state and the fate rows are not filled.
                if (heroRecord == null)
                {
                    bool show = equipAttr.GetActivateState();

                    MoveRelative(show);

                    suitBoardObj.SetActive(show);
                    return;
                }

                HeroFateRecord equipFateRecord = null;
                // Picks the first fate of the hero whose equip_fate matches this item; if none
                // matches, null is passed to ShowFateAttr.
                for (int i = 0; i < heroRecord.fate_equip_id.Count; ++i)
                {
                    HeroFateRecord fateRecord = TableManager.Instance.hero_fate_.GetRecord(heroRecord.fate_equip_id[i]);
                    if (fateRecord == null)
                    {
                        continue;
                    }

                    if (fateRecord.equip_fate == mEquipAdapter.Record.id)
                    {
                        equipFateRecord = fateRecord;
                        break;
                    }
                }

                UserHero curUserHero = HeroManager.Instance.GetUserHeroByID(heroRecord.id);

                // When the player does not own the hero, a new UserHero built from the id is used
                // for display.
                if (curUserHero == null)
                {
                    curUserHero = new UserHero(heroRecord.id);                    
                }

                equipAttr.ShowFateAttr(equipFateRecord, curUserHero);
            }

            // Board visibility and the tip and gold positions follow whether the attribute view
            // reports anything active.
            bool isShow = equipAttr.GetActivateState();

            MoveRelative(isShow);

            suitBoardObj.SetActive(isShow);
        }

        private void FreshConsumeInfo()
        {
            if (mEquipFuncType == EquipFuncType.SOLID)
            {
                // Costs come from the next level's record; at the top level that record is missing
                // and the current level's record is used instead.
                int key = EquipSolidMeta.get_map_key(mEquipAdapter.Record.solid_curve_id, mEquipAdapter.Info.solid_level + 1);
                EquipSolidRecord record = TableManager.Instance.equip_solid_.GetRecord(key);
                if (record == null)
                {
                    int origKey = EquipSolidMeta.get_map_key(mEquipAdapter.Record.solid_curve_id, mEquipAdapter.Info.solid_level);
                    record = TableManager.Instance.equip_solid_.GetRecord(origKey);
                }
                if (record == null)
                {
                    return;
                }

                consumeGold.text = record.cost_money.ToString();

                // The reachable level is capped at player level times UpgradeMatrix, for example
                // player level 30 passes 60.
                bool levelUp = mEquipAdapter.Info.solid_level <
                    mEquipAdapter.FindCanSolidMaxLevel(mEquipAdapter.Info.solid_level, UserManager.Instance.DynamicInfo.level * UpgradeMatrix);
                bool max = mEquipAdapter.Info.solid_level == mEquipAdapter.MaxSolidLevel(mEquipAdapter.Info.solid_level);

                SetBtnState(!max);

                // The level tip appears only when the item is not at max yet cannot be upgraded
                // further under the player-level cap.
                levelTipsObj.SetActive(!levelUp && !max);
            }
            else if (mEquipFuncType == EquipFuncType.REFINE)
            {
                int key = EquipRefineRuleMeta.get_map_key(mEquipAdapter.Record.refine_rule_id, mEquipAdapter.Info.refine_level + 1);
                EquipRefineRuleNewRecord record = TableManager.Instance.equip_refine_rule_new_.GetRecord(key);
                if (record == null)
                {
                    int origKey = EquipRefineRuleMeta.get_map_key(mEquipAdapter.Record.refine_rule_id, mEquipAdapter.Info.refine_level);
                    record = TableManager.Instance.equip_refine_rule_new_.GetRecord(origKey);
                }
                if (record == null)
                {
                    return;
                }
                List<EquipRefineRuleNewStruct.Materials> refineItems = record.materials;
                
                // Slots beyond the number of materials get null so they show empty.
                for (int i = 0; i < mRefineConsumeItems.Length; ++i)
                {
                    GridAward.AwardInfo awardInfo = null;
                    if (i < refineItems.Count)
                    {
                        awardInfo = new GridAward.AwardInfo(
                            refineItems[i].type,
                            refineItems[i].id,
                            refineItems[i].cnt);
                    }
                    else
                    {
                        awardInfo = null;
                    }

                    mRefineConsumeItems[i].BindData(awardInfo);
                    mRefineConsumeItems[i].SetDetailClick();

                    // The refine tab never shows the level tip.
                    if (levelTipsObj.activeSelf)
                    {
                        levelTipsObj.SetActive(false);
                    }

                    if (awardInfo != null)
                    {
                        int ownCount = ItemManager.Instance.GetPropItemCountByID(refineItems[i].id);
                        // When the player owns fewer than needed, the count text is wrapped in
                        // color markup and the slot is flagged as short.
                        string contentStr = (ownCount < refineItems[i].cnt)
                            ? string.Format("[ff443b]{0}/{1}[-]", ownCount, refineItems[i].cnt)
                            : string.Format("{0}/{1}", ownCount, refineItems[i].cnt);

                        mRefineConsumeItems[i].SetAcount(contentStr, ownCount < refineItems[i].cnt);
                    }
                }

                consumeGold.text = record.gold_consume.ToString();

                // The refine tab always shows the refine button, even when the fallback record was
                // used.
                SetBtnState(true);
            }
        }

        /// <summary>
        /// With up false the max indicators replace the cost and every action button is hidden;
        /// with up true only the buttons of the current tab appear.
        /// </summary>
        private void SetBtnState(bool up)
        {
            btnMax.SetActive(!up);
            btnKeyMax.SetActive(!up);
            maxGoldObj.SetActive(!up);
            consumeGold.gameObject.SetActive(up);
            btnKeyUp.SetActive(up && mEquipFuncType == EquipFuncType.SOLID);
            btnLevelUp.SetActive(up && mEquipFuncType == EquipFuncType.SOLID);
            btnRefine.SetActive(up && mEquipFuncType == EquipFuncType.REFINE);
        }

        private string EquipName()
        {
            EquipItemInfo infoInstance = mEquipAdapter.Info;

            // Appends the refine level, for example refine level 3 shows the name followed by
            // "+3"; level 0 or below shows the plain name.
            return infoInstance.refine_level <= 0 ? mEquipAdapter.Name :
                string.Format("{0}+{1}", mEquipAdapter.Name, infoInstance.refine_level);
        }

        /// <summary>
        /// Scans refine levels from 1 upward and stops at the first missing record, so a gap in the
        /// table ends the list. Only levels with at least one special attribute increase are kept.
        /// </summary>
        private List<EquipRefineRuleNewRecord> RefineSpecialAttrList()
        {
            int index = 1;
            List<EquipRefineRuleNewRecord> temp = new List<EquipRefineRuleNewRecord>();
            EquipRefineRuleNewRecord record = null;
            do 
            {
                int key = EquipRefineRuleMeta.get_map_key(mEquipAdapter.Record.refine_rule_id, index);
                record = TableManager.Instance.equip_refine_rule_new_.GetRecord(key);
                if (record == null)
                {
                    break;
                }

                if (record.attr_inc.Count > 0)
                {
                    temp.Add(record);
                }
                
                ++index;
            } while (record != null);

            return temp;
        }

        /// <summary>
        /// The vector is copied field by field into the local positions.
        /// </summary>
        public void MoveRelative(bool show)
        {
            RelativeMove move = show ? relativeArray[1] : relativeArray[0];

            tipsObj.transform.localPosition = new Vector3(move.tipPos.x, move.tipPos.y, move.tipPos.z);
            goldObj.transform.localPosition = new Vector3(move.goldPos.x, move.goldPos.y, move.goldPos.z);
        }

        public void OpenRefinePanel()
        {
            // The success panel is loaded asynchronously and opened with the current adapter once
            // ready.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipRefineSuccessPanel>((panel) =>
            {
                (panel as EquipRefineSuccessPanel).Open(mEquipAdapter);
            }));
        }

        private void OnChangeClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewOnLineHeroEquipSelectPanel>((Panel p) => 
            {
                NewOnLineHeroEquipSelectPanel changePanel = p as NewOnLineHeroEquipSelectPanel;
                // The panel is checked after the cast because the callback may receive a different
                // or missing panel.
                if (changePanel)
                {
                    changePanel.Open(mTeamIndex, mHeroLineUpIndex,
                        (EquipItemType)mEquipAdapter.Record.type);
                }
            }));
        }

        /// <summary>
        /// Sends the same strengthen operation as UpgradeClick, differing only in the final flag.
        /// </summary>
        private void KeyUpClick(GameObject go)
        {
            List<uint> list = new List<uint>();
            list.Add(mEquipAdapter.Info.grid_index);

            ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.EIOT_STREGTHEN, list, true);
        }

        private void UpgradeClick(GameObject go)
        {
            List<uint> list = new List<uint>();
            list.Add(mEquipAdapter.Info.grid_index);

            ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.EIOT_STREGTHEN, list, false);
        }

        private void RefineClick(GameObject go)
        {
            List<uint> list = new List<uint>();
            list.Add(mEquipAdapter.Info.grid_index);
            ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.EIOT_REFINE, list, false);
        }

        /// <summary>
        /// The attribute view is told about the new item before FreshInfo redraws it.
        /// </summary>
        private void OnEquipSelected(EquipItemAdapter adapter)
        {
            mEquipAdapter = adapter;
            equipAttr.UpdateCurrentEquip(mEquipAdapter);
            FreshInfo();
        }

        private void OnTabSelected(int index)
        {
            mEquipFuncType = (EquipFuncType)index;
            for (int i = 0; i < pages.Length; i++)
            {
                // Only the page whose index equals the tab index stays active.
                pages[i].SetActive(i == index);
            }

            FreshInfo();
        }

        private void FreshSolidInfo(int e, params object[] p)
        {
            EventFresh(e, p);
        }
        private void FreshRefineInfo(int e, params object[] p)
        {
            EventFresh(e, p);
        }

        /// <summary>
        /// The first event argument, if present, must be a boxed uint, otherwise the cast throws;
        /// with no arguments equipment index 0 is used.
        /// </summary>
        private void EventFresh(int e, params object[] p)
        {
            uint equipIndex = 0;
            if (p.Length > 0)
            {
                equipIndex = (uint)p[0];
            }

            equipList.UpdateEquip(equipIndex);

            // After the list updates, the panel follows the list's selection rather than the
            // previous adapter.
            mEquipAdapter = equipList.selectEquip;

            equipAttr.UpdateCurrentEquip(mEquipAdapter);
            FreshInfo();
            // The whole list is redrawn after the panel so the other items' displays are up to
            // date as well.
            equipList.UpdateAllShowEquip();
        }

        private void RefreshSolidRefineRed()
        {
            solidRed.gameObject.SetActive(equipList.selectEquip.RedPointCanSolid);
            refineRed.gameObject.SetActive(equipList.selectEquip.RedPointCanRefine);

            if(mShowChange)
            {
                changeRed.gameObject.SetActive(false);
            }
        }
    }
}
