/*
 * Keeps the client's hero roster as a fixed array with one UserHero per hero table row, indexed by
 * grid index, along with the last hero info message from the server. CleanUp must run first,
 * because it allocates the array; later calls only reinitialise the existing entries.
 * UpdateDynamicInfo applies a server message in stages: activation and attribute updates, then
 * fate recalculation for every fate of the touched heroes, then soul counts, then a refresh of
 * whichever panels are open. The query methods scan the roster for heroes that can be summoned,
 * woken or given talent.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.UI;
using DorneLix.Evteno;

namespace DorneLix
{
    class HeroManager
    {
        private proto.MSG_SC_HeroInfo dynamic_info_;
        private UserHero[] user_hero_data_;

        /// <summary>
        /// Created along with the class, so Instance is never null; the roster inside stays null
        /// until CleanUp runs.
        /// </summary>
        private static HeroManager s_instance = new HeroManager();
        public static HeroManager Instance
        {
            get
            {
                return s_instance;
            }
        }
        /// <summary>
        /// The grid index doubles as the array position, and any index at or past the roster length
        /// returns null instead of throwing.
        /// </summary>
        public UserHero GetUserHero(uint grid_index)
        {
            if (grid_index >= user_hero_data_.Length)
            {
                return null;
            }

            return user_hero_data_[grid_index];
        }

        /// <summary>
        /// A negative id wraps to a very large uint through the cast, fails the bounds check in
        /// GetUserHero and yields null.
        /// </summary>
        public UserHero GetUserHeroByID(int id)
        {
            return GetUserHero((uint)id);
        }

        /// <summary>
        /// A missing hero counts as zero souls.
        /// </summary>
        public int GetUserHeroSoulCnt(uint grid_index)
        {
            UserHero tmp_user_hero = GetUserHero(grid_index);
            if (tmp_user_hero != null)
            {
                return tmp_user_hero.SoulCnt;
            }

            return 0;
        }

        /// <summary>
        /// Same as GetUserHeroSoulCnt but takes a signed id, so a negative id wraps the same way as
        /// in GetUserHeroByID.
        /// </summary>
        public int GetUserHeroSoulCntByID(int id)
        {
            UserHero tmp_user_hero = GetUserHero((uint)id);
            if (tmp_user_hero != null)
            {
                return tmp_user_hero.SoulCnt;
            }

            return 0;
        }

        public UserHero[] AllUserHero
        {
            get { return user_hero_data_; }
        }

        public proto.MSG_SC_HeroInfo DynamicInfo
        {
            get { return dynamic_info_; }
        }

        /// <summary>
        /// True as soon as one inactive hero holds at least the summon_soul_num of its hero table
        /// row, looked up by grid index. Active heroes and heroes with no table row are skipped.
        /// </summary>
        public bool HaveSoulCanSummon
        {
            get
            {
                for (int i = 0; i < AllUserHero.Length; ++i)
                {
                    UserHero hero = AllUserHero[i];
                    if (hero == null || hero.IsActive)
                        continue;

                    var record = TableManager.Instance.hero_.GetRecord((int)hero.RawInfo.grid_index);
                    if (record == null)
                        continue;

                    if (hero.SoulCnt >= record.summon_soul_num)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// True if any non-null hero reports pending work through HeroHasSomethingToDo; the scan
        /// stops at the first one found.
        /// </summary>
        public bool HaveHeroCanDoSamething()
        {
            foreach (var user_hero in AllUserHero)
            {
                if (user_hero == null)
                {
                    continue;
                }

                if (user_hero.HeroHasSomethingToDo())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Shows the talent badge only when both widgets exist, the hero's talent level is above
        /// zero and DisplayTalentLevel is set. If only the level or the flag rules it out, just
        /// talent_bg is hidden and talent_num keeps its previous state. If either widget is
        /// missing, whichever one exists is hidden.
        /// </summary>
        public void SetHeroTalentLevel(UISprite talent_bg, UILabel talent_num, UserHero user_hero, bool DisplayTalentLevel)
        {
            if (talent_bg != null && talent_num != null)
            {
                if (user_hero.RawInfo.talent_level > 0)
                {
                    if (DisplayTalentLevel)
                    {
                        talent_bg.gameObject.SetActive(true);
                        talent_num.gameObject.SetActive(true);

                        SetHeroTalentLevel(talent_num, user_hero.RawInfo.talent_level);
                        talent_bg.spriteName = HeroTalentBg(user_hero);

                        // The previous localScale is saved and written back, so MakePixelPerfect
                        // can change the sprite's size but not its scale.
                        Vector3 scale = new Vector3();
                        scale = talent_bg.transform.localScale;
                        talent_bg.MakePixelPerfect();
                        talent_bg.transform.localScale = scale;
                    }
                    else
                    {
                        talent_bg.gameObject.SetActive(false);
                    }
                }
                else
                {
                    talent_bg.gameObject.SetActive(false);
                }
            }
            else
            {
                if (talent_bg != null)
                {
                    talent_bg.gameObject.SetActive(false);
                }
                if (talent_num != null)
                {
                    talent_num.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Wraps the level in [b] tags for bold text and picks the outline colour by band: 1–2 uses
        /// index 1, 3–5 index 2, 6–9 index 3, and 10 or above index 4. A level of 0 or below falls
        /// back to index 0. For example, level 7 gets font_outline_color[3].
        /// </summary>
        public void SetHeroTalentLevel(UILabel talent_num, int talent_level)
        {
            talent_num.text = "[b]" + talent_level + "[/b]";
            talent_num.transform.localPosition = new Vector3(-0.5f, -2.5f, 0f);
            talent_num.spacingX = -3;
            talent_num.effectStyle = UILabel.Effect.Outline8;
            int color_index = 0;
            if (talent_level == 1 || talent_level == 2)
            {
                color_index = 1;
            }
            else if (talent_level == 3 || talent_level == 4 || talent_level == 5)
            {
                color_index = 2;
            }
            else if (talent_level == 6 || talent_level == 7 ||
                     talent_level == 8 || talent_level == 9)
            {
                color_index = 3;
            }
            else if(talent_level >= 10)
            {
                color_index = 4;
            }

            talent_num.effectColor = ColorConst.font_outline_color[color_index];
        }

        /// <summary>
        /// True if any hero can wake and already has at least three stars.
        /// </summary>
        public bool HeroesCanWake()
        {
            for (int i = 0; i < user_hero_data_.Length; i++)
            {
                UserHero user_hero_tmp = user_hero_data_[i];
                if (user_hero_tmp.CanWake() && user_hero_tmp.Star >= 3)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only heroes on lineup LINEUP_TYPE_0 count; a hero off that lineup never counts, even if
        /// CanTalent is true.
        /// </summary>
        public bool HeroesCanTalent()
        {
            for (int i = 0; i < user_hero_data_.Length; i++)
            {
                UserHero user_hero_tmp = user_hero_data_[i];
                if (LineUpManager.Instance.isHeroOnLineUp(proto.LineUpType.LINEUP_TYPE_0, user_hero_tmp.RawInfo.grid_index) && user_hero_tmp.CanTalent())
                {
                    return true;
                }
            }
            return false;
        }

        public string HeroTalentBg(UserHero user_hero)
        {
            return HeroTalentBg(user_hero.RawInfo.talent_level);
        }

        /// <summary>
        /// Uses the same bands as the outline colour, shifted down by one: 1–2 maps to
        /// hero_talent_bg[0] and 10 or above to hero_talent_bg[3]. A level of 0 or below gives an
        /// empty sprite name.
        /// </summary>
        public string HeroTalentBg(int talent_level)
        {
            if (talent_level == 1 || talent_level == 2)
            {
                return Atlas.Sprite.hero_talent_bg[0];
            }
            else if (talent_level == 3 || talent_level == 4 || talent_level == 5)
            {
                return Atlas.Sprite.hero_talent_bg[1];
            }
            else if (talent_level == 6 || talent_level == 7 ||
                     talent_level == 8 || talent_level == 9)
            {
                return Atlas.Sprite.hero_talent_bg[2];
            }
            else if (talent_level >= 10)
            {
                return Atlas.Sprite.hero_talent_bg[3];
            }

            return string.Empty;
        }

        /// <summary>
        /// Stores the message as the latest snapshot, then applies it in order. The fate pass runs
        /// only after all activations, so each fate sees the final active flags.
        /// </summary>
        public void UpdateDynamicInfo(proto.MSG_SC_HeroInfo message)
        {
            dynamic_info_ = message;

            for (int i = 0; i < message.heros.Count; i++)
            {
                uint index;
                UserHero user_hero;
                int id;

                index = message.heros[i].grid_index;
                // An entry whose grid index is outside the roster is logged and skipped, here and
                // in the later passes.
                if (index >= user_hero_data_.Length)
                {
                    UnityEngine.Debug.LogError(string.Format("hero index ({0}) out of range {1}", index, user_hero_data_.Length));
                    continue;
                }

                user_hero = user_hero_data_[index];
                id = message.heros[i].id;
                // A negative id means the hero is deactivated. Otherwise an inactive hero is
                // activated from the entry and an active one is updated in place.
                if (id >= 0)
                {
                    if (user_hero.IsActive)
                    {
                        // The level is read before Update, so event 2007 fires only when this
                        // message changed it. The event fires after the lineup has been told the
                        // hero's attributes changed.
                        int heroLevel = user_hero.Level;
                        user_hero.Update(message.heros[i]);
                        LineUpManager.Instance.OnHeroAttrUpdate((int)index);
                        if (heroLevel != user_hero.Level)
                        {
                            GameEvent.Fire(2007);
                        }
                    }
                    else
                    {
                        user_hero.HeroActive(message.heros[i]);
                    }
                }
                else
                {
                    user_hero.HeroDeActive();
                }
            }

            // The set gathers every hero touched by a recalculated fate, so a hero that shares
            // fates with several updated heroes still gets OnHeroFateChanged only once.
            HashSet<UserHero> update_hero_list = new HashSet<UserHero>();
            for (int i = 0; i < message.heros.Count; i++)
            {
                uint index;
                UserHero user_hero;
                index = message.heros[i].grid_index;
                if (index >= user_hero_data_.Length)
                {
                    UnityEngine.Debug.LogError(string.Format("hero index ({0}) out of range {1}", index, user_hero_data_.Length));
                    continue;
                }

                user_hero = user_hero_data_[index];
                // Every fate listed on an updated hero's table row is recomputed, which also
                // refreshes the other heroes in that fate.
                var record = user_hero.heroRecord;
                var fate_num = record.fate_id.Count;
                for (int fate_index = 0; fate_index < fate_num; ++fate_index)
                {
                    UpdateFateState(record.fate_id[fate_index], update_hero_list);
                }
            }

            foreach (var hero_tmp in update_hero_list)
            {
                hero_tmp.OnHeroFateChanged();
            }

            // Soul counts are applied by grid index, apart from the hero list, so a message can
            // carry souls for heroes it does not otherwise update.
            for (int i = 0; i < message.hero_souls.Count; i++)
            {
                uint index;
                index = message.hero_souls[i].grid_index;
                if (index >= user_hero_data_.Length)
                {
                    UnityEngine.Debug.LogError(string.Format("hero soul index ({0}) out of range {1}", index, user_hero_data_.Length));
                    continue;
                }

                // update soul cnt
                user_hero_data_[index].UpdateSoul(message.hero_souls[i]);
            }

            // The hero list panel is refreshed only in the main scene, while the detail panel
            // below is refreshed whenever it is visible.
            if (GlobalVars.Instance.sceneState == eSceneState.kMain) {
                if (UIManager.Instance.IsPanelVisible<NewUserHeroPanel>()) {
                    UIManager.Instance.GetPanel<NewUserHeroPanel> ().RefreshHeroList ();
                }
            }
			if (UIManager.Instance.IsPanelVisible<NewHeroDetailPanel> ())
			{
				NewHeroDetailPanel panel = UIManager.Instance.GetPanel<NewHeroDetailPanel> ();
				if (panel != null)
					panel.RefreshData ();
			}

            // The main panel and the explore map are refreshed whenever they exist, visible or
            // not, to update their red markers and the add-hero button.
            if (UIManager.Instance.IsPanelExist<MainPanel>())
            {
                MainPanel panel = UIManager.Instance.GetPanel<MainPanel>();
                panel.menu.RefreshHeroRed();
                panel.menu.RefreshLineUpAndPackageRed();
				panel.FreshGoblinStoreRedDot();
            }

            if (UIManager.Instance.IsPanelExist<UI.ExploreMapPanel>())
            {
                ExploreMapPanel panel = UIManager.Instance.GetPanel<ExploreMapPanel>();
                panel.RefreshBagAddHeroBtn();
            }

			// The soul notifier fires only when the message carried soul entries.
			if (message.hero_souls.Count > 0)
			{
				UIManager.Instance.soulNotifyer.Notify();
			}
        }

        /// <summary>
        /// Clears the snapshot. On the first call it builds one UserHero per hero table row,
        /// numbered 0 to size minus one. On later calls the array keeps its first size and only its
        /// entries are reinitialised.
        /// </summary>
        public void CleanUp()
        {
            dynamic_info_ = null;

            int size = TableManager.Instance.hero_.Size();
            if (user_hero_data_ == null)
            {
                user_hero_data_ = new UserHero[size];
                for (int i = 0; i < user_hero_data_.Length; ++i)
                {
                    user_hero_data_[i] = new UserHero(i, false);
                }
            }
            else
            {
                for (int i = 0; i < user_hero_data_.Length; ++i)
                {
                    user_hero_data_[i].ReInit();
                }
            }
        }

        /// <summary>
        /// A fate counts as fulfilled only if every hero it lists exists and is active; an empty
        /// hero list leaves it fulfilled. For example, a fate listing heroes 3 and 7 with 7
        /// inactive sets state false on both. Every existing listed hero receives the state and is
        /// added to the set, and a fate id missing from the table is ignored.
        /// </summary>
        void UpdateFateState(int fate_id, HashSet<UserHero> update_hero_list)
        {
            var record = TableManager.Instance.hero_fate_.GetRecord(fate_id);
            if (record == null)
                return;

            bool state = true;
            int hero_num = record.hero_fate.Count;
            for (int i = 0; i < hero_num; ++i)
            {
                UserHero user_hero = GetUserHeroByID(record.hero_fate[i]);
                if (user_hero == null || !user_hero.IsActive)
                {
                    state = false;
                    break;
                }
            }

            for (int i = 0; i < hero_num; ++i)
            {
                UserHero user_hero = GetUserHeroByID(record.hero_fate[i]);
                if (user_hero == null)
                    continue;
                user_hero.UpdateFateState(record.id, state);
                update_hero_list.Add(user_hero);
            }
        }

        /// <summary>
        /// Plays, or in StopHeroSound stops, the slogan voice from the hero's table row; an unknown
        /// id does nothing.
        /// </summary>
        public void PlayHeroSound(int heroId)
        {
            var record = TableManager.Instance.hero_.GetRecord(heroId);
            if (record != null)
            {
                UISound.Play(record.slogan_cv_id);
            }
        }

        public void StopHeroSound(int heroId)
        {
            var record = TableManager.Instance.hero_.GetRecord(heroId);
            if (record != null)
            {
                UISound.Stop(record.slogan_cv_id, false);
            }
        }

    }
}
