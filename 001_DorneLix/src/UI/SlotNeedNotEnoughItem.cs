/*
 * Fills one row of the "not enough resources" panel with one way to obtain the missing resource.
 * The row shows an explore stage, an activity or function entry, or a plain description, depending
 * on the runtime type of the bound data. BindData stores the data and calls Refresh, which picks
 * labels, visibility and the jump link. For explore rows, Refresh scans every listed section,
 * picks one index and hands it to RunToNextStage. The chosen link is kept in hyperLink and used
 * later by HyperJump when the player clicks.
 */
using System;
using proto;
using UnityEngine;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
	internal class SlotNeedNotEnoughItem : SlotTypeBase
	{
		public UILabel lb_way_to_get;
		public UILabel lb_left_times;
		public GameObject sp_difficult;
		public GameObject[] difficults;
		public UILabel lb_normal_des;

		public UILabel lb_way_gray;
		public UILabel not_open;
		public GameObject go_to_btn;

		/// <summary>
		/// Jump target for the clicked row. Refresh or RunToNextStage sets it during binding; while
		/// it is null, clicks do nothing.
		/// </summary>
		private string hyperLink = null;
		
		/// <summary>
		/// Each of these three views yields null unless GridData is exactly or derives from that
		/// output type, so only the matching branch of Refresh reads it.
		/// </summary>
		public ResourceOutputStruct.Explore_output ExploreOutputInfo
		{
			get { return GridData as ResourceOutputStruct.Explore_output; }
		}

		public ResourceOutputStruct.Activity_output ActivityOutputInfo
		{
			get { return GridData as ResourceOutputStruct.Activity_output; }
		}

		public ResourceOutputStruct.Normal_des NormalDesInfo
		{
			get { return GridData as ResourceOutputStruct.Normal_des; }
		}

		/// <summary>
		/// The row is activated before Refresh runs, because Refresh may hide it again, for example
		/// when a stage lookup fails or the data type is unknown.
		/// </summary>
		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			gameObject.SetActive(true);
			Refresh();

			// Handlers are assigned with '=' rather than added, so binding the same row again
			// replaces the handler instead of stacking duplicates.
			UIEventListener.Get(go_to_btn.gameObject).onClick = HyperJump;
			UIEventListener.Get(not_open.gameObject).onClick = HyperJump;

			return false;
		}

		/// <summary>
		/// Publishing the link and then closing NeedNotEnoughPanel means a click both navigates and
		/// dismisses the panel. With no link, the panel stays open.
		/// </summary>
		void HyperJump(GameObject go)
		{
			if (hyperLink != null)
			{
				HyperlinkSystem.Instance.Publish(hyperLink);
				UIManager.Instance.ClosePanel<NeedNotEnoughPanel>();
			}
		}

		/// <summary>
		/// Shows the section at the given index of ExploreOutputInfo.section and reports through
		/// is_open whether it can be entered. Any index outside 0..Count-1, or a stage that is not
		/// found, hides the whole row and leaves is_open unchanged.
		/// </summary>
		private void RunToNextStage(int index, ref bool is_open)
		{

			if (index >= ExploreOutputInfo.section.Count)
			{
				gameObject.SetActive(false);
				return;
			}

			if (index < 0)
			{
				gameObject.SetActive(false);
				return;	
			}

			ExploreStage stage_info = ExploreManager.Instance.GetStage((ExploreMapType)ExploreOutputInfo.map, ExploreOutputInfo.section[index], ExploreOutputInfo.stage);

			bool section_open = ExploreManager.Instance.CheckMapOpen((ExploreMapType)ExploreOutputInfo.map, ExploreOutputInfo.section[index]);

			if (stage_info == null)
			{
				gameObject.SetActive(false);
				return;
			}

			// Normal maps always count as available. Elite maps also need the elite explore
			// function unlocked for the user. Any other map value is treated as closed.
			bool func_open = (ExploreOutputInfo.map == (int)ExploreMapType.NORMAL //集团可以一直开放
				|| (ExploreOutputInfo.map == (int)ExploreMapType.ELITE && UserManager.Instance.IsFuncOpen(FunctionID.ELITE_EXPLORE)));

			bool bAllOpen = ((stage_info.IsOpen && func_open ) && section_open);

			is_open = bAllOpen;

			//生成数据
			lb_left_times.gameObject.SetActive(bAllOpen);
			lb_way_to_get.gameObject.SetActive(bAllOpen);
			go_to_btn.gameObject.SetActive(bAllOpen);
			not_open.gameObject.SetActive(!bAllOpen);
			lb_way_gray.gameObject.SetActive(!bAllOpen);

			int max_fight_times = stage_info.Stage.TBStage.max_fight_times;

			// With several candidate sections, a fight counter for one of them could mislead, so
			// it is shown only for single-section rows. Even then it needs an open stage and a
			// positive limit, for example "(2/5)".
			if (ExploreOutputInfo.section.Count > 1)
			{
				lb_left_times.gameObject.SetActive(false);
			}
			else
			{
				lb_left_times.gameObject.SetActive(bAllOpen && stage_info.Stage.TBStage.max_fight_times>0);
				lb_left_times.text = "(" + stage_info.FightTimes + "/" + max_fight_times + ")";
			}

			// The link is set even when the stage is closed, because the not-open label is also
			// wired to HyperJump.
			hyperLink = HyperlinkSystem.FuncJump.FormatExploreStageUrl((ExploreMapType)ExploreOutputInfo.map, ExploreOutputInfo.section[index], ExploreOutputInfo.stage);

			gameObject.SetActive(true);
		}

		private void Refresh()
		{
			// Reset first, because the activity branch below may overwrite this text with an
			// unlock tip, and rows are rebound.
			not_open.text = Locale.Text.not_open;
			//更新显示操作数据
			if (GridData.GetType() == typeof(ResourceOutputStruct.Explore_output))
			{
				lb_normal_des.gameObject.SetActive(false);

				lb_way_to_get.text = StringTable.getValue(ExploreOutputInfo.desc);
				lb_way_gray.text = StringTable.getValue(ExploreOutputInfo.desc);

				if (sp_difficult != null)
				{
					sp_difficult.gameObject.SetActive(true);
				}
				// Only the marker whose position equals the map value stays visible. If the map
				// value is not below difficults.Length, no marker shows.
				for (int i = 0; i < difficults.Length; ++i)
				{
					difficults[i].gameObject.SetActive(i == ExploreOutputInfo.map);
				}

				bool is_open = false;
				// A stage value of 0 or more means one stage inside each listed section, so fight
				// limits matter. Otherwise only whole maps are checked, in the else branch.
				if (ExploreOutputInfo.stage >= 0)
				{
					int usedUpStageCount = 0;
					int lastOpenedStageSection = -1;
					int limitedStageCount = 0;
					int unlimitedStageCount = 0;
					int lastOpenedMainStageSection = -1;
					// Backward pass. unlimitedStageCount counts sections whose stage has unlimited
					// fights (max < 0), and limitedStageCount counts the rest.
					// lastOpenedStageSection becomes the highest open index that has an unlimited
					// section at or after it. usedUpStageCount counts open limited sections whose
					// fights are used up.
					for (int i = ExploreOutputInfo.section.Count - 1; i >= 0; i--)
					{
						ExploreStage stage_info = ExploreManager.Instance.GetStage((ExploreMapType)ExploreOutputInfo.map
							, ExploreOutputInfo.section[i], ExploreOutputInfo.stage);

						bool section_open = ExploreManager.Instance.CheckMapOpen((ExploreMapType)ExploreOutputInfo.map
							, ExploreOutputInfo.section[i]);

						if (stage_info == null)
						{
							gameObject.SetActive(false);
							return;
						}
					
						bool func_open = (ExploreOutputInfo.map == (int)ExploreMapType.NORMAL //集团可以一直开放
							|| (ExploreOutputInfo.map == (int)ExploreMapType.ELITE && UserManager.Instance.IsFuncOpen(FunctionID.ELITE_EXPLORE)));

						bool bAllOpen = ((stage_info.IsOpen && func_open) && section_open);
					
						if (stage_info.Stage.TBStage.max_fight_times < 0)
						{
							unlimitedStageCount += 1;
							
						}
						else
						{
							limitedStageCount += 1;
						}
						if(unlimitedStageCount > 0 && lastOpenedStageSection == -1)
						{
							if (bAllOpen) lastOpenedStageSection = i;
						}
						if (bAllOpen && stage_info.FightTimes >= stage_info.Stage.TBStage.max_fight_times && stage_info.Stage.TBStage.max_fight_times >0)
						{
							usedUpStageCount += 1;
						}
					
					}

					// Forward pass: records the first section that is open, has a positive fight
					// limit and still has fights left, then stops.
					for (int i = 0; i < ExploreOutputInfo.section.Count; ++i)
					{
						ExploreStage stage_info = ExploreManager.Instance.GetStage((ExploreMapType)ExploreOutputInfo.map
							, ExploreOutputInfo.section[i], ExploreOutputInfo.stage);

						bool section_open = ExploreManager.Instance.CheckMapOpen((ExploreMapType)ExploreOutputInfo.map
							, ExploreOutputInfo.section[i]);

						if (stage_info == null)
						{
							gameObject.SetActive(false);
							return;
						}

						bool func_open = (ExploreOutputInfo.map == (int)ExploreMapType.NORMAL //集团可以一直开放
							|| (ExploreOutputInfo.map == (int)ExploreMapType.ELITE && UserManager.Instance.IsFuncOpen(FunctionID.ELITE_EXPLORE)));

						bool bAllOpen = ((stage_info.IsOpen && func_open) && section_open);

						if (bAllOpen && stage_info.FightTimes < stage_info.Stage.TBStage.max_fight_times && stage_info.Stage.TBStage.max_fight_times > 0)
						{
							lastOpenedMainStageSection = i;
                            break;
						}
					}

					//显示分析
					//如果所有的section都是无限次挑战的, 那么（优先显示可挑战的最后一个section, 如果一个可挑战的都没有, 那么显示最第一个section）
					if (unlimitedStageCount >= ExploreOutputInfo.section.Count)
					{
						//没有可打的section
						if (lastOpenedStageSection < 0)
						{
							// All sections unlimited: prefer the highest open section, otherwise
							// fall back to a section with fights left, otherwise section 0.
							if (lastOpenedMainStageSection >= 0)
							{
								RunToNextStage(lastOpenedMainStageSection, ref is_open);
							}
							else
							{
								RunToNextStage(0, ref is_open);
							}
						}
						else
						{
							RunToNextStage(lastOpenedStageSection, ref is_open);
						}
					}
					//如果所有的section有次数限制
					//显示最近可打的section
					//否者输出第一个可打的section
					else if (limitedStageCount >= ExploreOutputInfo.section.Count)
					{
						// Every section has a limit of 0 or more: show the first playable one with
						// fights left, otherwise section 0.
						if (lastOpenedMainStageSection >= 0)
						{
							RunToNextStage(lastOpenedMainStageSection, ref is_open);
						}
						else
						{
							RunToNextStage(0, ref is_open);
						}
					}
					else if ( usedUpStageCount + unlimitedStageCount >= ExploreOutputInfo.section.Count)
					{
						//显示最后一个有开启的可挑战的section
						if (lastOpenedStageSection >= 0)
						{
							// Mixed limits where every limited section is used up: show the
							// highest open section found in the backward pass. If there is none,
							// no section is applied and is_open stays false. Example: [A limit 3,
							// fought 3, open; B unlimited, open] gives used 1 + unlimited 1 = 2 =
							// Count, so index 1 is shown.
							RunToNextStage(lastOpenedStageSection, ref is_open);
						}
					}
					else if (lastOpenedMainStageSection >= 0)
					{
						// Remaining mixed cases: a section with fights left wins, otherwise
						// section 0.
						RunToNextStage(lastOpenedMainStageSection, ref is_open);
					}
					else
					{
						RunToNextStage(0, ref is_open);
					}
				}
				else
				{
					// Walks from the last section back, stopping at the first open map. If none is
					// open, it stops at index 0, so a non-empty list always sets a link.
					for (int i = ExploreOutputInfo.section.Count - 1; i >= 0; i--)
					{
						ExploreMap map_info = ExploreManager.Instance.GetMap((ExploreMapType)ExploreOutputInfo.map
							, ExploreOutputInfo.section[i]);

						if (map_info == null)
						{
							gameObject.SetActive(false);
							return;
						}

						bool func_open = (ExploreOutputInfo.map == (int)ExploreMapType.NORMAL //集团可以一直开放
							|| (ExploreOutputInfo.map == (int)ExploreMapType.ELITE && UserManager.Instance.IsFuncOpen(FunctionID.ELITE_EXPLORE)));

						bool bAllOpen = (map_info.IsOpen() && func_open);

						// Visibility is rewritten on each pass, so the state of the section where
						// the loop stops is what remains.
						lb_left_times.gameObject.SetActive(false);
						lb_way_to_get.gameObject.SetActive(bAllOpen);
						lb_way_gray.gameObject.SetActive(!bAllOpen);
						go_to_btn.gameObject.SetActive(bAllOpen);
						not_open.gameObject.SetActive(!bAllOpen);

						gameObject.SetActive(true);

						is_open = bAllOpen;

						//如果没有能开启的即用户没有开启精英活动, 该行使用第一个section
						if (bAllOpen || i == 0)
						{
							// The stage value, negative here, is passed through unchanged to the
							// link format.
							hyperLink = HyperlinkSystem.FuncJump.FormatExploreStageUrl((ExploreMapType)ExploreOutputInfo.map
								, ExploreOutputInfo.section[i], ExploreOutputInfo.stage);
							break;
						}
					}
				}

				//更新显示，buffer 显示到前i位
				this.name = string.Format("slot{0:D1}{1:D1}{2:D2}", ExploreOutputInfo.index == -1 ? 0 : 1, (is_open ? 0 : 1), Mathf.Abs(ExploreOutputInfo.index));
				
			}
			else if (GridData.GetType() == typeof(ResourceOutputStruct.Activity_output))
			{
				// Starts as open. The branches below turn it off on level, section or display
				// checks.
				bool open_show = true;
				if (ActivityOutputInfo.function_id >= 0)
				{
					// Function entries link to the function screen. Their open state comes from
					// the user's unlocked functions.
					hyperLink = HyperlinkSystem.FuncJump.FormatFunctionTableUrl((FunctionID)(ActivityOutputInfo.function_id));
					lb_way_to_get.text = StringTable.getValue(ActivityOutputInfo.desc);
					lb_way_gray.text = StringTable.getValue(ActivityOutputInfo.desc);
					open_show = UserManager.Instance.IsFuncOpen((FunctionID)(ActivityOutputInfo.function_id));

					// For a locked function, the tip names the first unmet requirement: player
					// level first, then clearing a normal-map section. If neither applies, the
					// generic not-open text stays.
					if (!open_show)
					{
						FunctionConfigRecord function_config_record = TableManager.Instance.function_config_.GetRecord(ActivityOutputInfo.function_id);
						if (function_config_record != null)
						{
							if (UserManager.Instance.DynamicInfo.level < function_config_record.open_level)
							{
								// The format receives the required level, for example open_level
								// 20 fills the level slot with 20.
								not_open.text = string.Format(StringTable.getValue("D_OUTPUT_TIPS001"), function_config_record.open_level);
							}
							else if(function_config_record.open_section >= 0)
							{
								ExploreMap pass_map = ExploreManager.Instance.GetMap(ExploreMapType.NORMAL, function_config_record.open_section);
								if (pass_map != null && !pass_map.IsFinish())
								{
									not_open.text = string.Format(StringTable.getValue("D_OUTPUT_TIPS002"), "", function_config_record.open_section, StringTable.getValue("D_OUTPUT_TIPS005"));
								}
							}
						}
					}
					
				}
				else if (ActivityOutputInfo.activity_id >= 0)
				{
					// Activity entries link to the activity by id and are checked against the
					// activity's own minimum level and required section.
					hyperLink = HyperlinkSystem.FuncJump.FormatActivityUrl(ActivityOutputInfo.activity_id);
					lb_way_to_get.text = StringTable.getValue(ActivityOutputInfo.desc);
					lb_way_gray.text = StringTable.getValue(ActivityOutputInfo.desc);
					ActivityAdapter activity_info = ActivityManager.Instance.GetActivity((uint)ActivityOutputInfo.activity_id);
					if(activity_info != null)
					{
						// A level shortfall is checked before the section requirement, so only one
						// tip is written.
						if (UserManager.Instance.DynamicInfo.level < activity_info.Record.open_min_level)
						{
							open_show = false;
							not_open.text =string.Format(StringTable.getValue("D_OUTPUT_TIPS001"), activity_info.Record.open_min_level);
						}
						else if (activity_info.Record.open_section >= 0 && activity_info.Record.open_section_mode >= 0)
						{
							ExploreMap pass_map = ExploreManager.Instance.GetMap((ExploreMapType)activity_info.Record.open_section_mode, activity_info.Record.open_section);
							if (pass_map != null && !pass_map.IsFinish())
							{
								open_show = false;
								not_open.text = string.Format(StringTable.getValue("D_OUTPUT_TIPS002"), StringTable.getValue(activity_info.Record.open_section_mode == 0 ? "D_OUTPUT_TIPS003" : "D_OUTPUT_TIPS004"), activity_info.Record.open_section, "");
							}
						}
						
						// These two cases add a check on the activity's display flag on top of the
						// level and section checks above.
						if (activity_info.Record.config_type == 5)
						{
							if (!activity_info.Info.display || UserManager.Instance.DynamicInfo.level < activity_info.Record.open_min_level)
							{
								open_show = false;
							}
						}
						else if (ActivityOutputInfo.activity_id == 45)
						{
							if (!activity_info.Info.display)
							{
								open_show = false;
							}
						}
					}
					else
					{
						// An unknown activity id shows the row in its closed state with the
						// default not-open text.
						open_show = false;
					}

				}
				else
				{
					// Neither id is set: no link, so clicks on the row do nothing, but open_show
					// stays true and the go-to button is still shown.
					hyperLink = null;
					lb_way_to_get.text = StringTable.getValue(ActivityOutputInfo.desc);
					lb_way_gray.text = StringTable.getValue(ActivityOutputInfo.desc);
				}


				// Open and closed widgets are toggled as exact opposites, so one of each pair is
				// always visible.
				lb_way_to_get.gameObject.SetActive(open_show);
				go_to_btn.gameObject.SetActive(open_show);
				lb_way_gray.gameObject.SetActive(!open_show);
				not_open.gameObject.SetActive(!open_show);

				lb_normal_des.gameObject.SetActive(false);
				if (sp_difficult != null)
				{
					sp_difficult.gameObject.SetActive(false);
				}

				//显示剩余挑战次数（剩余/开启）
				ActivityAdapter adapter = ActivityManager.Instance.GetActivity((uint)ActivityOutputInfo.activity_id);
				// The activity is looked up again by activity_id even for function rows. The
				// counter appears only when that lookup succeeds, the row is open and the maximum
				// is positive.
				if (adapter != null)
				{
					int max_times = adapter.Info.maxtimes;
					lb_left_times.gameObject.SetActive(open_show && max_times > 0);
					int cur_times = adapter.Info.times;
					lb_left_times.text = "(" + cur_times + "/" + max_times + ")";
				}
				else
				{
					lb_left_times.gameObject.SetActive(false);
				}
				
				gameObject.SetActive(true);

				// The name encodes sort keys: first digit 0 when index is -1, otherwise 1; second
				// digit 0 when open; then the absolute index in two digits. Example: index 3 and
				// open gives "slot1003"; index -1 and closed gives "slot0101". The explore branch
				// builds the same pattern.
				this.name = string.Format("slot{0:D1}{1:D1}{2:D2}", ActivityOutputInfo.index == -1 ? 0 : 1, (open_show ? 0 : 1), Mathf.Abs(ActivityOutputInfo.index));
			}
			else if (GridData.GetType() == typeof(ResourceOutputStruct.Normal_des))
			{
				//未开放
				not_open.gameObject.SetActive(false);
				//不可获得的服务器开放的文字
				lb_way_gray.gameObject.SetActive(false);
				//可获得的服务器开放文字
				lb_way_to_get.gameObject.SetActive(false);
				//剩余挑战次数
				lb_left_times.gameObject.SetActive(false);
				//副本类型
				if (sp_difficult != null)
				{
					sp_difficult.gameObject.SetActive(false);
				}
				//是否需要前往
				go_to_btn.gameObject.SetActive(false);
				//描述
				lb_normal_des.gameObject.SetActive(true);
				// Description rows show only this text, so every other widget is hidden above.
				lb_normal_des.text = Table.StringTable.getValue(NormalDesInfo.desc);

				gameObject.SetActive(true);

				// The open digit is fixed at 0, because description rows have no locked state.
				this.name = string.Format("slot{0:D1}{1:D1}{2:D2}", NormalDesInfo.index == -1 ? 0 : 1, 0, Mathf.Abs(NormalDesInfo.index));
			}
			else
			{
				// Unknown data types, including subclasses of the known ones, leave the row
				// hidden.
				gameObject.SetActive(false);
			}
		}
	}
}
