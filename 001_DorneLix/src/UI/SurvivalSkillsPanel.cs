/*
 * Drives a panel of training-stage books and the skills each stage offers, reading progress from
 * LineUpSkillsManager and content from TableManager tables. The skill_types map decides which
 * stage each SurvivalStageItem shows, and hero_skill_stages[0] is the item whose entry is swapped
 * with the open stage, so Open, PlayChangeAnimation and ShowStageBooks must agree on it. Open
 * picks the first unfinished stage and renders everything through RefreshData. When progress has
 * moved, SkillLearnCloseRefreshData starts a coroutine chain: the finish overlay, then a click on
 * new_finish_box, then the close and, unless every stage is done, the unlock animation before the
 * redraw.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    public sealed class SurvivalSkillsPanel : Panel
    {
        /// <summary>
        /// Wires the clicks once: the show-all button opens the preview panel, new_finish_box
        /// continues the finish sequence, and every stage item reports to OnStageClick. The scroll
        /// view clones survival_skill_item for its rows.
        /// </summary>
        protected override void OnEventSetup()
        {
            UIEventListener.Get(this.skill_show_all).onClick += new UIEventListener.VoidDelegate(this.OnSkillAllClick);
            UIEventListener.Get(this.new_finish_box).onClick += new UIEventListener.VoidDelegate(this.CloseNewFinishBook);
            this.skills_container_scroll_view.Init(this.survival_skill_item.gameObject, 1f, 0f, 0f);
            this.skills_container_scroll_view.SetCanScrollFlag(this.flag);
            for (int i = 0; i < this.hero_skill_stages.Length; i++)
            {
                this.hero_skill_stages[i].BookClick = new UIEventListener.VoidDelegate(this.OnStageClick);
            }
            // The unlock and finish overlay stays hidden until PlayFinishBookAnimation turns it
            // on.
            this.new_open_all_root.gameObject.SetActive(false);
        }

        /// <summary>
        /// Loads the preview panel asynchronously through UIManager and opens it only if the loaded
        /// panel has that type.
        /// </summary>
        private void OnSkillAllClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SurvivalSkillsPreviewPanel>(delegate(Panel p)
            {
                SurvivalSkillsPreviewPanel survivalSkillsPreviewPanel = p as SurvivalSkillsPreviewPanel;
                if (survivalSkillsPreviewPanel)
                {
                    survivalSkillsPreviewPanel.Open();
                }
            }, false, false));
        }

        /// <summary>
        /// Runs when new_finish_box is clicked, which PlayFinishBookAnimation enables only after
        /// its one-second wait. It passes on the values that SkillLearnCloseRefreshData stored in
        /// the fields.
        /// </summary>
        private void CloseNewFinishBook(GameObject go)
        {
            this.new_finish_box.gameObject.SetActive(false);
            base.StartCoroutine(this.CloseFinishBookAnimation(this.now_max_open_type_, this.all_finished));
        }

        /// <summary>
        /// Rebuilds the stage mapping from scratch. Each item starts mapped to its array index, and
        /// ShowStageBooks sets its stage_type_ to the stage it is mapped to.
        /// </summary>
        public void Open()
        {
            this.Show = true;
            this.skill_types.Clear();
            // Every open starts again from the identity mapping, so swaps made by earlier opens or
            // clicks don't carry over.
            for (int i = 0; i < this.hero_skill_stages.Length; i++)
            {
                this.skill_types.Add(this.hero_skill_stages[i], i);
                this.hero_skill_stages[i].stage_type_ = i;
            }
            this.open_stage_type = 0;
            bool all_stages_finished = true;
            // The dictionary was just filled with values 0..n-1 in array order, so this finds the
            // lowest unfinished stage. Example: with stages 0 and 1 finished and 2 not,
            // open_stage_type and now_max_open_type both become 2.
            foreach (KeyValuePair<SurvivalStageItem, int> keyValuePair in this.skill_types)
            {
                if (!LineUpSkillsManager.Instance.StageHasFinished(keyValuePair.Value))
                {
                    this.open_stage_type = keyValuePair.Value;
                    this.now_max_open_type = keyValuePair.Value;
                    all_stages_finished = false;
                    break;
                }
            }
            // Remembered so that SkillLearnCloseRefreshData can tell when the last stage becomes
            // finished for the first time.
            if (LineUpSkillsManager.Instance.StageHasFinished(this.skill_types.Count - 1))
            {
                this.last_stage_has_finish = true;
            }
            // With every stage finished, open_stage_type stays 0 while now_max_open_type points at
            // the last stage.
            if (all_stages_finished)
            {
                this.now_max_open_type = this.skill_types.Count - 1;
            }
            // Puts the open stage on item 0 and item 0's stage on the item that held it, while the
            // items' stage_type_ fields keep their indexes until ShowStageBooks runs. Example:
            // open stage 2 maps item 0 to 2 and item 2 to 0.
            if (this.open_stage_type != 0)
            {
                int stage_type_ = this.hero_skill_stages[0].stage_type_;
                this.skill_types[this.hero_skill_stages[0]] = this.open_stage_type;
                this.skill_types[this.hero_skill_stages[this.open_stage_type]] = stage_type_;
            }
            // books_open is indexed by stage, so it needs an entry for every stage index.
            this.open_book_sprite.spriteName = Atlas.Sprite.books_open[this.open_stage_type];
            this.open_book_sprite.MakePixelPerfect();
            this.book_open_animation.Play("animation_shengcunxunlian_shu_kai");
            this.book_open_effect.Play();
            this.book_open_effect_animation.Play("effect_UI@shengcunxunlian_shu_kai");
            this.RefreshData();
        }

        public void Close()
        {
            this.Show = false;
        }

        /// <summary>
        /// Called after learning a skill. It recomputes the first unfinished stage, in the
        /// dictionary's enumeration order, into now_max_open_type_ and compares it with the value
        /// saved by Open or by the previous call.
        /// </summary>
        public void SkillLearnCloseRefreshData()
        {
            this.now_max_open_type_ = 0;
            bool last_stage_finished = false;
            this.all_finished = true;
            foreach (KeyValuePair<SurvivalStageItem, int> keyValuePair in this.skill_types)
            {
                if (!LineUpSkillsManager.Instance.StageHasFinished(keyValuePair.Value))
                {
                    this.now_max_open_type_ = keyValuePair.Value;
                    this.all_finished = false;
                    break;
                }
            }
            if (LineUpSkillsManager.Instance.StageHasFinished(this.skill_types.Count - 1))
            {
                last_stage_finished = true;
            }
            if (this.all_finished)
            {
                this.now_max_open_type_ = this.skill_types.Count - 1;
            }
            // The finish sequence runs when the first unfinished stage has moved or the last stage
            // has just become finished; otherwise only the visible data is redrawn. Example: with
            // now_max_open_type at 1 and stage 1 now finished, now_max_open_type_ is 2, so the
            // animation plays and 2 is stored.
            if (this.now_max_open_type_ != this.now_max_open_type || (last_stage_finished && !this.last_stage_has_finish))
            {
                base.StartCoroutine(this.PlayFinishBookAnimation(this.now_max_open_type_, this.all_finished));
                // Stored at once, so a second call before the animation ends sees no change.
                this.now_max_open_type = this.now_max_open_type_;
                if (last_stage_finished)
                {
                    this.last_stage_has_finish = true;
                }
            }
            else
            {
                this.RefreshData();
            }
        }

        /// <summary>
        /// Shows the finish overlay for open_stage_type, the stage on the big book, rather than for
        /// the arguments. The box that continues the sequence appears only after one second.
        /// </summary>
        private IEnumerator PlayFinishBookAnimation(int now_max_open_type_, bool all_finished)
        {
            this.new_open_all_root.gameObject.SetActive(true);
            this.new_finish_book_root.gameObject.SetActive(true);
            this.new_finish_box.gameObject.SetActive(false);
            this.new_finish_book.spriteName = Atlas.Sprite.books_open[this.open_stage_type];
            this.new_finish_book_name.text = Locale.Text.certificates[this.open_stage_type];
            // Every child AnimatedAlpha is reset to full opacity, so each run of the opening
            // animation starts from the same state.
            AnimatedAlpha[] alphas = this.new_finish_book_animation.GetComponentsInChildren<AnimatedAlpha>();
            for (int i = 0; i < alphas.Length; i++)
            {
                alphas[i].alpha = 1f;
            }
            this.new_finish_book_animation.Play("animation_shengcunxunlian_huode_kai");
            this.new_finish_book_effect_point.Play();
            // Redraws the skill list for the displayed stage while the overlay plays.
            this.ShowTypeSkill(this.open_stage_type);
            yield return new WaitForSeconds(1f);
            this.new_finish_box.gameObject.SetActive(true);
            yield break;
        }

        /// <summary>
        /// Closes the finish overlay. Unless every stage is finished, it then waits for the whole
        /// unlock animation of the newly reached stage before hiding the overlay root and redrawing
        /// the books and rewards. The skill list was already redrawn when the overlay opened.
        /// </summary>
        private IEnumerator CloseFinishBookAnimation(int now_max_open_type_, bool all_finished)
        {
            this.new_finish_book_animation.Play("animation_shengcunxunlian_huode_guan");
            yield return new WaitForSeconds(1f);
            this.new_finish_book_root.gameObject.SetActive(false);
            if (!all_finished)
            {
                yield return base.StartCoroutine(this.PlayOpenBookAnimation(now_max_open_type_));
            }
            this.new_open_all_root.gameObject.SetActive(false);
            this.ShowStageBooks();
            this.ShowSkillAdd(this.open_stage_type);
            yield break;
        }

        /// <summary>
        /// Shows the newly reached stage with its closed-book sprite and its name, and holds it for
        /// a fixed six seconds before hiding it.
        /// </summary>
        private IEnumerator PlayOpenBookAnimation(int now_max_open_type_)
        {
            this.new_open_book_root.gameObject.SetActive(true);
            this.new_open_book.spriteName = Atlas.Sprite.books_close[now_max_open_type_];
            this.new_open_book_name.text = Locale.Text.certificates[now_max_open_type_];
            this.new_open_book_animation.Play();
            this.new_open_book_effect_point.Play();
            yield return new WaitForSeconds(6f);
            this.new_open_book_root.gameObject.SetActive(false);
            yield break;
        }

        /// <summary>
        /// Redraws the three views for open_stage_type, so callers set open_stage_type first.
        /// </summary>
        public void RefreshData()
        {
            this.ShowStageBooks();
            this.ShowSkillAdd(this.open_stage_type);
            this.ShowTypeSkill(this.open_stage_type);
        }

        /// <summary>
        /// A stage counts as reachable when it is stage 0 or the stage before it is finished, and
        /// as finished from its own progress. Each object is renamed to its stage_type_ as read
        /// after ShowBooks.
        /// </summary>
        public void ShowStageBooks()
        {
            foreach (KeyValuePair<SurvivalStageItem, int> keyValuePair in this.skill_types)
            {
                keyValuePair.Key.ShowBooks(keyValuePair.Value, (keyValuePair.Value == 0) ? true : LineUpSkillsManager.Instance.StageHasFinished(keyValuePair.Value - 1), LineUpSkillsManager.Instance.StageHasFinished(keyValuePair.Value));
                keyValuePair.Key.gameObject.name = keyValuePair.Key.stage_type_.ToString();
            }
        }

        /// <summary>
        /// Sends every item except the one showing the open stage to the positions in
        /// books_postion, ordered by stage_type_, so books_postion needs at least one entry fewer
        /// than there are items. Example: with four items and stage 2 open, stages 0, 1 and 3 go to
        /// slots 0, 1 and 2.
        /// </summary>
        public void PalyBooksPosition()
        {
            List<SurvivalStageItem> list = new List<SurvivalStageItem>();
            foreach (KeyValuePair<SurvivalStageItem, int> keyValuePair in this.skill_types)
            {
                if (keyValuePair.Value != this.open_stage_type)
                {
                    list.Add(keyValuePair.Key);
                }
            }
            list.Sort(new Comparison<SurvivalStageItem>(this.CompareBooks));
            for (int i = 0; i < list.Count; i++)
            {
                Vector3 localPosition = this.books_postion[i].localPosition;
                base.StartCoroutine(list[i].BookPlayForward(localPosition));
            }
        }

        /// <summary>
        /// Orders items by ascending stage_type_, and equal values compare as 0.
        /// </summary>
        public int CompareBooks(SurvivalStageItem a, SurvivalStageItem b)
        {
            int stage_type_ = a.stage_type_;
            int stage_type_2 = b.stage_type_;
            if (stage_type_ < stage_type_2)
            {
                return -1;
            }
            if (stage_type_ == stage_type_2)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Only an active stage switches the open book. A locked one shows a notice naming the
        /// stage to finish first, which indexes stage_type_ - 1 and so needs a stage_type_ of at
        /// least 1.
        /// </summary>
        private void OnStageClick(GameObject go)
        {
            SurvivalStageItem item = go.GetComponentInParent<SurvivalStageItem>();
            if (item != null)
            {
                if (item.stage_active_)
                {
                    base.StartCoroutine(this.PlayChangeAnimation(item));
                }
                else
                {
                    UIManager.Instance.Notice(string.Format(Locale.Text.survival_skill_learn_limit, Locale.Text.certificates[item.stage_type_ - 1], Locale.Text.certificates[item.stage_type_]));
                }
            }
        }

        /// <summary>
        /// Closes the big book and moves the clicked item onto item 0's position, then hides it
        /// while the book reopens on the clicked stage. Afterwards it swaps the mappings so that
        /// item 0 shows that stage and the clicked item takes item 0's former stage.
        /// </summary>
        private IEnumerator PlayChangeAnimation(SurvivalStageItem item)
        {
            this.book_open_animation.Play("animation_shengcunxunlian_shu_guan");
            this.book_open_effect.Play();
            this.book_open_effect_animation.Play("effect_UI@shengcunxunlian_shu_guan");
            // Waits frame by frame, so the move starts only after the closing animation has ended.
            while (this.book_open_animation.isPlaying)
            {
                yield return null;
            }
            yield return base.StartCoroutine(item.BookPlayForward(this.hero_skill_stages[0].transform.localPosition));
            item.gameObject.SetActive(false);
            this.open_book_sprite.spriteName = Atlas.Sprite.books_open[item.stage_type_];
            this.open_book_sprite.MakePixelPerfect();
            this.book_open_animation.Play("animation_shengcunxunlian_shu_kai");
            this.book_open_effect.Play();
            this.book_open_effect_animation.Play("effect_UI@shengcunxunlian_shu_kai");
            while (this.book_open_animation.isPlaying)
            {
                yield return null;
            }
            item.gameObject.SetActive(true);
            this.open_stage_type = item.stage_type_;
            // Both values are read from stage_type_ before ShowStageBooks rewrites them. Example:
            // with item 0 on stage 1 and the clicked item on stage 3, item 0 maps to 3 and the
            // clicked item to 1.
            int temp = this.hero_skill_stages[0].stage_type_;
            this.skill_types[this.hero_skill_stages[0]] = item.stage_type_;
            this.skill_types[item] = temp;
            this.ShowStageBooks();
            // Item 0 now holds the open stage and is left out. The clicked item, still sitting on
            // item 0's position, goes back with the others to its sorted slot.
            this.PalyBooksPosition();
            this.ShowSkillAdd(this.open_stage_type);
            this.ShowTypeSkill(this.open_stage_type);
            yield break;
        }

        /// <summary>
        /// Fills the reward labels for a stage. The passive skills listed for it in the
        /// G_LINEUP_SKILL_ACTIVE global record, at level 1, go into the obtained list when the
        /// stage is finished and into the not-obtained list otherwise.
        /// </summary>
        public void ShowSkillAdd(int skill_type)
        {
            this.lb_certificate[0].text = string.Format(Locale.Text.get_certificates, Locale.Text.certificates[skill_type]);
            this.lb_certificate[1].text = Locale.Text.certificates[skill_type];
            bool finished = LineUpSkillsManager.Instance.StageHasFinished(skill_type);
            this.get_skill_root.gameObject.SetActive(finished);
            this.not_skill_root.gameObject.SetActive(!finished);
            table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_LINEUP_SKILL_ACTIVE");
            // Without the global record the whole panel object is deactivated.
            if (record == null)
            {
                base.gameObject.SetActive(false);
                return;
            }
            // All labels are hidden first, so a stage with fewer rewards leaves no text from an
            // earlier stage. not_get_awards_items must be at least as long as get_skills_items.
            for (int i = 0; i < this.get_skills_items.Length; i++)
            {
                this.get_skills_items[i].gameObject.SetActive(false);
                this.not_get_awards_items[i].gameObject.SetActive(false);
            }
            for (int j = 0; j < this.get_skills_items.Length; j++)
            {
                // rst_int is indexed by stage. Slots beyond its value list, or whose skill id has
                // no level-1 record, stay hidden.
                table.GlobalStruct.Rst_int rst_int = record.rst_int[skill_type];
                if (j < rst_int.value.Count)
                {
                    table.BattlePassiveSkillRecord record2 = TableManager.Instance.battle_passive_skill_.GetRecord(BattlePassiveSkillMeta.get_map_key(rst_int.value[j], 1));
                    if (record2 != null)
                    {
                        if (finished)
                        {
                            this.get_skills_items[j].gameObject.SetActive(true);
                            this.get_skills_items[j].text = StringTable.getValue(record2.desc);
                        }
                        else
                        {
                            this.not_get_awards_items[j].gameObject.SetActive(true);
                            this.not_get_awards_items[j].text = StringTable.getValue(record2.desc);
                        }
                    }
                }
            }
            // Only the grid that is visible gets repositioned.
            if (finished)
            {
                this.get_skill_grid.repositionNow = true;
                this.get_skill_grid.Reposition();
                return;
            }
            this.not_get_grid.repositionNow = true;
            this.not_get_grid.Reposition();
        }

        /// <summary>
        /// Rebuilds the scroll list from the server's skill info, keeping only the entries whose
        /// type_index matches the stage and that have a table record.
        /// </summary>
        public void ShowTypeSkill(int skill_type)
        {
            proto.MSG_SC_LineUpSkillInfo lineUpSkillInfo = LineUpSkillsManager.Instance.LineUpSkillInfo;
            this.skills_container_scroll_view.HideAll();
            for (int i = 0; i < lineUpSkillInfo.skills.Count; i++)
            {
                if (lineUpSkillInfo.skills[i].type_index == skill_type)
                {
                    table.LineupSkillRecord record = TableManager.Instance.line_up_skill_.GetRecord(LineupSkillMeta.get_map_key(lineUpSkillInfo.skills[i].skill_index, skill_type));
                    if (record != null)
                    {
                        // Rows are keyed by the entry's index in the full skill list, so the same
                        // skill reuses its row between calls.
                        SurvivalSkillItem survivalSkillItem = skills_container_scroll_view.GetElement<SurvivalSkillItem>(i.ToString());
                        if (survivalSkillItem == null)
                        {
                            survivalSkillItem = skills_container_scroll_view.NewElement<SurvivalSkillItem>(i.ToString());
                        }
                        SkillAdapter skillAdapter = new SkillAdapter();
                        skillAdapter.info = lineUpSkillInfo.skills[i];
                        skillAdapter.skill_record = record;
                        survivalSkillItem.SkillLearnClick = new UIEventListener.VoidDelegate(this.OnSkillLearnClick);
                        survivalSkillItem.BindData(skillAdapter);
                    }
                }
            }
            this.skills_container_scroll_view.Reposition(true, true);
        }

        /// <summary>
        /// A missing adapter, record, info or level entry ends the click with nothing shown. When
        /// the player's level meets the current level's requirement, a missing next level means the
        /// skill is at its top level; otherwise the learn panel opens with the slot's adapter.
        /// </summary>
        private void OnSkillLearnClick(GameObject go)
        {
            SurvivalSkillItem slot = go.GetComponentInParent<SurvivalSkillItem>();
            if (slot != null)
            {
                if (slot.skill_adapter == null)
                {
                    return;
                }
                if (slot.skill_adapter.skill_record == null)
                {
                    return;
                }
                if (slot.skill_adapter.info == null)
                {
                    return;
                }
                if (slot.tb_skill_level == null)
                {
                    return;
                }
                if (UserManager.Instance.DynamicInfo.level >= slot.tb_skill_level.level_require)
                {
                    if (slot.tb_skill_level_next == null)
                    {
                        UIManager.Instance.Notice(DorneLix.Locale.Text.survival_skill_learn_finish);
                    }
                    else
                    {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpSkillLearnPanel>(delegate(Panel p)
                        {
                            LineUpSkillLearnPanel lineUpSkillLearnPanel = p as LineUpSkillLearnPanel;
                            if (lineUpSkillLearnPanel)
                            {
                                lineUpSkillLearnPanel.Open(slot.skill_adapter);
                            }
                        }, false, false));
                    }
                }
                else
                {
                    UIManager.Instance.Notice(string.Format(DorneLix.Locale.Text.survival_level_not_enough, slot.tb_skill_level.level_require));
                }
            }
        }

        public SurvivalStageItem[] hero_skill_stages;

        /// <summary>
        /// Maps each stage item to the stage index it displays. It is rebuilt in Open and otherwise
        /// changed only by swapping an entry with item 0's.
        /// </summary>
        public Dictionary<SurvivalStageItem, int> skill_types = new Dictionary<SurvivalStageItem, int>();

        /// <summary>
        /// Target positions used by PalyBooksPosition, one per item that is not on the big book.
        /// </summary>
        public Transform[] books_postion;

        public GameObject skill_show_all;

        public UILabel[] lb_certificate;

        public GameObject not_skill_root;

        public UILabel[] not_get_awards_items;

        public UIGrid not_get_grid;

        public GameObject get_skill_root;

        public UILabel[] get_skills_items;

        public UIGrid get_skill_grid;

        public Animation book_open_animation;

        public UISprite open_book_sprite;

        public EffectPoint book_open_effect;

        public Animation book_open_effect_animation;

        public GameObject new_open_all_root;

        public GameObject new_open_book_root;

        public Animation new_open_book_animation;

        public UISprite new_open_book;
        public UILabel new_open_book_name;

        public EffectPoint new_open_book_effect_point;

        public GameObject new_finish_book_root;
        public GameObject new_finish_box;

        public Animation new_finish_book_animation;

        public UISprite new_finish_book;
        public UILabel new_finish_book_name;

        public EffectPoint new_finish_book_effect_point;

        public ContainerScrollView skills_container_scroll_view;

        public SurvivalSkillItem survival_skill_item;

        public Transform flag;

        /// <summary>
        /// The first unfinished stage at the last check, or the last stage when all of them are
        /// finished.
        /// </summary>
        private int now_max_open_type;

        /// <summary>
        /// Result of the newest check in SkillLearnCloseRefreshData, kept for CloseNewFinishBook.
        /// </summary>
        private int now_max_open_type_;

        /// <summary>
        /// Set once the last stage has been seen finished. Open only ever sets it to true.
        /// </summary>
        private bool last_stage_has_finish;

        /// <summary>
        /// Whether the newest check found every stage finished, which decides whether the unlock
        /// animation plays.
        /// </summary>
        private bool all_finished = true;

        /// <summary>
        /// The stage shown on the big book and on item 0, which drives the rewards and the skill
        /// list.
        /// </summary>
        private int open_stage_type;
    }
}
