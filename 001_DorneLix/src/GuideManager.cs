/*
 * Tracks the new-player guide: which guide and step is active, which guides are finished, and
 * whether forced and normal guiding are on. The server's guide info in UpdateInfo sets the flags,
 * the finished-guide bitset and the forced guide id, and may start a restart coroutine. UI panels
 * then call GuideResumeCheck or SpecialGuideTriggerCheck with their own name and params. When the
 * table record for the current guide and step, or for an unfinished normal guide's step 0, names
 * that panel and matching params, GuidePanel is opened. showGuideId equal to forceGuideId marks
 * the forced guide as already shown, so ResetGuide will not restart it.
 */
using DorneLix.TableMetaInfo;
using proto;
using System;
using DorneLix.Table;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using table;
using DorneLix.Util;
using DorneLix.UI;
namespace DorneLix {
    public class GuideManager {
        public uint DynamicInfo_version;
		
		public int StepID;
		
		public string HyperLinkStr;
		
        #region 新手指引
        
        /// <summary>
        /// Server open flag: values 1 and 3 turn on forced guiding in UpdateInfo; values 2 and 3
        /// turn on normal guiding in IfNormalGuideOpen.
        /// </summary>
        private int open_guide_flag;
        private int guide_id_ = -1;
        private int forceGuideId = -1;
        private int showGuideId = -1;
		
		/// <summary>
		/// Bitset of finished guide ids, built from the server's finish flags. Null until the first
		/// UpdateInfo and after CleanUp.
		/// </summary>
		private BitFlagSetProxy guide_flag_;
		
		public GuideWaitForPanels waitForPanels = new GuideWaitForPanels();
		
        #endregion

		private bool force_guide_processing;
		private bool normal_guide_processing;
		
		/// <summary>
		/// Restores the state a new session starts from. forceGuideId goes back to -1, so the next
		/// UpdateInfo that names a forced guide takes the restart path rather than the switch path.
		/// </summary>
		public void CleanUp()
		{
			force_guide_processing = false;
			normal_guide_processing = false;
			HyperLinkStr = null;
			guide_flag_ = null;
			open_guide_flag = 0;
			guide_id_ = -1;
			forceGuideId = -1;
			showGuideId = -1;
			StepID = 0;
		}
		
		/// <summary>
		/// True only when the server turned forced guiding on, the guide switch is on, player info
		/// is loaded and the player level is below G_FORECE_GUIDE_CLOSE. With the default of 0, a
		/// missing global turns forced guiding off.
		/// </summary>
		public bool IfForceGuideProcessing
        {
            get
            {
				if (force_guide_processing
					&& UIManager.Instance.IsSwitchOn(SwitchOnoffKey.GUIDE_FUNC)
					&& UserManager.Instance.DynamicInfo != null
					&& UserManager.Instance.DynamicInfo.level < TableManager.Instance.GetGlobalInt("G_FORECE_GUIDE_CLOSE",0))
				{
					return true;
				}
				return false;
            }
        }

		public bool NormalGuideProcessing
		{
			get
			{
				return normal_guide_processing;
			}
		}
		public void FinishNormalGuide()
		{
			normal_guide_processing = false;
		}

		private static GuideManager s_instance = new GuideManager();
		public static GuideManager Instance
		{
			get
			{
				return s_instance;
			}
		}

        public int GuideID
        {
            get
            {
                return guide_id_;
            }
        }
		public bool IfNormalGuideOpen
        {
            get
			{
				// While forced guiding is flagged, reaching the close level also shuts normal
				// guiding; otherwise open flag 2 or 3 plus the guide switch decides.
				if(force_guide_processing && UserManager.Instance.DynamicInfo.level >= TableManager.Instance.global_.GetRecord("G_FORECE_GUIDE_CLOSE").r_int[0]){return false;}
                return (open_guide_flag == 2 || open_guide_flag == 3) && UIManager.Instance.IsSwitchOn(SwitchOnoffKey.GUIDE_FUNC);
            }
        }
		
