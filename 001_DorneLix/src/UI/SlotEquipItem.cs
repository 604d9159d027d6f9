/*
 * Shows one equipment entry in a list: its icon, name, levels, whether a lined-up hero wears it,
 * and four function buttons that are locked or unlocked by player level. SetupPrefabGameObject has
 * to run first, because it creates the GridItemEquip that IconClick and Fresh use. BindData stores
 * the adapter and, when it is not null, calls Fresh to fill the widgets and UpdatePos to return
 * the sliding panel to its start. The Click setters only attach handlers, and equip_func positions
 * 0 to 3 match SolidClick, RefineClick, ImbueClick and SmeltClick.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class SlotEquipItem : SlotTypeBase 
	{
		
		//UI Component
		public Transform tf_icon_pos;
		public UILabel lb_name;
		public UILabel lb_refine;
		public UILabel lb_solid;
		public UILabel lb_quality;

		public UILabel obj_have_clothing;
		
		public GameObject btn_down_up;
		
		public GameObject[] obj_state;

		public EquipFunc[] equip_func;
		
		public TweenPosition tp_down_up;
		
		public UISprite sp_down_up;
		
		public GameObject collider_ = null;
		
		public UIWidget widget_this_bg;
		
		public UISprite obj_fumo_bg;
		public UILabel lb_fumo;
		public UIGrid grid_;
		
		public bool DisplayRefineRedPoint
		{
			get; set;
		}
		
		//Attribute
		GridItemEquip script_grid_item;

		[System.Serializable]
		public class EquipFunc
		{
			public string func_name;
			public GameObject btn_func;
			public UISprite sp_btn_func;
			public UILabel level_limit;
			public GameObject btn_open_desc;
			public GameObject btn_unopen_desc;
		}

		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
                script_grid_item.IconClick = value;
			}
		}

		public UIEventListener.VoidDelegate SolidClick
		{
			set
			{
				UIEventListener.Get(equip_func[0].btn_func).onClick = value;
			}
		}

		public UIEventListener.VoidDelegate RefineClick
		{
			set
			{
				UIEventListener.Get(equip_func[1].btn_func).onClick = value;
			}
		}

		public UIEventListener.VoidDelegate ImbueClick
		{
			set
			{
				UIEventListener.Get(equip_func[2].btn_func).onClick = value;
			}
		}

		public UIEventListener.VoidDelegate SmeltClick
		{
			set
			{
				UIEventListener.Get(equip_func[3].btn_func).onClick = value;
			}
		}

		public UIEventListener.VoidDelegate DownUpClick
		{
			set
			{
				UIEventListener.Get(btn_down_up).onClick = value;
			}
		}

		public EquipItemAdapter EquipAdaper
		{
			get
			{
				return GridData as EquipItemAdapter;
			}
		}

		public override UIWidget ElementBG
		{
			get
			{
				return widget_this_bg;
			}
		}

		/// <summary>
		/// True shows obj_state[0] and hides obj_state[1]; false does the reverse.
		/// </summary>
		public bool DownUpState
		{
			set
			{
				obj_state[0].SetActive(value);
				obj_state[1].SetActive(!value);
			}
		}

		/// <summary>
		/// A null argument still overwrites GridData before returning false, and the widgets are
		/// left untouched.
		/// </summary>
		public override bool BindData(object data)
		{
			GridData = data;
			
			if (GridData != null)
			{
				DownUpState = true;
				Fresh();
				UpdatePos();
				
				return true;
			}
			else
			{
				return false;
			}
		}

		void Fresh()
		{
			gameObject.SetActive(true);
            // Pads the id to ten digits, so id 42 gives 0000000042 and ordering by name follows
            // the id.
            gameObject.name = string.Format("{0:D10}", EquipAdaper.Record.id);
			script_grid_item.BindData(EquipAdaper);

			lb_name.text = EquipAdaper.Name;
			// Quality indexes the shared colour tables directly for both text and outline.
			lb_name.color = ColorConst.font_color[EquipAdaper.Record.quality];
			lb_name.effectColor = ColorConst.font_outline_color[EquipAdaper.Record.quality];

			// Button 2 is hidden for types 0 and 4, and button 3 is shown only for type 0. The
			// grid is repositioned afterwards so the visible buttons close up.
			equip_func[2].btn_func.SetActive(EquipAdaper.Record.type != 4 && EquipAdaper.Record.type != 0);
			equip_func[3].btn_func.SetActive(EquipAdaper.Record.type == 0);
			
			grid_.Reposition();
			

			lb_quality.text = EquipAdaper.EquipQuilityLevel.ToString();

			// For holy items lb_solid is given the refine-level text, lb_refine is given the
			// solid-level text, and lb_refine is always shown. Otherwise lb_refine is shown only
			// from quality 2 up.
			if(EquipAdaper.IsHoly)
			{
				lb_solid.text = string.Format(Text.holy_refine_level_,EquipAdaper.Info.refine_level);
				lb_refine.gameObject.SetActive(true);
				lb_refine.text = string.Format(Text.holy_solid_level,EquipAdaper.Info.solid_level);
			}
			else
			{
				lb_solid.text = string.Format(Text.solid_level,EquipAdaper.Info.solid_level);
				lb_refine.gameObject.SetActive(EquipAdaper.Record.quality >= 2);
				lb_refine.text = string.Format(Text.refine_level,EquipAdaper.Info.refine_level);
            }
            
            // When the equipment is in the line-up, the hero holding it is looked up by grid index
            // in a fresh line-up proxy and named on obj_have_clothing. A negative hero index hides
            // the label.
            if (LineUpManager.Instance.isEquipOnLineUp(EquipAdaper.Info.grid_index))//是否已有穿戴
            {
                LineUpAdjust adjust = new LineUpAdjust();
                UserLineUpProxy proxy = new UserLineUpProxy();
                adjust.Attach(proxy, false);
                
                List<LineUpPos> up_list = adjust.GetProxy().ListUpHeroList();

                long hero_grid_index = LineUpManager.Instance.getHeroIndexByEquipIndex(LineUpType.LINE_UP_TYPE, EquipAdaper.Info.grid_index);
                if (hero_grid_index >= 0)
                {
                    int index = 0;
                    for (int i = 0; i < up_list.Count; ++i)
                    {
                        if (up_list[i] != null
                            && up_list[i].IsValid()
                            && up_list[i].Hero.RawInfo.grid_index == hero_grid_index)
                        {
                            index = i;
                            break;
                        }
                    }
                    obj_have_clothing.gameObject.SetActive(true);
                    obj_have_clothing.text = string.Format(Text.s_EquipOnHeroDress, up_list[index].Hero.Name);
                }
                else
                {
                    obj_have_clothing.gameObject.SetActive(false);
                }
            }
            else
            {
                obj_have_clothing.gameObject.SetActive(false);
            }

			// Holy items use other function ids for the first two buttons and show the holy
			// captions on them.
			for (int i = 0; i < equip_func.Length; i++)
			{
				int func_id = -1;

				if (i == 0)
				{
					if (EquipAdaper.IsHoly)
						func_id = 78;
					else
						func_id = 0;
					equip_func[0].btn_unopen_desc.GetComponent<UILabel>().text = !EquipAdaper.IsHoly ? Text.solid_label : Text.holy_solid;
					equip_func[0].btn_open_desc.GetComponent<UILabel>().text = !EquipAdaper.IsHoly ? Text.solid_label : Text.holy_solid;
				}
				else if (i == 1)
				{
					if (EquipAdaper.IsHoly)
						func_id = 79;
					else
						func_id = 1;
					equip_func[1].btn_unopen_desc.GetComponent<UILabel>().text = !EquipAdaper.IsHoly ? Text.refine_label : Text.holy_refine;
					equip_func[1].btn_open_desc.GetComponent<UILabel>().text = !EquipAdaper.IsHoly ? Text.refine_label : Text.holy_refine;
				}
				else if(i == 2)
					func_id = 16;
				else
					func_id = 30;

				var equip_func_config = TableManager.Instance.function_config_.GetRecord(func_id);

				// A missing config record ends Fresh here, so the later buttons keep their
				// previous state.
				if (equip_func_config == null)
					return;

				// Below the open level the button shows its locked caption and level hint and is
				// tinted black. Otherwise it shows the open caption in white.
				if (UserManager.Instance.DynamicInfo.level < equip_func_config.open_level)
				{   
					equip_func[i].level_limit.text = string.Format(Text.hero_func_open_level, equip_func_config.open_level);
					equip_func[i].btn_open_desc.gameObject.SetActive(false);
					equip_func[i].btn_unopen_desc.gameObject.SetActive(true);
					equip_func[i].level_limit.gameObject.SetActive(true);
					
					equip_func[i].sp_btn_func.color = new Color(0f, 0f, 0f);
				}
				else
				{
					equip_func[i].btn_open_desc.gameObject.SetActive(true);
					equip_func[i].btn_unopen_desc.gameObject.SetActive(false);
					equip_func[i].level_limit.gameObject.SetActive(false);
					equip_func[i].sp_btn_func.color = new Color(1f, 1f, 1f);
				}
			}
		}
		
		public GridItemEquip SetupPrefabGameObject(GameObject template_grid_item)
		{
			
			script_grid_item = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>(template_grid_item, tf_icon_pos,  0.9f, 0f, 0f);
			
			DisplayRefineRedPoint = false;
			return script_grid_item;
		}

		/// <summary>
		/// If the down-up tween is anywhere but its start value, it is rewound and the state
		/// objects are reset to the first one.
		/// </summary>
		void UpdatePos()
		{
			if (tp_down_up.value != tp_down_up.from)
			{
				tp_down_up.ResetToBeginning();
				DownUpState = true;
			}
		}
	}
}
