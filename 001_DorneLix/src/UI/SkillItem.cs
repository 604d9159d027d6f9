/*
 * Fills one non-active skill row of a hero from a SkillItemData. BindData stores the data and
 * hides the row, then Refresh reads the hero's table records and fills other_skill according to
 * SkillType. Only the talent branch and a successful wake branch make the row visible again, so
 * fate, passive and special rows stay hidden after binding. Refresh delegates the name, level and
 * active/inactive labels to DataInOtherSkill and records a level or index in Flag for callers.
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
	public class SkillItem : MonoBehaviour
	{
		/// <summary>
		/// Serializable so the row's widgets can be assigned in the inspector as one group.
		/// </summary>
		[System.Serializable]
		public class PassiveAndStaticSkill
		{
			public UIWidget container;
			public UILabel itemname;
			public UILabel description;
			public UILabel active_skill;
			public UILabel unactive_skill;
			public UILabel lb_skill_level;
			public GameObject last_line;
			public GameObject obj_nuactive_hezhan;
			public GameObject obj_active_hezhan;
			public UILabel lb_hezhan_my_hero_name;
			public UILabel lb_hezhan_other_hero_name;
		}
		public PassiveAndStaticSkill other_skill;
		private SkillItemData GridData = null;
		public int Flag{ get; private set;}
		[HideInInspector]
		public int heroGridIndex {get{return (int)GridData.hero.RawInfo.grid_index;}}
		[HideInInspector]
		public UserHero Hero {get {return GridData.hero;}}
		[HideInInspector]
		public SkillItemData.SkillType SType {get {return GridData.type;}}
		[HideInInspector]
		public int skillIndex {get {return GridData.skill_index;}}
        public SkillItemData SkillData
        {
            get { return GridData; }
        }

		public bool Valid {get{return GridData != null;}}

		/// <summary>
		/// The row is hidden before Refresh so that a null item, or a type that Refresh does not
		/// re-show, leaves it invisible. Returns false only for null data.
		/// </summary>
		public bool BindData(SkillItemData grid_data)
		{
			GridData = grid_data;
			gameObject.SetActive(false);
			if (Valid) {
				Refresh();
				return true;
			}
			else
				return false;
		}

		private void Refresh(){
			if (Valid) {
				UserHero hero = Hero;
				HeroRecord record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
				// With no hero record the row stays hidden and keeps its previous labels.
				if (record == null) return;
				SkillItemData.SkillType stype = SType;
				// Resets the shared widgets before the switch, since a reused row may still carry
				// state from an earlier bind.
				other_skill.last_line.gameObject.SetActive (true);
				other_skill.lb_hezhan_my_hero_name.gameObject.SetActive (false);
				other_skill.obj_active_hezhan.gameObject.SetActive (false);
				other_skill.obj_nuactive_hezhan.gameObject.SetActive (false);
				switch (stype) {
				// Nothing is filled for fate skills, and the row stays hidden.
				case SkillItemData.SkillType.kFate:
					{
						break;
					}
				case SkillItemData.SkillType.kPassive:
					if (GridData.need_hide_line) {
						other_skill.last_line.SetActive (false);
					}
					break;
				case SkillItemData.SkillType.kTalent:
					{
						List<HeroTalentSkillRecord> records = UICommon.GetTalentSkillList(record);
                        // Only talent entries that carry a passive skill count, and skillIndex
                        // indexes this filtered list. For example, index 1 in a list of three sets
                        // Flag to the level of the second entry.
                        List<HeroTalentSkillRecord> waza_list = records.FindAll(m => m.passive_skill_id > 0);
						if(skillIndex >= 0 && skillIndex < waza_list.Count)
						{
							HeroTalentSkillRecord record1 = waza_list[skillIndex];
							if(record1 != null)
							{
							    Flag = record1.level;
							}
							else
								Flag = skillIndex;
						}
						// The row is shown even when skillIndex is out of range. In that case Flag
						// keeps its previous value.
						gameObject.SetActive(true);
					}
					break;
				case SkillItemData.SkillType.kSpecial:
					if (GridData.need_hide_line) {
						other_skill.last_line.SetActive (false);
					}
					if (skillIndex == 0)
					{
						System.String name = "";
						// The hero's description becomes the item name with the active state
						// forced on. Because SType is kSpecial, DataInOtherSkill shows
						// obj_active_hezhan instead of the text labels.
						DataInOtherSkill(StringTable.getValue(record.desc), null, 
						                 DorneLix.Locale.Text.D_HeroSpecialSpecial, 
						                 true,
						                 -1, -1, false);
						other_skill.description.text = "";
					}
					Flag = skillIndex;
					break;
				case SkillItemData.SkillType.kWake:
					if (GridData.need_hide_line) {
						other_skill.last_line.SetActive (false);
					}
					{
						// Refresh returns at record1 == null before setting Flag, so that case
						// keeps the old Flag and a hidden row.
						List<HeroWakeRecord> records = UICommon.GetMatchWakeList(Hero);
						if(records != null && records.Count > 0 && skillIndex>=0 && skillIndex < records.Count)
						{
							HeroWakeRecord record1 = records[skillIndex];
							if(record1 == null)
								return;
							// Both tables are keyed by the same passive skill id and level pair.
							// The battle passive record is preferred, the static one is used next,
							// and otherwise the attribute text is used.
							BattlePassiveSkillRecord record2 = TableManager.Instance.battle_passive_skill_.GetRecord(BattlePassiveSkillMeta.get_map_key(record1.passive_skill_id, record1.passive_skill_level));
							BattleStaticPassiveSkillRecord record3 = TableManager.Instance.battle_static_passive_skill_.GetRecord(BattlePassiveSkillMeta.get_map_key(record1.passive_skill_id, record1.passive_skill_level));
							if(record2!=null){
								string name = StringTable.getValue(record2.name);
								DataInOtherSkill(name, null, 
								                 string.Format(DorneLix.Locale.Text.D_HeroWakeTipsLevel, record1.level), 
								                 record1.level <= Hero.RawInfo.star, 
								                 -1, -1);
								other_skill.description.text = StringTable.getValue(record2.desc);
							}else if (record3!=null){
								string name = StringTable.getValue(record3.name);
								DataInOtherSkill(name, null, 
								                 string.Format(DorneLix.Locale.Text.D_HeroWakeTipsLevel, record1.level), 
								                 record1.level <= Hero.RawInfo.star, 
								                 -1, -1);
								other_skill.description.text = StringTable.getValue(record3.desc);
							}
							else{
								List<HeroWakeStruct.Battle_attr_fix_add> attr_addition_list = record1.battle_attr_fix_add;
                                try
                                {
                                    string names = StringTable.getValue(record1.attr_name);
                                    // The attribute name is split at the full-width colon. The
                                    // first part is the title, and the second is a format string
                                    // filled with the name and value of the first attribute
                                    // addition. A missing part or an empty list throws into the
                                    // catch, which logs and still shows the row.
                                    string[] tips = names.Split('：');
                                    DataInOtherSkill(tips[0], null,
                                        string.Format(DorneLix.Locale.Text.D_HeroWakeTipsLevel, record1.level),
                                        record1.level <= Hero.RawInfo.star,
                                        -1, -1);
                                    other_skill.description.text = string.Format(tips[1],
                                        DorneLix.Locale.Text.basic_property_up_names[attr_addition_list[0].id], attr_addition_list[0].value);

                                }
                                catch (System.Exception e)
                                {
                                    Debug.LogError("HeroWakeRecord's atttr_name is InValid!!");
                                    Debug.Log(e);
                                }
							}
							gameObject.SetActive(true);
						}
						// Flag is set to skillIndex even when the index was out of range and
						// nothing was filled.
						Flag = skillIndex;
					}
					break;
				}
			}
		}
		
		/// <summary>
		/// A null or empty level hides the level label. Special skills show their state through the
		/// two hezhan objects. Other types put the same text on both labels and show only the one
		/// matching isactive, or neither when show_active is false.
		/// </summary>
		public void DataInOtherSkill(string name, string level, string active_label, bool isactive, int hero_grid_index, int hero_skill_index, bool show_active = true)
		{
			other_skill.itemname.text = name;
			if(level==null||level==string.Empty) {
				other_skill.lb_skill_level.gameObject.SetActive(false);
			}
			else {
				other_skill.lb_skill_level.gameObject.SetActive(true);
				other_skill.lb_skill_level.text = level;
			}
			other_skill.obj_nuactive_hezhan.gameObject.SetActive (false);
			other_skill.obj_active_hezhan.gameObject.SetActive (false);
			if (SType == SkillItemData.SkillType.kSpecial) {
				other_skill.active_skill.gameObject.SetActive(false);
				other_skill.unactive_skill.gameObject.SetActive(false);
				other_skill.obj_nuactive_hezhan.gameObject.SetActive(!isactive);
				other_skill.obj_active_hezhan.gameObject.SetActive(isactive);
			} else {
				if (show_active) {
					other_skill.active_skill.text = active_label;
					other_skill.unactive_skill.text = active_label;

					other_skill.active_skill.gameObject.SetActive (isactive);
					other_skill.unactive_skill.gameObject.SetActive (!isactive);
				} else {
					other_skill.active_skill.gameObject.SetActive(false);
					other_skill.unactive_skill.gameObject.SetActive(false);
				}
					
			}
		}
		
		/// <summary>
		/// Maps aptitude to an odd number: values up to 2 give 1, and higher values give 2*aptitude
		/// - 3. For example, 4 gives factor 3 and then 5.
		/// </summary>
		private int SetWrapDes(int hero_aptitude) {
			int factor = -1;
			if (hero_aptitude <= 2) {
				factor = 1;
			} else {
				factor = hero_aptitude - 1;
			}
			return 1 + (factor - 1) * 2;
		}
	}
}
