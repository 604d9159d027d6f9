/*
 * Keeps a hero's attribute parts in per-index BattleAttrFixFloat arrays, rebuilds only the part an
 * event touches, then sums every part into value and scale totals. Init must run first: it stores
 * the hero that all table lookups read, and every change handler returns early without it. The
 * level part depends on both level and star, so a star change rebuilds two parts. Preview calls
 * build throwaway arrays for the changed part, reuse the stored ones for the rest, and write into
 * the caller's list, leaving the hero untouched.
 */
using System;
using System.Collections.Generic;

using proto;
using DorneLix.TableMetaInfo;

namespace DorneLix
{
    /// <summary>
    /// Battle attributes of one hero, the way EquipAttrs does it for equipment: the level part
    /// (hero_battle_attr row of the hero and star: base + growth per level), the star part (the
    /// hero_wake_new increases up to the star), the talent part (hero_talent_new increases up to the
    /// talent level) and the hero's active fates. The totals, value * (1 + scale / 100), are the
    /// hero's battle_attr.
    /// </summary>
    public class HeroAttrs
    {
        // Holds every HeroBattleAttrType value as an index.
        private static readonly uint kAttrNum = CountAttrTypes();

        /// <summary>
        /// Set only by Init; while null, previews return zeros and change events do nothing.
        /// </summary>
        private UserHero hero_ = null;
        /// <summary>
        /// Flat parts; each is cleared and rebuilt whole by its Update method, never patched in
        /// place.
        /// </summary>
        private BattleAttrFixFloat attr_inc_level_ = new BattleAttrFixFloat(kAttrNum);
        private BattleAttrFixFloat attr_inc_star_ = new BattleAttrFixFloat(kAttrNum);
        private BattleAttrFixFloat attr_inc_talent_ = new BattleAttrFixFloat(kAttrNum);
        /// <summary>
        /// Scale parts hold percentages: a total scale of 25 multiplies the flat sum by 1.25.
        /// </summary>
        private BattleAttrFixFloat attr_inc_scale_talent_ = new BattleAttrFixFloat(kAttrNum);
        private BattleAttrFixFloat attr_inc_fate_ = new BattleAttrFixFloat(kAttrNum);
        private BattleAttrFixFloat attr_inc_scale_fate_ = new BattleAttrFixFloat(kAttrNum);

        /// <summary>
        /// Unscaled sums kept by the parameterless RecalcAll and exposed through the two properties
        /// below.
        /// </summary>
        private BattleAttrFixFloat attr_base_value_ = new BattleAttrFixFloat(kAttrNum);
        private BattleAttrFixFloat attr_base_scale_ = new BattleAttrFixFloat(kAttrNum);

        public BattleAttrFixFloat BattleAttrValue { get { return attr_base_value_; } }
        public BattleAttrFixFloat BattleAttrScale { get { return attr_base_scale_; } }

        public HeroAttrs()
        {
        }

        /// <summary>
        /// Size is the largest enum value plus one, so a largest value of 12 gives 13 slots;
        /// starting at 0 means negative values never raise it.
        /// </summary>
        private static uint CountAttrTypes()
        {
            int max = 0;
            foreach (int v in Enum.GetValues(typeof(HeroBattleAttrType)))
            {
                max = Math.Max(max, v);
            }
            return (uint)(max + 1);
        }

        public void Init(UserHero hero)
        {
            // Must be stored before the Update calls, which read hero_.heroRecord for their table
            // keys.
            hero_ = hero;
            UpdateAttrLevel(attr_inc_level_, hero.RawInfo.level, hero.RawInfo.star);
            UpdateAttrStar(attr_inc_star_, hero.RawInfo.star);
            UpdateAttrTalent(attr_inc_talent_, attr_inc_scale_talent_, hero.RawInfo.talent_level);
            UpdateAttrFate();
            // Runs after every part is built, so the first totals already include all four parts.
            RecalcAll();
        }

        public void OnHeroLevelChanged()
        {
            if (hero_ == null)
                return;
            UpdateAttrLevel(attr_inc_level_, hero_.RawInfo.level, hero_.RawInfo.star);
            RecalcAll();
        }

        public void OnHeroStarChanged()
        {
            if (hero_ == null)
                return;
            // The level row is keyed by hero and star, so a star change has to rebuild the level
            // part as well as the star part.
            UpdateAttrLevel(attr_inc_level_, hero_.RawInfo.level, hero_.RawInfo.star);
            UpdateAttrStar(attr_inc_star_, hero_.RawInfo.star);
            RecalcAll();
        }