		/// <summary>
		/// With no bitset yet, every guide counts as finished, so SpecialGuideTriggerCheck starts
		/// nothing before the server info arrives.
		/// </summary>
		public bool IfGuided(uint index)
        {
			if(guide_flag_ != null)
			{
				return guide_flag_.GetFlagByIndex(index);
			}
			
			return true;
        }
		public bool IfForceGuide(int guideId)
		{
			// Forced guides are exactly the ids from 0 up to the count of the forced-guide table
			// minus one; -1 is therefore never forced.
			return guideId < TableManager.Instance.guide_force_.RecordList.Count && !(guideId < 0);
		}
		
		/// <summary>
		/// 是否地时对于某些探索关卡做特殊引导
		/// </summary>
		/// <param name="mapType">地图类型</param>
		/// <param name="sectionIndex">第几章</param>
		/// <param name="stageIndex">第几个关卡</param>
		public bool ExploreMapGuide(proto.ExploreMapType mapType, int sectionIndex, int stageIndex)
        {
			if (mapType == proto.ExploreMapType.ExploreMapType_ExploreMap)
			{
				GlobalRecord record = TableManager.Instance.global_.GetRecord("G_EXPLORE_GUIDE_EX_RANGE");
				// The global must hold four ints: start section, start stage, end section, end
				// stage. Both ends count as inside the range, compared by ExploreHelper's stage
				// array index.
				if (record != null && record.r_int.Count == 4)
				{
					int currIndex = ExploreHelper.GetStageArrayIndex(sectionIndex, stageIndex);
					int rangeStartIndex = ExploreHelper.GetStageArrayIndex(record.r_int[0], record.r_int[1]);
					int rangeEndIndex = ExploreHelper.GetStageArrayIndex(record.r_int[2], record.r_int[3]);
					return currIndex >= rangeStartIndex && currIndex <= rangeEndIndex;
				}
			}
			return false;
        }

        public bool lineUpHeroDragGuide
        {
            get
            {
                return GuideID == 5 && StepID == 5;
            }
        }

		public bool GuideInExploreBattle(bool stopGame = false)
		{
            // An empty param list matches only guide records whose UI params are also empty.
            return GuideResumeCheck(
                "GuideInExploreBattle",
                new List<int>(), 
                stopGame);
		}
		
		public void GuideByID(int guideId, int stepId = 0)
		{
			if (IfNormalGuideOpen == false)
			{
				return;
			}
			
			// Only the step-0 record is checked for existence; stepId itself is taken as given.
			GuideRecord tempGuideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(guideId, 0));
			if (tempGuideRecord != null)
			{
				guide_id_ = guideId;
				StepID = stepId;
				
				Guide();
			}
		}
        
