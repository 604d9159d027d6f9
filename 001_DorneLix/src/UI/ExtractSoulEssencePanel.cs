/*
 * Lets the player choose heroes and hero souls to turn into essence, shows the running essence
 * total and sends the choice to the server. Open sets a focus hero and rebuilds the lists.
 * RefreshNewData makes one adapter per active hero and one per hero that holds souls, and binds
 * them to pooled rows through BindHeros and BindSouls. The toggle and plus/minus callbacks change
 * the adapters' is_check and soul_num, and every change ends in RefreshEssence, which sums the
 * total again. OnExtractClick gathers the checked entries into one HeroSoulSoldInfo list.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// Soul essence extraction: the player checks heroes and picks soul counts, and the checked
    /// ones are sent in one MSG_CS_HeroSoulSold. heros and heroSouls (keyed by hero id) keep the
    /// choices, so that recycled list items can show them again.
    /// </summary>
    public class ExtractSoulEssencePanel : Panel
    {
        public GameObject obj_close_btn;
        public GameObject obj_extract_btn;
        public UILabel lb_essence_num;

        public UIGrid hero_grid;
        public ExtractSoulEssenceHeroItem hero_item;
        public UIGrid soul_grid;
        public ExtractSoulEssenceSoulItem soul_item;

        /// <summary>
        /// Keyed by hero record id. If two active heroes share a record id, the later one replaces
        /// the earlier one here, while both stay in the bound list.
        /// </summary>
        [HideInInspector]
        public Dictionary<uint, HeroAdapter> heros = new Dictionary<uint, HeroAdapter>();
        [HideInInspector]
        public Dictionary<int, SoulAdapter> heroSouls = new Dictionary<int, SoulAdapter>();

        /// <summary>
        /// Pooled rows are created only when a list outgrows the pool and are never destroyed; rows
        /// beyond the current list are hidden.
        /// </summary>
        private List<ExtractSoulEssenceHeroItem> hero_items_ = new List<ExtractSoulEssenceHeroItem>();
        private List<ExtractSoulEssenceSoulItem> soul_items_ = new List<ExtractSoulEssenceSoulItem>();
        // The hero whose souls are checked first on opening; -1: none.
        private int focus_hero_id_ = -1;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject go)
            {
                Show = false;
            };
            UIEventListener.Get(obj_extract_btn).onClick = OnExtractClick;
            hero_item.gameObject.SetActive(false);
            soul_item.gameObject.SetActive(false);
        }

        /// <summary>
        /// The id is stored before RefreshNewData so that this hero's souls start checked at their
        /// full count.
        /// </summary>
        public void Open(int hero_id)
        {
            focus_hero_id_ = hero_id;
            Show = true;
            RefreshNewData();
        }

        /// <summary>
        /// Rebuilds both lists from the heroes held now; earlier choices are dropped.
        /// </summary>
        public void RefreshNewData()
        {
            heros.Clear();
            heroSouls.Clear();

            List<HeroAdapter> hero_list = new List<HeroAdapter>();
            List<SoulAdapter> soul_list = new List<SoulAdapter>();
            UserHero[] all = HeroManager.Instance.AllUserHero;
            // A null AllUserHero array counts as no heroes, and null entries are skipped.
            for (int i = 0; all != null && i < all.Length; ++i)
            {
                UserHero hero = all[i];
                if (hero == null)
                    continue;
                // The money record is chosen by the hero's aptitude. With no record, both the hero
                // and its souls yield 0 essence.
                table.HeroSoulMoneyRecord money = TableManager.Instance.hero_soul_money_.GetRecord(hero.Aptitude);

                // One hero can produce both entries: a hero adapter if it is active, and a soul
                // adapter if it holds at least one soul.
                if (hero.IsActive)
                {
                    HeroAdapter adapter = new HeroAdapter();
                    adapter.user_hero = hero;
                    adapter.soul_out_once = money != null ? money.hero_money : 0;
                    adapter.type = CanBeExtracted(hero);
                    heros[(uint)hero.heroRecord.id] = adapter;
                    hero_list.Add(adapter);
                }

                if (hero.SoulCnt > 0)
                {
                    SoulAdapter soul = new SoulAdapter();
                    soul.user_hero = hero;
                    soul.hero_record = hero.heroRecord;
                    soul.soul_out_once = money != null ? money.soul_money : 0;
                    // For example, after Open(12), hero 12 holding 5 souls starts with is_check
                    // true and soul_num 5.
                    if (hero.heroRecord.id == focus_hero_id_)
                    {
                        soul.is_check = true;
                        soul.soul_num = hero.SoulCnt;
                    }
                    heroSouls[hero.heroRecord.id] = soul;
                    soul_list.Add(soul);
                }
            }

            BindHeros(hero_list);
            BindSouls(soul_list);
            RefreshEssence();
        }

        /// <summary>
        /// A hero is marked is_on_line when it is the main hero or sits on the MAIN lineup at its
        /// grid index. Only can_be_selected heroes are sent on extract.
        /// </summary>
        private CanNotExtractSoulType CanBeExtracted(UserHero hero)
        {
            if (hero.heroRecord.id == UserManager.Instance.GetMainHeroID()
                || LineUpManager.Instance.isHeroOnLineUp(LineUpType.MAIN, hero.RawInfo.grid_index))
            {
                return CanNotExtractSoulType.is_on_line;
            }
            return CanNotExtractSoulType.can_be_selected;
        }

        /// <summary>
        /// Row i shows list[i]. For example, with 3 pooled rows and 5 heroes, 2 rows are
        /// instantiated; a later call with 2 heroes hides rows 2 to 4.
        /// </summary>
        private void BindHeros(List<HeroAdapter> list)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                if (i >= hero_items_.Count)
                {
                    ExtractSoulEssenceHeroItem item = UICommon.InstantiatePrefabComponent<ExtractSoulEssenceHeroItem>(hero_item.gameObject, hero_grid.transform, 1f, 0f, 0f);
                    item.extractPanel = this;
                    item.ToggleClick = OnHeroToggleClick;
                    hero_items_.Add(item);
                }
                hero_items_[i].BindData(list[i]);
            }
            for (int i = list.Count; i < hero_items_.Count; ++i)
            {
                hero_items_[i].gameObject.SetActive(false);
            }
            hero_grid.repositionNow = true;
            hero_grid.Reposition();
        }

        /// <summary>
        /// Uses the same pooling as BindHeros; the toggle, plus and minus callbacks are wired once,
        /// when a row is created.
        /// </summary>
        private void BindSouls(List<SoulAdapter> list)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                if (i >= soul_items_.Count)
                {
                    ExtractSoulEssenceSoulItem item = UICommon.InstantiatePrefabComponent<ExtractSoulEssenceSoulItem>(soul_item.gameObject, soul_grid.transform, 1f, 0f, 0f);
                    item.ToggleClick = OnSoulToggleClick;
                    item.PlusBtnClick = OnSoulPlusPress;
                    item.MinusBtnClick = OnSoulMinusPress;
                    soul_items_.Add(item);
                }
                soul_items_[i].BindData(list[i]);
            }
            for (int i = list.Count; i < soul_items_.Count; ++i)
            {
                soul_items_[i].gameObject.SetActive(false);
            }
            soul_grid.repositionNow = true;
            soul_grid.Reposition();
        }

        /// <summary>
        /// The row is found from the clicked child through GetComponentInParent. The toggle value
        /// is written to the dictionary entry for the hero's id, because that entry is what
        /// EssenceNum and OnExtractClick read.
        /// </summary>
        private void OnHeroToggleClick(GameObject go)
        {
            ExtractSoulEssenceHeroItem item = go.GetComponentInParent<ExtractSoulEssenceHeroItem>();
            if (item == null || item.Data == null)
                return;
            HeroAdapter adapter;
            if (heros.TryGetValue((uint)item.Data.user_hero.heroRecord.id, out adapter))
            {
                adapter.is_check = item.toggle.value;
            }
            RefreshEssence();
        }

        private void OnSoulToggleClick(GameObject go)
        {
            ExtractSoulEssenceSoulItem item = go.GetComponentInParent<ExtractSoulEssenceSoulItem>();
            if (item == null || item.Data == null)
                return;
            SoulAdapter soul = item.Data;
            soul.is_check = item.toggle.value;
            // Checking picks every soul held; unchecking puts the count back to 0.
            SetSoulNum(item, soul.is_check ? soul.user_hero.SoulCnt : 0);
        }

        /// <summary>
        /// Acts only on press-down. The new count is clamped in SetSoulNum, so pressing plus at the
        /// maximum changes nothing.
        /// </summary>
        private void OnSoulPlusPress(GameObject go, bool pressed)
        {
            ExtractSoulEssenceSoulItem item = go.GetComponentInParent<ExtractSoulEssenceSoulItem>();
            if (pressed && item != null && item.Data != null)
                SetSoulNum(item, item.Data.soul_num + 1);
        }

        private void OnSoulMinusPress(GameObject go, bool pressed)
        {
            ExtractSoulEssenceSoulItem item = go.GetComponentInParent<ExtractSoulEssenceSoulItem>();
            if (pressed && item != null && item.Data != null)
                SetSoulNum(item, item.Data.soul_num - 1);
        }

        /// <summary>
        /// Every change to a soul count goes through here. It clamps the count to 0..SoulCnt and
        /// derives is_check from the count, so the two never disagree. It then updates the row's
        /// label and toggle, and finally the total. For example, with 4 souls, plus at 4 stays 4,
        /// and minus at 1 gives 0 and unchecks the row.
        /// </summary>
        private void SetSoulNum(ExtractSoulEssenceSoulItem item, int num)
        {
            SoulAdapter soul = item.Data;
            soul.soul_num = Mathf.Clamp(num, 0, soul.user_hero.SoulCnt);
            soul.is_check = soul.soul_num > 0;
            item.number = soul.soul_num;
            item.numberLabel.text = soul.soul_num.ToString();
            item.toggle.value = soul.is_check;
            RefreshEssence();
        }

        /// <summary>
        /// The essence the checked heroes and souls give.
        /// </summary>
        private int EssenceNum()
        {
            int num = 0;
            foreach (HeroAdapter adapter in heros.Values)
            {
                if (adapter.is_check)
                    num += adapter.soul_out_once;
            }
            foreach (SoulAdapter soul in heroSouls.Values)
            {
                if (soul.is_check)
                    num += soul.soul_out_once * soul.soul_num;
            }
            return num;
        }

        private void RefreshEssence()
        {
            // The label is optional; when none is assigned, the total is not shown.
            if (lb_essence_num != null)
                lb_essence_num.text = EssenceNum().ToString();
        }

        /// <summary>
        /// Builds one HeroSoulSoldInfo per chosen hero or soul and sends them all in a single
        /// message. With nothing chosen, nothing is sent. The panel's choices are not cleared here.
        /// </summary>
        private void OnExtractClick(GameObject go)
        {
            List<HeroSoulSoldInfo> infos = new List<HeroSoulSoldInfo>();
            foreach (HeroAdapter adapter in heros.Values)
            {
                // Heroes are sent by their grid index with a count of 1; checked heroes marked
                // is_on_line are skipped.
                if (!adapter.is_check || adapter.type != CanNotExtractSoulType.can_be_selected)
                    continue;
                HeroSoulSoldInfo info = new HeroSoulSoldInfo();
                info.is_soul = false;
                info.index = (int)adapter.user_hero.RawInfo.grid_index;
                info.cnt = 1;
                infos.Add(info);
            }
            foreach (SoulAdapter soul in heroSouls.Values)
            {
                // Souls are sent by hero record id with the chosen count.
                if (!soul.is_check || soul.soul_num <= 0)
                    continue;
                HeroSoulSoldInfo info = new HeroSoulSoldInfo();
                info.is_soul = true;
                info.index = soul.hero_record.id;
                info.cnt = soul.soul_num;
                infos.Add(info);
            }
            if (infos.Count == 0)
                return;
            HeroSoulSoldManager.Instance.Send_MSG_CS_HeroSoulSold(infos);
        }
    }
}