        public void OnHeroTalentChanged()
        {
            if (hero_ == null)
                return;
            UpdateAttrTalent(attr_inc_talent_, attr_inc_scale_talent_, hero_.RawInfo.talent_level);
            RecalcAll();
        }

        public void OnHeroFateChanged()
        {
            if (hero_ == null)
                return;
            UpdateAttrFate();
            RecalcAll();
        }

        /// <summary>
        /// Preview at another level; the hero's own attributes stay as they are.
        /// </summary>
        public void CalcBattleAttrByHeroLevel(int hero_level, List<int> list)
        {
            if (!CanPreview(list))
                return;
            // A fresh array keeps the stored level part intact; the star and talent parts and the
            // hero's current fates are reused.
            var level = new BattleAttrFixFloat(kAttrNum);
            UpdateAttrLevel(level, hero_level, hero_.RawInfo.star);
            RecalcAll(list, level, attr_inc_star_, attr_inc_talent_, attr_inc_scale_talent_);
        }

        /// <summary>
        /// Preview at another star: the level part is read from that star's row too.
        /// </summary>
        public void CalcBattleAttrByHeroStar(int hero_star, List<int> list)
        {
            if (!CanPreview(list))
                return;
            var level = new BattleAttrFixFloat(kAttrNum);
            var star = new BattleAttrFixFloat(kAttrNum);
            UpdateAttrLevel(level, hero_.RawInfo.level, hero_star);
            UpdateAttrStar(star, hero_star);
            RecalcAll(list, level, star, attr_inc_talent_, attr_inc_scale_talent_);
        }

        public void CalcBattleAttrByHeroTalent(int hero_talent, List<int> list)
        {
            if (!CanPreview(list))
                return;
            var talent = new BattleAttrFixFloat(kAttrNum);
            var talent_scale = new BattleAttrFixFloat(kAttrNum);
            // Only the talent parts are rebuilt, for the given talent level; level, star and fate
            // stay as the hero has them.
            UpdateAttrTalent(talent, talent_scale, hero_talent);
            RecalcAll(list, attr_inc_level_, attr_inc_star_, talent, talent_scale);
        }

        /// <summary>
        /// A hero whose attributes came from the server was never given to Init: its previews
        /// are all zero.
        /// </summary>
        private bool CanPreview(List<int> list)
        {
            if (hero_ != null)
                return true;
            // Clears first so the list always ends with exactly kAttrNum entries, all zero.
            list.Clear();
            for (int i = 0; i < kAttrNum; ++i)
                list.Add(0);
            return false;
        }

        private void UpdateAttrLevel(BattleAttrFixFloat attr_inc_level, int hero_level, int hero_star)
        {
            // Cleared before the lookup, so a missing table row leaves this part all zero rather
            // than stale.
            attr_inc_level.CleanUp();
            // Only health, attack and defence are taken from this row; every other index stays
            // zero in the level part.
            var record = TableManager.Instance.hero_battle_attr_.GetRecord(HeroBattleAttrMeta.get_map_key(hero_.heroRecord.id, hero_star));
            if (record == null)
                return;
            // Linear in level from the level 1 values: health 100, hp_inc 20 and level 5 give 180.
            attr_inc_level.SetAttr((int)HeroBattleAttrType.HBAT_Health, record.health + record.hp_inc * (hero_level - 1));
            attr_inc_level.SetAttr((int)HeroBattleAttrType.HBAT_BaseAttack, record.attack + record.atk_inc * (hero_level - 1));
            attr_inc_level.SetAttr((int)HeroBattleAttrType.HBAT_BaseDefence, record.defence + record.def_inc * (hero_level - 1));
        }

        private void UpdateAttrStar(BattleAttrFixFloat attr_inc_star, int hero_star)
        {
            attr_inc_star.CleanUp();
            // Walks every star from 1 up to hero_star, applying each row's increases, so a star of
            // 0 leaves the part empty; stars without a row are skipped.
            for (int star = 1; star <= hero_star; ++star)
            {
                var record = TableManager.Instance.hero_wake_new_.GetRecord(HeroWakeNewMeta.get_map_key(hero_.heroRecord.wake_conf_id, star));
                if (record == null)
                    continue;
                attr_inc_star.SetAlterAttr((int)HeroBattleAttrType.HBAT_Health, record.hp_inc);
                attr_inc_star.SetAlterAttr((int)HeroBattleAttrType.HBAT_BaseAttack, record.atk_inc);
                attr_inc_star.SetAlterAttr((int)HeroBattleAttrType.HBAT_BaseDefence, record.def_inc);
            }
        }

