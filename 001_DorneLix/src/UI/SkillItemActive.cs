/*
 * Holds the widgets of one active-skill row and the private helpers that fill it. BtnClick routes
 * both buttons to a single handler. SkillRed decides from function access, player level, hero
 * state and advance requirements whether the red point applies. SkillDesc turns a letter-marked
 * description template into coloured text. DataInActive and PropNeedInfo set the level label, the
 * buttons and the cost labels, colouring costs by what the player owns.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using DorneLix;
using table;

namespace DorneLix.UI
{
	public class SkillItemActive : MonoBehaviour
	{
		public UIWidget container;
		public TexturePoint icon;

		public UISprite icon_frame;
		public UILabel itemname;
		public UILabel description;
		public UIButton button;
		public UIButton button_2;
		public UISprite skill_red_point;

		public UISprite sp_level_up_arrow;
		public UILabel lb_unactive;
		public UILabel lb_skill_level;
		public GameObject last_line;
		public GameObject last_line_2;

		public UILabel need_gold_num;
		public UILabel need_prop_name;
		public UILabel need_prop_num;
		public UILabel have_prop_num;
		public GameObject obj_need;

		public UILabel[] lb_skill_level_desc_unactive;
		public UILabel[] lb_skill_level_desc_active;
		public string[] letter_;
		private SkillItemData skill_data;
		public SkillItemData Data { get { return skill_data; } }

        /// <summary>
        /// Setter only: assigning replaces the onClick of both buttons with the same delegate.
        /// </summary>
        public UIEventListener.VoidDelegate BtnClick
		{
			set
			{
                UIEventListener.Get(button.gameObject).onClick = value;
                UIEventListener.Get(button_2.gameObject).onClick = value;
			}
		}
		public void FreshData(){
		}

		/// <summary>
		/// Checks run in order and stop at the first failure: function access, the global level
		/// threshold, then an active hero. The advance requirements (star total, class prop count,
		/// hero level) apply only when both skill and hero_skill_advance are non-null; otherwise
		/// passing the first checks returns true.
		/// </summary>
		private bool SkillRed(UserHero hero, BattleSkillRecord skill, HeroSkillAdvanceRecord hero_skill_advance){
			if (!UserManager.Instance.IsFuncOpen (FunctionID.eFunctionID_HERO_SKILL_ADVANCE, false)) {
				return false;
			}
			GlobalRecord grecord = TableManager.Instance.global_.GetRecord("G_HERO_SKILL_RED_SHOW_LEVEL");
			if(grecord == null) return false;
			if (UserManager.Instance.DynamicInfo.level < grecord.r_int [0]) return false;
			if (hero == null || !hero.IsActive)
				return false;

			if (skill != null && hero_skill_advance != null) {
				// aid conditions
				if (hero_skill_advance.advance_require_star_total > 0 && hero_skill_advance.advance_require_star_total > ExploreManager.Instance.TotalStarGetNum())
					return false;

				//start calculate need prop num
				//prop id
                int need_prop_id = TableManager.Instance.GetGlobalInt("G_HERO_SKILL_ADVANCE_CLASSES", hero.heroRecord.occupation);
				// The prop id comes from a global table indexed by the hero's occupation, and its
				// absolute value is counted. A zero or negative id skips the prop check.
				if (need_prop_id > 0) {
					int itemcount = ItemManager.Instance.GetPropItemCountByID (System.Math.Abs (need_prop_id));
					if (itemcount < hero_skill_advance.advance_prop_num)
						return false;
				}
				// level requirements
				if (hero.RawInfo.level < hero_skill_advance.advance_require_level && hero_skill_advance.advance_require_level != -1) {
					return false;
				}

			}
			return true;
		}

		private string SkillDesc(string desc, string a, string b, int removeE_index, int element_type){
			// The template is split at every A, H and B. Each piece is wrapped in the default
			// colour format and followed by letter_[pos], which restores the markers in order. For
			// example, "10A20" with letter_ {"A"} becomes colour(10) A colour(20) before A is
			// replaced by the argument a.
			string[] values = desc.Split(new char[]{'A','H','B'});
			int pos = 0;
			var sb = new System.Text.StringBuilder();
			for (int i = 0; i < values.Length; i++) {
				if(pos < letter_.Length && letter_[pos] != null)
					sb.Append(string.Format(Text.s_HeroSkillValueDefaultColor, values[i])
						          + letter_[pos]);
				else
					sb.Append(string.Format(Text.s_HeroSkillValueDefaultColor, values[i]));
				pos++;
			}
			desc = sb.ToString();
			desc = desc.Replace ("A", a);
			desc = desc.Replace ("B", b);
			if(desc.Contains("E")){
				int fir_index = desc.IndexOf('E');
				int las_index = desc.LastIndexOf('E');
				// When removeE_index is 0, everything from the first E to the last E inclusive is
				// cut out. Otherwise H becomes the element attribute text and only the E markers
				// are dropped.
				if(removeE_index == 0){
					desc = desc.Remove (fir_index, (las_index - fir_index + 1));
				}else{
					if(desc.Contains("H"))
					{
						desc = desc.Replace ("H",
						                     string.Format(Text.s_HeroSkillValueBattleAttr, 
						              				 	 Text.element_type_string[element_type]));
					}
					
					desc = desc.Replace ("E", string.Empty);
				}
			}
			if(desc.Contains("F")){
				// Everything from the first F onward is removed.
				int index = desc.IndexOf('F');
				desc = desc.Remove (index);
			}
			return desc;
		}

		private void DataInActive(int? level, bool showbutton, HeroRecord record, bool is_top_level = false){
			// The level label appears only above level 1 and shows level minus one; for example,
			// level 3 displays 2.
			lb_skill_level.gameObject.SetActive (level.HasValue && (level.HasValue && level.Value > 1));
			if (level.HasValue)
				lb_skill_level.text = string.Format(Text.skill_open_desc00, level - 1);
			lb_unactive.text = is_top_level ? string.Format(Text.skill_open_desc04) : null;

			// When no buttons are shown, the unactive label replaces them, with the top-level text
			// or an empty label, and the red point is hidden as well.
			lb_unactive.gameObject.SetActive (!showbutton);
			button.gameObject.SetActive (showbutton);
			button_2.gameObject.SetActive (showbutton);
			if (!showbutton) {
				skill_red_point.gameObject.SetActive (false);
			}
		}

		private void PropNeedInfo(int need_gold = -1, int prop_id = -1, int prop_num = -1){
			// A negative gold cost hides the gold label. Otherwise the cost turns red when it
			// exceeds the player's gold.
			need_gold_num.gameObject.SetActive (need_gold >= 0);
			if (need_gold >= 0) {
				need_gold_num.text = need_gold.ToString();
				need_gold_num.color = need_gold <= UserManager.Instance.DynamicInfo.gold ? 
					ColorConst.brown_default_color : new Color(1.0f,0,0);
			}
			// The prop line needs both a positive id and a positive count. The name is wrapped in
			// link markup that carries the prop id. If the record is missing, the name label is
			// shown but keeps its old text.
			need_prop_name.gameObject.SetActive (prop_id > 0 && prop_num > 0);
			if(prop_id > 0 && prop_num > 0){
				PropItemRecord record = TableManager.Instance.prop_item_.GetRecord (prop_id);
				if(record != null){
					need_prop_name.text = "[url=2:1,"+prop_id+"][u]"+
                        StringTable.getValue(record.name)+"[/u][/url]";
					need_prop_num.text = "/"+prop_num.ToString();
					int count = ItemManager.Instance.GetPropItemCountByID(prop_id);
					have_prop_num.text = count.ToString();
					have_prop_num.color = count >= prop_num ? ColorConst.brown_default_color : new Color(1.0f,0,0);
				}
			}
		}
		private void ResetSkillDesc(){
			// Indexes both arrays with the active array's length, so the unactive array must be at
			// least that long.
			for (int i = 0; i < lb_skill_level_desc_active.Length; i++) {
				lb_skill_level_desc_active [i].gameObject.SetActive (false);
				lb_skill_level_desc_unactive [i].gameObject.SetActive (true);
			}
		}

		private void OnActiveSkillLevelUp(GameObject go){
			// Returns early when the advance function is closed.
			if (!UserManager.Instance.IsFuncOpen (FunctionID.eFunctionID_HERO_SKILL_ADVANCE, true))
				return;
		}

	}
}