        /// <summary>
        /// Used by panels to resume the current guide step. It needs a valid GuideID, the right
        /// mode to be on (forced processing for forced ids, normal open for the rest) and a record
        /// for (GuideID, StepID) that names this panel with equal params.
        /// </summary>
        public bool GuideResumeCheck(string panel_name, List<int> param, bool stopGame = false)
        {
            if (GuideID < 0)
            {
                return false;
            }
			
			if(IfForceGuide(GuideID))
			{
				if(IfForceGuideProcessing == false)
				{
					return false;
				}
			}
			else
			{
				if(IfNormalGuideOpen == false)
				{
					return false;
				}
			}
			
            if (panel_name == null || param == null)
            {
                return false;
            }
            
            GuideRecord tempGuideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideID, StepID));

            if (tempGuideRecord != null
                && tempGuideRecord.guide_ui == panel_name
                && SameParam(tempGuideRecord.guide_ui_params, param))
            {
                Guide(stopGame);
				// Opening a forced step marks the forced guide as shown, which ResetGuide checks.
				if(IfForceGuideProcessing)
				{
					showGuideId = forceGuideId;
				}
                return true;
            }
            return false;
        }
		
		/// <summary>
		/// 指定UI_name和param进行引导(在UI启动完成之前做引导判断)
		/// </summary>
		/// <returns>
		/// 设置的引导的步骤是否引导了
		/// </returns>
		/// <param name='panel_name'>
		/// UI_name.
		/// </param>
		/// <param name='param'>
		/// Param.
		/// </param>
		public bool SpecialGuideTriggerCheck(string panel_name, List<int> param, bool sendServerMsg = true, bool stopGame = false, bool showGuide = true)
        {
            if (panel_name == null || param == null)
            {
                return false;
            }

			// With the normal guide closed, a call with sendServerMsg false still scans the table,
			// so a guide can be shown locally without being reported.
			if (IfNormalGuideOpen == false)
			{
				if (sendServerMsg == true)
				{
					return false;
				}
			}
			
            // 遍历表，判断大步骤下的Step为0的guide为否成立
            List<GuideRecord> list = TableManager.Instance.guide_.RecordList;
			// Scans every step-0 record and skips forced ids and already finished ones; the first
			// match in table order wins.
			for(int i = 0;i<list.Count;i++)
            {
				if(list[i].step != 0)
				{
					continue;
				}
				
				if(IfForceGuide(list[i].id))
				{
					continue;
				}
				
				if(IfGuided((uint)list[i].id))
				{
					continue;
				}
				
                GuideRecord tempGuideRecord = list[i];
                if (tempGuideRecord != null
                    && tempGuideRecord.guide_ui == panel_name
                    && SameParam(tempGuideRecord.guide_ui_params, param))
                {
					guide_id_ = tempGuideRecord.id;
					StepID = 0;
					
					if (stopGame)
					{
						BattleTimeManager.Instance.pause = true;
					}
                    if (showGuide)
                    {
                        Guide(stopGame);
                    }
                    if (sendServerMsg)
					{
						// The guide is reported as finished to the server as soon as it starts,
						// and normal_guide_processing stays true until FinishNormalGuide.
						SendGuideMsg(tempGuideRecord.id);
						normal_guide_processing = true;
					}
                    // A match with showGuide false still sets the guide and may report it, yet
                    // returns false.
                    return showGuide;
                }
            }
            return false;
		}

		public void GuideCallBack()
		{
			// 是否第一次引导的时候开始游戏时候对上场英雄的语音
			if(IfForceGuideProcessing && GuideID == 0 && StepID == 0)
			{
				CVSound.Play(TableManager.Instance.GetGlobalInt("G_GUIDE_PLAY_SOUND", 0));
			}
		}
        
        public void SetShowGuideID(string panel_name, List<int> param)
        {
            if (IfForceGuideProcessing)
            {
                GuideRecord tempGuideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideID, 0));
                if (tempGuideRecord != null 
                    && tempGuideRecord.guide_ui == panel_name 
                    && SameParam(tempGuideRecord.guide_ui_params, param))
                {
					showGuideId = forceGuideId;
                }
            }
        }

        /// <summary>
        /// Points the guide at the forced guide and walks its steps from 0 until a record is
        /// missing, stopping at the first step that targets a battle UI. If none does, StepID keeps
        /// its old value.
        /// </summary>
        public void SetBattleGuideStepId()
        {
            guide_id_ = forceGuideId;
            GuideRecord tempGuideRecord = null;
            int tmpstep = 0;

            do
            {
                tempGuideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideID, tmpstep));

                if (tempGuideRecord != null)
                {
                    if (tempGuideRecord.guide_ui == "BattlePanelPve"
					   || tempGuideRecord.guide_ui == "GuideInExploreBattle")
                    {
                        StepID = tmpstep;
                        break;
                    }
                }
                tmpstep = tmpstep + 1;
            } while (tempGuideRecord != null);
        }
        
        public IEnumerator ForceGuideRestart()
        {
            GuidePanel guidePanel = UIManager.Instance.GetPanel<GuidePanel>();
			
            GuideRecord guideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideID, StepID));
            
            // Null means no jump is pending. An empty string clears the pending state without
            // jumping.
            if (HyperLinkStr != null)
            {
				if(HyperLinkStr != string.Empty)
				{
	                yield return UIManager.Instance.StartCoroutine(global::HyperlinkSystem.GuideOp.JumpFunctionByCoroutine(HyperLinkStr, null));
				}
                HyperLinkStr = null;
                // Panel and record are read again after the jump so that the check below sees the
                // state after it.
                guidePanel = UIManager.Instance.GetPanel<GuidePanel>();
                guideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideID, StepID));
            }
            
            // Only a step with no target UI is opened here; steps bound to a panel wait for that
            // panel's GuideResumeCheck.
            if (guideRecord != null
                && guideRecord.guide_ui == string.Empty
                && guidePanel != null)
            {
				showGuideId = forceGuideId;
                guidePanel.Open();
            }
        }
        
        public IEnumerator ResetGuide(int guideID)
        {
            // Runs only in the main scene and only when the forced guide is not already on screen.
            // guide_id_ is set even when guideID turns out not to be forced.
            if (showGuideId != forceGuideId
                && GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                guide_id_ = guideID;
                
                if (IfForceGuide(guideID))
                {
					GuideRecord buttongGuideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(guide_id_, 0));
                    if (buttongGuideRecord != null)
                    {
                        // The step-0 record's restart_step picks where a restarted forced guide
                        // resumes, and that step's hyper_link is the jump ForceGuideRestart
                        // performs.
                        StepID = buttongGuideRecord.restart_step;
                        
                        GuideRecord curGuideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(guide_id_, StepID));
                        if (curGuideRecord != null)
                        {
                            HyperLinkStr = curGuideRecord.hyper_link;
                        }
                        
                        if (UIManager.Instance.IsPanelVisible<ResultPanel>())
						{
							UIManager.Instance.GetPanel<ResultPanel>().Hide();
						}
						
						// Popups, the explore map, the camera and pending panel waits are cleared
						// before the restart so the guide starts from the main view.
						ClearUI();
                        yield return UIManager.Instance.StartCoroutine(ForceGuideRestart());
                    }
                }
            }
        }
		
        
		private void ClearUI()
		{
			UIManager.Instance.ClosePopAndLevelupPanels();
			
			if(UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
			{
				UIManager.Instance.GetPanel<ExploreMapPanel>().Show = false;
			}
			
			MainSceneCameraController.Instance.Reset();
			
			waitForPanels.Clear();
		}
		
        private void SendGuideMsg(int guideID)
        {
            proto.MSG_CS_UserGuideFinish tmpguidefinish =
                new proto.MSG_CS_UserGuideFinish();
            tmpguidefinish.guide_id = (uint)guideID;
            DorneLix.Network.NetworkManager.Instance.SendMessage(tmpguidefinish, false);            
        }
		
        private bool SameParam(List<int> paramA, List<int> paramB)
        {
			// Any null list gives false. Otherwise the lists must be equal element by element, so
			// two empty lists match.
			if ( paramA == null || (paramB == null && paramA != paramB) )
			{
                return false;
            }

            if (paramA.Count == paramB.Count)
			{
                for (int i = 0; i < paramA.Count; i++)
				{
                    if (paramA[i] != paramB[i])
					{
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        private void Guide(bool stopGame = false)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuidePanel>(
                p => ((GuidePanel)p).Open(stopGame)
                ));
        }
		
		#region 新手指引
		
		/// <summary>
		/// zero_step names the server's forced guide. A new id replaces an old one by returning to
		/// step 0 and hiding the guide panel; a first id after -1 resumes at restart_step and
		/// starts the restart coroutine with that step's link.
		/// </summary>
		public void UpdateInfo(MSG_SC_UserGuideInfo message)
		{
			DynamicInfo_version = message.version;
			open_guide_flag = message.open_flag;
			guide_flag_ = new BitFlagSetProxy(message.finish_flags);
			
			// 处理强制指引
			if(IfForceGuide((int)message.zero_step))
			{
				force_guide_processing = message.open_flag == 1 || message.open_flag == 3;
				
				if(forceGuideId != (int)message.zero_step)
				{
					// 是否夜是指引中变强制指引,强制指引变强制指引的第二步以后
					if(forceGuideId != -1)
					{
						forceGuideId = (int)message.zero_step;
						StepID = 0;
						
						if(UIManager.Instance.IsPanelVisible<GuidePanel>())
						{
							UIManager.Instance.GetPanel<GuidePanel>().Show = false;
						}
					}
					// 追加强制指引的跳转
					else
					{
						forceGuideId = (int)message.zero_step;
						GuideRecord curGuideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(forceGuideId, 0));
						if (curGuideRecord != null)
						{
							StepID = curGuideRecord.restart_step;
							GuideRecord tempGuideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(forceGuideId, StepID));
							if (tempGuideRecord != null
								&& UIManager.Instance.IsSwitchOn(SwitchOnoffKey.GUIDE_FUNC))
							{
								HyperLinkStr = tempGuideRecord.hyper_link;
								UIManager.Instance.StartCoroutine(ForceGuideRestart());
							}
						}
					}

					guide_id_ = forceGuideId;
				}
			}
			else
			{
				force_guide_processing = false;
			}
		}

		#endregion
	}
}
