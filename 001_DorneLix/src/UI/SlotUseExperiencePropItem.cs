/*
 * A list cell that shows one hero's name, level, lineup status and experience progress, next to a
 * hero icon built from a template. BindData hides the cell and looks up the hero's table record.
 * When both the hero and its record exist, Refresh fills the labels and shows the cell again. The
 * click and press setters replace the cell's listener handlers rather than adding to them.
 */
using UnityEngine;
using table;

namespace DorneLix.UI {
    public class SlotUseExperiencePropItem : SlotTypeBase {
        public UILabel _hero_name;
        public UILabel _hero_level;
        public UILabel _hero_desc;
        public UILabel _hero_status;
        public GridHeroSquare script_grid_hero;
        public Transform script_grid_hero_holder;
        public UISlider _hero_exp_slider;
        public UILabel _hero_exp;

        private UserHero _item_info;
        private HeroRecord _item_record;
        /// <summary>
        /// Level captured by the last Refresh and exposed through showLevel.
        /// </summary>
        private uint show_level_;

        public SlotUseExperiencePropItem()
            : base() {
        }

        public uint showLevel {
            get { return show_level_; }
        }

        public UserHero Hero {
            get { return GridData as UserHero; }
        }

        /// <summary>
        /// Returns grid_index, not RawInfo.id; Refresh uses it for the lineup check. It cannot be
        /// read while no hero is bound.
        /// </summary>
        public uint HeroID {
            get { return Hero.RawInfo.grid_index; }
        }

        public HeroRecord Record {
            get { return _item_record; }
        }

        public UIEventListener.VoidDelegate SlotSelectClick {
            set {
                UIEventListener.Get(this.gameObject).onClick = value;
            }
        }

        public UIEventListener.BoolDelegate SlotLongPress {
            set {
                UIEventListener.Get(this.gameObject).onPress = value;
            }
        }

        public override UIWidget ElementBG {
            get {
                return this.GetComponent<UISprite>();
            }
        }

        /// <summary>
        /// Instantiates the icon only when none is assigned yet. It also adds a UIDragScrollView,
        /// so a drag that starts on the icon still scrolls the list. An icon must exist, from here
        /// or from the inspector, before Refresh runs.
        /// </summary>
        public void SetupPrefabGameObject(GameObject template_grid_hero) {
            if (null == script_grid_hero) {
                script_grid_hero = UICommon.InstantiatePrefabToHolder(template_grid_hero, this.script_grid_hero_holder, 0.65f, 0f, 0f).GetComponent<GridHeroSquare>();
                if (null == script_grid_hero.GetComponent<UIDragScrollView>()) {
                    script_grid_hero.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }

        public override bool Valid {
            get {
                if (null == GridData || null == _item_record) {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// The cell stays hidden and the method returns false when the data is not a UserHero or
        /// has no hero record.
        /// </summary>
        public override bool BindData(object grid_data) {
            GridData = grid_data;
            this.gameObject.SetActive(false);
            if (null == Hero) {
                UnityEngine.Debug.LogError("hero null");
                return false;
            }
            _item_record = TableManager.Instance.hero_.GetRecord(Hero.RawInfo.id);
            if (null == _item_record) {
                UnityEngine.Debug.LogError("hero record null, id=" + Hero.RawInfo.id);
                return false;
            }
            if (this.Valid) {
                Refresh();
            }
            return true;
        }

        public void Refresh() {
            if (Valid) {
                this.gameObject.SetActive(true);
                show_level_ = (uint)Hero.RawInfo.level;
                _hero_name.text = Hero.Name;
                bool is_on_lineup = LineUpManager.Instance.isHeroOnLineUp(proto.LineUpType.NORMAL, HeroID);
                _hero_status.text = is_on_lineup ? DorneLix.Locale.Text.lineup_hero_on : string.Empty;
                _hero_level.text = string.Format(DorneLix.Locale.Text.s_LevelString, Hero.RawInfo.level);
                var exp_record = TableManager.Instance.hero_level_.GetRecord(DorneLix.TableMetaInfo.HeroLevelMeta.get_map_key(_item_record.levelup_conf_id, Hero.RawInfo.level));
                // The bar and text change only when a level record with a positive max_exp exists,
                // which avoids a division by zero; otherwise they keep earlier values. Example:
                // exp 30 of max 120 shows 0.25 and "30/120".
                if (null != exp_record && exp_record.max_exp > 0) {
                    _hero_exp_slider.value = ((float)Hero.RawInfo.exp) / ((float)exp_record.max_exp);
                    _hero_exp.text = string.Format("{0}/{1}", Hero.RawInfo.exp, exp_record.max_exp);
                }
                script_grid_hero.ShowHeroData(Hero);
            }
        }
    }
}
