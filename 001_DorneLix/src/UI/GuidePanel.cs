/*
 * Drives step-by-step tutorial overlays from guide table records keyed by GuideManager's current
 * GuideID and StepID. Opening the panel starts a coroutine that waits for listed panels to close,
 * an optional delay and an optional anchor object, then lays out a dimmed cover with a hole, a
 * pointing finger or drag animation, and a dialogue box from the record. Taps on the hole are
 * forwarded to the real object underneath, then EffectOp runs the record's follow-up operation,
 * advances StepID and restarts the sequence, or hides the panel. In battle the panel pauses the
 * battle and blocks input while visible, and OnInvisible undoes this.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Evteno.XInput;

using Table = DorneLix.Table;
using System;

namespace DorneLix.UI
{

	public class GuidePanel : Panel
	{

		/// <summary>
		/// 没有文字效果下时差值 用于锁定大概时间
		/// </summary>
		int guideLockTime = 5;
		private const int HALF_FINGER_WIDTH = 50;

		/// <summary>
		/// Seconds used as the duration of all six fade tweens, set once in OnEventSetup.
		/// </summary>
		private const float FADE_TIME = 0.7f;

		/// <summary>
		/// Catches taps on the lit hole; its click and press handlers forward them to the anchor or
		/// to whatever lies below.
		/// </summary>
		public BoxCollider bc_center;
		public BoxCollider bc_cover_collider;               //cover的碰撞器
		/// <summary>
		/// Invisible widget sized and placed as the hole; its position is also the raycast origin
		/// in GetTapObj and the reference point for the finger.
		/// </summary>
		public UIWidget wd_center;

		public GameObject coverObj;

		//显示文字
		public UILabel lb_dialogue;
		public Transform tf_text_center_pos;
		public Transform tf_text_bottom_pos;
		public UILabel lb_dialogue_title;

		public Transform tf_dialogue_part;
		public Transform[] tf_dialogue_pos;

		//光标
		public Animation ani_blink;
		
		//遮罩区
		public GameObject obj_part_cover;
		public UIWidget tx_cover_left;
		public UIWidget tx_cover_right;
		public UIWidget tx_cover_top;
		public UIWidget tx_cover_bottom;
		/// <summary>
		/// Index 0 is always shown as the hole frame; the element whose index equals the record's
		/// click_cover is also shown, and when index 1 is active UpdateGuidePanel plays the blink
		/// animation.
		/// </summary>
		public UITexture[] tx_cover_center;
		public UITexture tx_full_cover;

		//关闭事件
		public GameObject obj_skip_collider;
		public GameObject obj_full_collider;
		
		//手指
		public Transform tf_pointer;
		public Transform tf_pointer_pos;
		public Transform tf_pointer_l_pos;
		public Transform tf_pointer_r_pos;
		public Transform tf_pointer_dl_pos;
		public Transform tf_pointer_dr_pos;
		
		//Tween 控制
		public TweenAlpha ta_panel;
		public TweenAlpha ta_finger;
		public TweenAlpha ta_dialogue;
		public TweenAlpha ta_cover;
		public TweenAlpha ta_dialogue_text;
		public TweenAlpha ta_dialogue_title;
		
		//当前步骤引导配置表
		public table.GuideRecord editorData;

		/// <summary>
		/// Anchor object the hole follows; null means the hole sits at the panel origin, and clicks
		/// are resolved by raycast instead.
		/// </summary>
		public Transform center;

		/// <summary>
		/// Set once an anchor is found so Update re-lays the cover and finger every frame, keeping
		/// them on a moving anchor; ResetUI clears it.
		/// </summary>
		public bool updateUI = false;

		/// <summary>
		/// When true the drag animation keeps its own position instead of being moved to click_pos.
		/// </summary>
		public bool SetFingerAngle = false;
		
		GameObject mGuideFinger;
		GameObject mGuideDraging;
		/// <summary>
		/// Set by Open; in battle it also pauses BattleTimeManager while the guide runs and
		/// unpauses it on hide.
		/// </summary>
		bool stop_game = false;
		
		public GuidePanel()
		{
		}

		/// <summary>
		/// Runs every frame the panel is active, so the RewardControlPanel check below keeps hiding
		/// that panel whenever its box collider is active, except during guide 4.
		/// </summary>
		void Update()
		{
			if(updateUI)
			{	
				SetCover(editorData.light_area, editorData.click_cover, center, false);
				SetFingerPos(editorData);
			}
			RewardControlPanel rcpanel = UIManager.Instance.GetPanel<RewardControlPanel> (null);
			if(rcpanel!=null && rcpanel.box_collider.activeInHierarchy)
			{
				if(GuideManager.Instance.GuideID != 4) 
					rcpanel.Show = false;
			}
		}

		/// <summary>
		/// Queues the finger and drag animation prefabs; OnEventSetup reads them back by the same
		/// paths.
		/// </summary>
		protected override void OnLoadRes()
		{
			AddLoadRes("Story/animation_story_common_dianjizhiyin", ResourceManager.AssetType.UI);
			AddLoadRes("Story/animation_guide_dragging", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			mGuideFinger = UICommon.InstantiatePrefabToHolder(GetLoadRes("Story/animation_story_common_dianjizhiyin") as GameObject, tf_pointer_pos);
			mGuideDraging = UICommon.InstantiatePrefabToHolder(GetLoadRes("Story/animation_guide_dragging") as GameObject, transform);

			// Replaces the default of 5 with the first integer of G_GUIDE_LOCK_TIME; the value is
			// compared against accumulated seconds in InternalStartGuide.
			guideLockTime = TableManager.Instance.global_.GetRecord("G_GUIDE_LOCK_TIME").r_int[0];

			// The skip collider advances the guide without forwarding the tap to anything below.
			UIEventListener.Get(obj_skip_collider).onClick = (GameObject go)=>{
				EffectOp();
			};
			
			//点击事件监听初始化
			UIEventListener.Get(bc_center.gameObject).onClick += OnBlankClick;
			UIEventListener.Get(bc_center.gameObject).onPress += OnBlankPress;

			ta_panel.duration = FADE_TIME;
			ta_finger.duration = FADE_TIME;
			ta_dialogue.duration = FADE_TIME;
			ta_cover.duration = FADE_TIME;
			ta_dialogue_text.duration = FADE_TIME;
			ta_dialogue_title.duration = FADE_TIME;
		}

		/// <summary>
		/// In battle, Peace and Pause stop the fight and ForbidTouch turns InputSystem off again
		/// every frame, so nothing else can re-enable input while the guide is up.
		/// </summary>
		protected override void OnVisible() {
			base.OnVisible ();

			if(GlobalVars.Instance.sceneState == eSceneState.kBattle)
			{
				BattlefieldManager.Instance.Peace(true);
				BattlefieldManager.Instance.battleDelegate.Pause(true);
				StartCoroutine (ForbidTouch ());
			}

			if(mGuideDraging.activeSelf)
				mGuideDraging.SetActive(false);

			// Reports the start of the forced guide only on its very first step, guide 0 step 0,
			// with role_id and channel.
			if(GuideManager.Instance.IfForceGuideProcessing && GuideManager.Instance.GuideID==0 && GuideManager.Instance.StepID==0)
			{
				Dictionary<string,string> paraDict = new Dictionary<string,string>();
				paraDict.Add("role_id",((BaseSDKManager)SDKManager.Instance).loginRes.guid);
				paraDict.Add("channel",ConfigManager.Instance.GetChannelNameStr());

				SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.STARTUSERGUIDE),paraDict);
			}
		}

		/// <summary>
		/// Undoes the battle pause in reverse order and re-enables input; battle time is unpaused
		/// only if Open asked for stop_game.
		/// </summary>
		protected override void OnInvisible()
		{
			base.OnInvisible();
			
			if(GlobalVars.Instance.sceneState == eSceneState.kBattle)
			{
				BattlefieldManager.Instance.battleDelegate.Pause(false);
				BattlefieldManager.Instance.Peace(false);
				InputSystem.enabled = true;
				if (stop_game) BattleTimeManager.Instance.pause = false;
			}

			if(BattleTimeManager.Instance.pauseTimers) BattleTimeManager.Instance.pauseTimers = false;


			// Reports the end of the forced guide when hidden at guide 8 step 2.
			if(GuideManager.Instance.IfForceGuideProcessing && GuideManager.Instance.GuideID == 8 && GuideManager.Instance.StepID==2)
			{
				Dictionary<string,string> paraDict = new Dictionary<string,string>();
				paraDict.Add("role_id",((BaseSDKManager)SDKManager.Instance).loginRes.guid);
				paraDict.Add("channel",ConfigManager.Instance.GetChannelNameStr());

				SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.ENDUSERGUIDE),paraDict);
			}
		}
		
		/// <summary>
		/// Mirrors OnBlankClick for press events but never advances the step; drag steps (show_step
		/// 2) and steps with a follow-up operation swallow the press.
		/// </summary>
		void OnBlankPress(GameObject go, bool press)
		{
			table.GuideRecord _guideRecord = TableManager.Instance.guide_.GetRecord(TableMetaInfo.GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
			
			if(null != _guideRecord)
			{
				if(2 == _guideRecord.show_step)
				{
					return;
				}
				
				if(string.Empty == _guideRecord.op_after_guide)
				{
					if(center != null)	
					{
						UICamera.Notify(center.gameObject, "OnPress", press);	
					}
					else
					{
						GameObject target = GetTapObj();
						if(target!=null) {
							UICamera.Notify(target, "OnPress", press);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// With the guide switch off the panel just hides; otherwise the tap is passed through to
		/// the target and EffectOp advances the guide, even when no record or target was found.
		/// </summary>
		public void OnBlankClick(GameObject go)
		{
			if(!UIManager.Instance.IsSwitchOn(SwitchOnoffKey.GUIDE_FUNC))
			{
				Show = false;
				return;
			}

			
			table.GuideRecord _guideRecord = TableManager.Instance.guide_.GetRecord(TableMetaInfo.GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
			
			if(null != _guideRecord)
			{
				if(2 == _guideRecord.show_step)
				{
					return;
				}
				
				if(string.Empty == _guideRecord.op_after_guide)
				{
					if(center != null)	
					{
						UICamera.Notify(center.gameObject, "OnClick", null);	
					}
					else
					{
						GameObject target = GetTapObj();
						if(target!=null) {
							UICamera.Notify(target, "OnClick", null);
						}
					}
				}
			}
			
			EffectOp();
		}
		
		/// <summary>
		/// Finds the topmost NGUI object under the hole by casting a ray from wd_center's screen
		/// position; returns null if nothing qualifies.
		/// </summary>
		GameObject GetTapObj()
		{
			GameObject target = null;

			//让自身碰撞器失效
			bc_center.enabled=false;
			bc_cover_collider.enabled = false;

			Vector3 v = UICamera.currentCamera.WorldToScreenPoint(wd_center.transform.position);
			Ray ray = UICamera.mainCamera.ScreenPointToRay(v);
			// Only hits within 11 units along the ray are considered.
			RaycastHit[] rayHit = Physics.RaycastAll(ray, 11f);

			bc_center.enabled=true;
			bc_cover_collider.enabled =true;
			if(rayHit.Length>0)
			{
				int depth = int.MinValue;
				
				for (int i = 0; i < rayHit.Length; ++i)
				{
					GameObject go = rayHit[i].collider.gameObject;
					
					UIWidget w = go.GetComponent<UIWidget>();

					Vector3 localpos = rayHit[i].point;

					// Skips hidden widgets, widgets whose custom hit test rejects the point, and
					// non-widget colliders under a rect with alpha below 0.001.
					if (w != null)
					{
						if (!w.isVisible) continue;

						if (w.hitCheck != null &&
						    !w.hitCheck(rayHit[i].point))
							continue;
					}
					else
					{
						UIRect rect = NGUITools.FindInParents<UIRect>(go);
						if (rect != null && rect.finalAlpha < 0.001f) continue;
					}

					bool flag = true;
					// Walks up every parent panel; a point clipped by any of them rules the hit
					// out.
					for (UIPanel p = NGUITools.FindInParents<UIPanel>(go); p != null; p = p.parentPanel)
					{
						if (!p.IsVisible(localpos)) {flag = false;break;}
					}

					if(!flag) continue;
					
					int depth_ = NGUITools.CalculateRaycastDepth(go);
					
					// Keeps the hit with the greatest NGUI raycast depth, so with depths 3 and 7
					// the depth 7 object wins; ties keep the first found.
					if (depth_ > depth)
					{
						target = rayHit[i].collider.gameObject;
						depth = depth_;
					}
				}
			}

			
			return target;
		}
		
		/// <summary>
		/// Decides what follows the current step: run its follow-up operation, move to the next
		/// step in place, or close the panel.
		/// </summary>
		public void EffectOp()
		{
			if(!UIManager.Instance.IsSwitchOn(SwitchOnoffKey.GUIDE_FUNC))
			{
				Show = false;
				return;
			}

			UIManager.Instance.ClosePanel<GuideAnimePanel>();
			if(!coverObj.activeSelf)
			{
				coverObj.SetActive(true);
			}
			table.GuideRecord _guideRecord = TableManager.Instance.guide_.GetRecord(TableMetaInfo.GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
			if(null!=_guideRecord&& string.Empty != _guideRecord.op_after_guide)
			{
				// The UI is cleared before the follow-up operation runs, which is hosted on
				// UIManager rather than this panel and reports back through OpFinish.
				ResetUI();
				UIManager.Instance.StartCoroutine(HyperlinkSystem.GuideOp.JumpFunctionByCoroutine(_guideRecord.op_after_guide, OpFinish));
			}
			else
			{
				// Arms the panel wait that InternalStartGuide polls before showing the next step.
				GuideManager.Instance.waitForPanels.WaitFor(_guideRecord.wait_timeout, _guideRecord.wait_for_panels);
				table.GuideRecord _gNextRecord = TableManager.Instance.guide_.GetRecord(TableMetaInfo.GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID+1));
				// A next step with empty guide_ui is shown in this same panel; each fade flag is
				// true when that part differs, and SamePos treats null lists as different.
				if(null != _gNextRecord && string.Empty == _gNextRecord.guide_ui)
				{
					bool fingerFade = !SamePos(_gNextRecord.click_pos, _guideRecord.click_pos);
					bool dialogueFade = ! (_gNextRecord.dialog_pos == _guideRecord.dialog_pos);
					bool dialogueTitleFade = _gNextRecord.dialogue_title != _guideRecord.dialogue_title;
					bool coverFade = !SamePos(_gNextRecord.light_area, _guideRecord.light_area);
					// StepID must advance before StartGuide, which reads the record for the new
					// step.
					GuideManager.Instance.StepID++;
					
					if(GuideManager.Instance.lineUpHeroDragGuide)
						coverObj.SetActive(false);
					
					StartCoroutine(StartGuide(false, fingerFade, dialogueFade, coverFade, dialogueTitleFade));
				}
				else
				{
					// GuideIDs from 0 to guide_force_ count minus 1 count as forced guides; these
					// close only when close_guide is non-zero, and a value of 2 also opens
					// GuideColliderPanel.
					if (GuideManager.Instance.GuideID <= TableManager.Instance.guide_force_.RecordList.Count - 1 && _guideRecord.close_guide != 0) {
						GuideManager.Instance.StepID++;
						Show = false;
						if(_guideRecord.close_guide == 2)
							GuideColliderPanel.Open();
					}
					else
					{
						// For later guide IDs the panel closes when there is no next step or the
						// next step needs its own UI; only a missing next step finishes the guide.
						if(GuideManager.Instance.GuideID > TableManager.Instance.guide_force_.RecordList.Count - 1)
						{
							if(null == _gNextRecord || (null != _gNextRecord && string.Empty != _gNextRecord.guide_ui))
							{
								if(null == _gNextRecord)
								{
									GuideManager.Instance.FinishNormalGuide();
								}
								GuideManager.Instance.StepID++;
								Show = false;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Called after a follow-up operation; looks up the live GuidePanel, advances StepID, then
		/// reopens the panel when close_guide is 0 or hides it otherwise.
		/// </summary>
		void OpFinish()
		{
			GuidePanel _gp = UIManager.Instance.GetPanel<GuidePanel>(null);
			if(_gp)
			{
				_gp.obj_skip_collider.SetActive(false);
				table.GuideRecord _guideRecord = TableManager.Instance.guide_.GetRecord(TableMetaInfo.GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
				if(_guideRecord!=null && _guideRecord.close_guide == 0)
				{
					GuideManager.Instance.StepID++;
					UIManager.Instance.GetPanel<GuidePanel>(null).Open();
				}
				else
				{
					GuideManager.Instance.StepID++;
					Show = false;
				}
			}
		}

		/// <summary>
		/// Element-by-element equality; null on either side or differing counts give false, so
		/// [10,20] vs [10,20] is true and [10,20] vs [10] is false.
		/// </summary>
		bool SamePos(List<int> a, List<int> b)
		{
			if(null == a || null == b)
			{
				return false;
			}
			if(a.Count != b.Count)
			{
				return false;
			}
			for(int i = 0; i < a.Count; i++)
			{
				if(a[i] != b[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Hides every overlay part and turns on the full-screen collider so nothing can be tapped
		/// while the next step loads.
		/// </summary>
		void ResetUI()
		{
			center = null;
			updateUI = false;
			tx_full_cover.gameObject.SetActive(false);
			obj_part_cover.gameObject.SetActive(false);
			tf_dialogue_part.gameObject.SetActive(false);
			tf_pointer.gameObject.SetActive(false);
			bc_cover_collider.enabled = true;
			obj_skip_collider.SetActive(false);
			obj_full_collider.gameObject.SetActive(true);
		}
		
		/// <summary>
		/// Runs the real sequence through StartCoroutineEx so an exception inside it is logged with
		/// the guide and step IDs instead of escaping.
		/// </summary>
		IEnumerator StartGuide(bool ifPanelOpen = false, bool fingerFade = false, bool dialogueFade = false, bool coverFade = false, bool dialogueTitleFade = false)
		{
			CoroutineEx guideRoutine = this.StartCoroutineEx(InternalStartGuide(ifPanelOpen, fingerFade, dialogueFade, coverFade, dialogueTitleFade));
			yield return guideRoutine.coroutine;
			try
			{
				guideRoutine.CheckError();
			}
			catch(Exception e)
			{
				Debug.LogError(string.Format("Guide Error at id:{0} step:{1}", GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
				Debug.LogException(e);
			}
		}

		IEnumerator InternalStartGuide(bool ifPanelOpen = false, bool fingerFade = false, bool dialogueFade = false, bool coverFade = false, bool dialogueTitleFade = false)
		{
			// In battle, timers are paused for every step, and battle time as well only when Open
			// passed stopGame.
			if(GlobalVars.Instance.sceneState == eSceneState.kBattle)
			{
				if(stop_game)
					BattleTimeManager.Instance.pause = true;
				if(!BattleTimeManager.Instance.pauseTimers) BattleTimeManager.Instance.pauseTimers = true;
			}
			
			
			table.GuideRecord _guideRecord = TableManager.Instance.guide_.GetRecord(TableMetaInfo.GuideMeta.get_map_key(GuideManager.Instance.GuideID, GuideManager.Instance.StepID));
			
			if(null == _guideRecord)
			{
				Show = false;
				yield break;
			}
			ResetUI();
			
			GuideWaitForPanels _guideWaitForPanels = GuideManager.Instance.waitForPanels;
			
			// Blocks until every awaited panel has closed or the wait times out; Clear then resets
			// it for the next step.
			while(false == _guideWaitForPanels.allClosed && false == _guideWaitForPanels.timeout)
			{
				yield return null;
			}
			_guideWaitForPanels.Clear();
			UIManager.Instance.ClosePanel<LineUpFateActivePanel> ();



			// Runs in parallel and keeps listed panels shut until the step changes.
			if (_guideRecord.keep_closing_panels.Count > 0)
			{
				StartCoroutine(KeepClosingPanels(_guideRecord.keep_closing_panels));
			}
			
			// delay_time is in milliseconds and waited in real time, e.g. 1500 gives 1.5 s; it is
			// skipped while battle time is paused.
			if(_guideRecord.delay_time > 0 && (!BattleTimeManager.Instance.pause))
			{

				yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(_guideRecord.delay_time / 1000.0f));	
			}

			// Stored before the anchor search so Update and UpdateGuidePanel lay out from this
			// record.
			editorData = _guideRecord;

			if(_guideRecord.light_anchor != string.Empty)
			{
				float timeCount = 0;
				// Polls every frame until the anchor exists, then waits until it is active and its
				// collider, if any, is enabled.
				while(null == center)
				{
					center = GuideAnchorPoint.Find(_guideRecord.light_anchor);

					if(null != center)
					{
						BoxCollider bc = center.GetComponent<BoxCollider>();
						if(null == bc)
						{
							Debug.LogError(string.Format("Guide Error, collider missing => id:{0}, step:{1}, anchor:{2}", GuideManager.Instance.GuideID, GuideManager.Instance.StepID, _guideRecord.light_anchor));
						}
						GameObject centerObj = center.gameObject;
						while(!centerObj.activeInHierarchy || (null != bc && !bc.enabled))
						{
							// For non-forced guides both waits add elapsed time to one counter;
							// past guideLockTime seconds the panel is hidden, but the coroutine
							// keeps polling.
							if(!GuideManager.Instance.IfForceGuideProcessing)
							{
								timeCount += Time.deltaTime;
								if(timeCount > guideLockTime)
								{
									Show = false;
								}
							}
							yield return null;
						}
					}
					if(!GuideManager.Instance.IfForceGuideProcessing)
					{
						timeCount += Time.deltaTime;
						if(timeCount > guideLockTime)
						{
							Show = false;
						}
					}
					yield return null;
				}
				updateUI = true;
			}

			GameObject fx = null;
			// The effect is loaded and kept for fx_life_time seconds of scaled time, then
			// deactivated; a failed load skips the wait.
			if(null != _guideRecord.fx && _guideRecord.fx.Length > 0)
			{
				ResourceManager.OnLoadAsset cb = (name, prefab) =>
				{
					if(null != prefab)
					{
						fx = UICommon.InstantiatePrefabToHolder(prefab as GameObject, this.transform);
					}
				};
				yield return StartCoroutine(ResourceManager.LoadAsset(_guideRecord.fx, ResourceManager.AssetType.Effect, cb, null, null, true));
				if(null != fx)
				{
					yield return new WaitForSeconds(_guideRecord.fx_life_time);
					fx.SetActive(false);
				}
			}
			
			
			UpdateGuidePanel(center);
			
			// A fresh open or a delayed step fades the whole panel in; otherwise only the parts
			// that changed from the previous step fade.
			if(ifPanelOpen || _guideRecord.delay_time > 0)
			{
				ta_panel.ResetToBeginning();
				ta_panel.Play(true);
			}
			else
			{
				if(fingerFade)
				{
					
					ta_finger.ResetToBeginning();
					ta_finger.Play(true);
				}
				if(coverFade)
				{
					
					ta_cover.ResetToBeginning();
					ta_cover.Play(true);
				}
				// When the dialogue box stays in place, only its text fades, and the title too if
				// it changed.
				if(dialogueFade)
				{
					ta_dialogue.ResetToBeginning();
					ta_dialogue.Play(true);
				}
				else
				{
					ta_dialogue_text.ResetToBeginning();
					ta_dialogue_text.Play(true);
					if(dialogueTitleFade)
					{
						ta_dialogue_title.ResetToBeginning();
						ta_dialogue_title.Play(true);
					}
				}
			}
			
			// Only show_step 0 gets the skip collider; the full-screen collider blocks all taps
			// when there is no lit area.
			obj_skip_collider.SetActive(0 == _guideRecord.show_step);
			obj_full_collider.gameObject.SetActive(! (_guideRecord.light_area.Count == 4));
			
			// The in-step operation runs with no completion callback, so it never advances the
			// step.
			if(_guideRecord.op_in_guide != string.Empty)
			{
				UIManager.Instance.StartCoroutine(HyperlinkSystem.GuideOp.JumpFunctionByCoroutine(_guideRecord.op_in_guide, null));
			}
		}
		
		/// <summary>
		/// Lays out cover, finger, alpha and dialogue from editorData in that order; SetFingerPos
		/// reads the hole position SetCover just wrote.
		/// </summary>
		public void UpdateGuidePanel(Transform center)
		{			
			SetCover(editorData.light_area, editorData.click_cover, center, false);
			SetFingerPos(editorData);
			SetCoverAlpah(editorData.cover_alpha / 255.0f);
			SetDialogue(editorData.dialog_pos, editorData.dialogue_title, editorData.dialogue_text);
			if(tx_cover_center[1].gameObject.activeSelf)
			{
				ani_blink.Play();
			}
		}
		
		/// <summary>
		/// lightPos must hold exactly four values or a full cover is used. They act as extents
		/// left, down, right and up from the anchor: [100,40,60,40] shifts the hole 20 left and
		/// gives a 160 by 80 hole.
		/// </summary>
		private void SetCover(List<int> lightPos, int coverType, Transform center, bool turnLayOut)
		{
			if(lightPos.Count == 4)
			{
				tx_full_cover.gameObject.SetActive(false);
				obj_part_cover.gameObject.SetActive(true);
				
				if(center == null)
				{
					wd_center.transform.localPosition = Vector3.zero;
				}
				else
				{
					wd_center.transform.position = center.position;
				}
				// Offset is half the difference of the opposite extents, added after the anchor's
				// position is applied.
				wd_center.transform.localPosition = new Vector3((int)wd_center.transform.localPosition.x + (lightPos[2] - lightPos[0]) / 2, (int)wd_center.transform.localPosition.y + (lightPos[3] - lightPos[1]) / 2, 0);
				if(turnLayOut)
				{
					wd_center.transform.localPosition = new Vector3(- wd_center.transform.localPosition.x, wd_center.transform.localPosition.y, 0);
				}
				
				Vector3 lp = wd_center.transform.localPosition;
				
				//中心框洞的大小
				wd_center.width = (int)((lightPos[2] + lightPos[0]) / 2.0f) * 2;
				wd_center.height = (int)((lightPos[3] + lightPos[1]) / 2.0f) * 2;
				
				int screenWidth = UICommon.UIWidth;
				int screenHeight = UICommon.UIHeight;
				
				//上边
				tx_cover_top.height = (screenHeight / 2) - wd_center.height / 2 - (int)lp.y+ 20;
				tx_cover_top.width = screenWidth + 40;
				tx_cover_top.cachedTransform.localPosition = new Vector3(0, (screenHeight / 2) + 20, 0);
				
				//下边
				tx_cover_bottom.height = (screenHeight / 2) - wd_center.height / 2 + (int)lp.y + 20;
				tx_cover_bottom.width = screenWidth + 40;
				tx_cover_bottom.cachedTransform.localPosition = new Vector3(0, -(screenHeight / 2) - 20, 0);
				
				//左边
				tx_cover_left.transform.localPosition = new Vector3((-screenWidth / 2) - 20, (int)lp.y, 0);
				tx_cover_left.width = (screenWidth / 2) - wd_center.width / 2 + (int)lp.x + 20;
				tx_cover_left.height = wd_center.height / 2 * 2;
				
				//右边
				tx_cover_right.transform.localPosition = new Vector3((screenWidth / 2) + 20, (int)lp.y, 0);
				tx_cover_right.height = wd_center.height / 2 * 2;
				tx_cover_right.width = (screenWidth / 2) - wd_center.width / 2 - (int)lp.x + 20;
				
				
				//中间洞口
				for(int i = 0; i < tx_cover_center.Length; i++)
				{
					tx_cover_center[i].transform.position = wd_center.transform.position;
					tx_cover_center[i].height = wd_center.height;
					tx_cover_center[i].width = wd_center.width;
					tx_cover_center[i].gameObject.SetActive(coverType == i);
				}
				tx_cover_center[0].gameObject.SetActive(true);
				tx_cover_center[0].height = wd_center.height;
				tx_cover_center[0].width = wd_center.width;
			}
			else
			{
				tx_full_cover.gameObject.SetActive(true);
				obj_part_cover.gameObject.SetActive(false);
			}
		}
		
		//设置对话
		private void SetDialogue(int pos, string title, string dic)
		{
			// The dialogue field is a string table key; <N> becomes the player's name and a
			// literal backslash-n becomes a line break.
			string text = Table.StringTable.getValue(dic);
			if(text.Contains("<N>")) 
			{
				text = text.Replace("<N>",UserManager.Instance.DynamicInfo.name);
			}
			if(text != string.Empty)
			{
				tf_dialogue_part.gameObject.SetActive(true);
				lb_dialogue.text = text.Replace("\\n", "\n");
				lb_dialogue_title.text = title;
				// Without a title the text is left-pivoted in the centre slot; with one it is
				// top-left-pivoted in the lower slot under the title.
				lb_dialogue.pivot = ( string.Empty == title) ?  UIWidget.Pivot.Left :  UIWidget.Pivot.TopLeft;
				lb_dialogue.transform.localPosition = (string.Empty == title) ? tf_text_center_pos.localPosition : tf_text_bottom_pos.localPosition;
				// pos indexes tf_dialogue_pos directly, so it must be a valid index into that
				// array.
				tf_dialogue_part.localPosition = tf_dialogue_pos[pos].localPosition;
			}
			else
			{
				tf_dialogue_part.gameObject.SetActive(false);
			}
		}
		
		//设置手指位置
		private void SetFingerPos(table.GuideRecord record)
		{
			// click_pos needs exactly two values, an offset from the hole centre; any other count
			// hides the pointer.
			if(record.click_pos.Count == 2)
			{
				tf_pointer.gameObject.SetActive(true);
				
				// Drag steps (show_step 2) show the drag animation and hide the tapping finger.
				mGuideFinger.gameObject.SetActive(false == (2 == record.show_step));
				
				mGuideDraging.gameObject.SetActive(2 == record.show_step);
				
				Vector3 centerPivot = wd_center.transform.localPosition;
				
				Transform dirPoint = tf_pointer_dr_pos;
				// The pointer sits at hole centre plus click_pos plus 50 on each axis, e.g. centre
				// (0,0) and click_pos [30,-10] give (80,40).
				tf_pointer.localPosition = new Vector3(centerPivot.x + record.click_pos[0] + 50, centerPivot.y + record.click_pos[1] + 50, 0);
				
				// The pointer's side of the hole picks which preset position and rotation the
				// finger copies: above the centre picks the dl or dr preset, otherwise the l or r
				// preset.
				if(tf_pointer.position.y > wd_center.transform.position.y)
				{
					dirPoint = tf_pointer.position.x < wd_center.transform.position.x ? tf_pointer_dl_pos : tf_pointer_dr_pos;
				}
				else
				{
					dirPoint = tf_pointer.position.x < wd_center.transform.position.x ? tf_pointer_l_pos : tf_pointer_r_pos;
				}
				
				
				tf_pointer_pos.localPosition = dirPoint.localPosition;
				tf_pointer_pos.localEulerAngles = dirPoint.localEulerAngles;
				if(2 == record.show_step && ! SetFingerAngle)
				{
					mGuideDraging.transform.localPosition = new Vector3(record.click_pos[0], record.click_pos[1], 0);
				}
			}
			else
			{
				tf_pointer.gameObject.SetActive(false);
			}
		}
		
		//遮罩Alpha
		private void SetCoverAlpah(float alpha)
		{
			Color tcolor = new Color(1, 1, 1, alpha);
			tx_cover_left.color = tcolor;
			tx_cover_right.color = tcolor;
			tx_cover_top.color = tcolor;
			tx_cover_bottom.color = tcolor;
			tx_cover_center[0].color = tcolor;
			tx_full_cover.color = tcolor;
		}
		
		private bool MirrorLayOut(table.GuideRecord guideRecord)
		{
			return false;
		}
		
		/// <summary>
		/// stopGame is kept for InternalStartGuide and OnInvisible; passing true to StartGuide
		/// fades the whole panel in.
		/// </summary>
		public void Open(bool stopGame = false)
		{
			stop_game = stopGame;
			Show = true;
			StartCoroutine(StartGuide(true));
		}
		
		/// <summary>
		/// Shows the panel without starting any step.
		/// </summary>
		public void Edit()
		{
			Show = true;
		}
		
		/// <summary>
		/// Counts real time, so the wait is unaffected by Time.timeScale.
		/// </summary>
		IEnumerator WaitForSecondsIgnoreTimeScale(float timeout)
		{
			float time = Time.realtimeSinceStartup;
			while(Time.realtimeSinceStartup - time < timeout)
			{
				yield return null;
			}
		}

		IEnumerator ForbidTouch()
		{
			while (true) {
				if (InputSystem.enabled) InputSystem.enabled = false;
				yield return null;
			}
		}

		/// <summary>
		/// Unknown names are dropped; naming UserUpgradeCommonPanel also turns off the pending
		/// level-up display.
		/// </summary>
		IEnumerator KeepClosingPanels(List<string> panelNames)
		{
			List<System.Type> panelTypes = new List<System.Type>();
			for(int i = 0; i < panelNames.Count; i++)
			{
				System.Type _t = PanelCollection.Instance.PanelType(panelNames[i]);
				if(null != _t)
				{
					panelTypes.Add(_t);
				}

				if(_t == typeof(UserUpgradeCommonPanel) ) {
					UserManager.Instance.IsNeedShowLevelUp = false;
				}
			}
			// Guide and step are captured once, so the loop closes the panels each frame until
			// either ID changes.
			int guideId = GuideManager.Instance.GuideID;
			int stepId = GuideManager.Instance.StepID;
			if(panelTypes.Count > 0)
			{
				while(guideId == GuideManager.Instance.GuideID && stepId == GuideManager.Instance.StepID)
				{
					for(int i = 0; i < panelTypes.Count; i++)
					{
						UIManager.Instance.ClosePanel(panelTypes[i]);
					}
					yield return null;
				}
			}
		}
	}

}