        private void UpdateAttrTalent(BattleAttrFixFloat attr_inc_talent, BattleAttrFixFloat attr_inc_scale_talent, int talent_level)
        {
            attr_inc_talent.CleanUp();
            attr_inc_scale_talent.CleanUp();
            // Every talent level from 1 up to talent_level contributes, each row listing any
            // number of attributes by type index.
            for (int level = 1; level <= talent_level; ++level)
            {
                var record = TableManager.Instance.hero_talent_new_.GetRecord(HeroTalentNewMeta.get_map_key(hero_.heroRecord.id, level));
                if (record == null)
                    continue;
                for (int i = 0; i < record.attr_inc.Count; ++i)
                {
                    var r = record.attr_inc[i];
                    attr_inc_talent.SetAlterAttr(r.type, r.value);
                    // The flat value and the percentage scale of one entry go to separate arrays
                    // and meet only in RecalcAll.
                    attr_inc_scale_talent.SetAlterAttr(r.type, r.scale);
                }
            }
        }

        /// <summary>
        /// The hero's own fates (heroRecord.fate_id) that are active; equipment fates belong to the
        /// line-up.
        /// </summary>
        private void UpdateAttrFate()
        {
            attr_inc_fate_.CleanUp();
            attr_inc_scale_fate_.CleanUp();
            var fate_ids = hero_.heroRecord.fate_id;
            for (int i = 0; i < fate_ids.Count; ++i)
            {
                // Inactive fates and fate IDs with no table row add nothing.
                if (!hero_.IsFateActive(fate_ids[i]))
                    continue;
                var fate = TableManager.Instance.hero_fate_.GetRecord(fate_ids[i]);
                if (fate == null)
                    continue;
                for (int j = 0; j < fate.fix_attr.Count; ++j)
                {
                    var fix_attr = fate.fix_attr[j];
                    // A fate may touch any attribute type, with flat and percentage parts kept
                    // apart as for talents.
                    attr_inc_fate_.SetAlterAttr(fix_attr.type, fix_attr.value);
                    attr_inc_scale_fate_.SetAlterAttr(fix_attr.type, fix_attr.scale);
                }
            }
        }

        private void RecalcAll(List<int> battle_attr, BattleAttrFixFloat level, BattleAttrFixFloat star,
            BattleAttrFixFloat talent, BattleAttrFixFloat talent_scale)
        {
            // The caller's list is cleared so it ends up with kAttrNum entries, one per attribute
            // index.
            battle_attr.Clear();
            for (int i = 0; i < kAttrNum; ++i)
            {
                // Fate parts always come from the stored arrays, so previews show the hero's
                // current fates.
                float value = level.GetAttr(i) + star.GetAttr(i) + talent.GetAttr(i) + attr_inc_fate_.GetAttr(i);
                float scale = talent_scale.GetAttr(i) + attr_inc_scale_fate_.GetAttr(i);
                // Example: value 200 and scale 50 give 200 * 1.5 = 300; value 101 and scale 5 give
                // 106.05, which the cast truncates to 106.
                battle_attr.Add((int)(value * (1 + scale / 100)));
            }
        }

        /// <summary>
        /// Recomputes the totals and writes them as the hero's battle_attr.
        /// </summary>
        private void RecalcAll()
        {
            for (int i = 0; i < kAttrNum; ++i)
            {
                // Stores the unscaled sums for BattleAttrValue and BattleAttrScale before the
                // scaled totals are written.
                attr_base_value_.SetAttr(i, attr_inc_level_.GetAttr(i) + attr_inc_star_.GetAttr(i) + attr_inc_talent_.GetAttr(i) + attr_inc_fate_.GetAttr(i));
                attr_base_scale_.SetAttr(i, attr_inc_scale_talent_.GetAttr(i) + attr_inc_scale_fate_.GetAttr(i));
            }
            // Writes into the hero's own battle_attr list; needs hero_ set, which every caller
            // either checks or gets from Init.
            RecalcAll(hero_.RawInfo.battle_info.battle_attr, attr_inc_level_, attr_inc_star_, attr_inc_talent_, attr_inc_scale_talent_);
        }
    }
}
