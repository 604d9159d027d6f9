/*
 * Runs the in-battle settings and pause panel. Open refuses to show when input is already off or
 * time is already paused; otherwise it fills in the stage title, win condition and star
 * conditions. Showing the panel pauses battle time and input, and hiding it resumes them. Toggles
 * write the map and team layout and the skill-camera option to shared disk data and save at once.
 * Abandon confirms through a popup before quitting the battle.
 */
using System.Collections.Generic;
using UnityEngine;

using DorneLix.Table;
using DorneLix.Evteno;
using DorneLix.UI.Battle;
using table;

namespace DorneLix.UI
{
	class FightSetPanel : Panel
	{

		[System.Serializable]
		public class StageEvalute
		{
			public GameObject obj;
			public UISprite sp_star_get;
			public UISprite sp_star_fail;
			public UILabel lb_desc;

			public void Clear()
			{
				obj.SetActive(false);
				sp_star_fail.gameObject.SetActive(false);
				sp_star_get.gameObject.SetActive(false);
			}
		}

		public GameObject obj_abandon_btn;
		public GameObject obj_cancel_btn;
		public UIToggle tg_map_left;
		public UIToggle tg_map_right;
		public UIToggle tg_team_left;
		public UIToggle tg_team_right;
		public UILabel lb_win_condition;
		public UILabel lb_title;
		public UIToggle tg_cast_skill_camera;

		public GameObject obj_none_bg;
		public StageEvalute[] stage_evalute;

		/// <summary>
		/// Set by Open when something else already paused the game, so hiding this panel does not
		/// resume it.
		/// </summary>
		private bool exception = false;

        #region Logic

		public void OnBattlePanelSettingChange(UIToggle toggle, UILabel label)
        {
			if (toggle.value)
			{
				// The toggle's object name must read Part_Habit; both parts are parsed as enum
				// names.
				string[] groupName = toggle.gameObject.name.Split('_');
				var part = Util.EnumCvt<BattlePanelLayout.Part>.Get(groupName[0], true);
				var habit = Util.EnumCvt<BattlePanelLayout.Habit>.Get(groupName[1], true);
				var layout = BattlePanelLayout.data.battle_panel_layout;
				// The stored layout array is indexed by Part and holds a Habit value; it is saved,
				// then reloaded so listeners see the new layout.
				layout[(int)part] = (int)habit;
				DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.ShareGlobal);
				BattlePanelLayout.ReloadLayout();
			}

			// Runs for both the on and the off call, dimming an unchosen option's label to 30%
			// alpha.
			Color c = label.color;
			c.a = toggle.value ? 1.0f : 0.3f;
			label.color = c;
	    }

		public void OnCastSkillCameraSettingChange(UIToggle toggle)
		{
			ShareGlobal.disk_share_global_.cast_skill_camera = toggle.value;
			DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.ShareGlobal);
		}
        #endregion
        #region Base
        protected override void OnEventSetup()
		{
			UIEventListener.Get(obj_abandon_btn).onClick = delegate(GameObject go) {
				Abandon();
			};

			UIEventListener.Get(obj_cancel_btn).onClick = delegate(GameObject go) {
				Show = false;
			};

			// Each left/right pair gets its own toggle group so the two pairs switch
			// independently.
			int group = GenTabGroupValue();
			tg_map_left.group = tg_map_right.group = group;

			group = GenTabGroupValue();
			tg_team_left.group = tg_team_right.group = group;

		}

		protected override void OnVisible()
		{
			Evteno.XInput.InputSystem.enabled = false;
			BattleTimeManager.Instance.pause = true;

			//战斗相关
			var layout = BattlePanelLayout.data.battle_panel_layout;
			// Layout 0 for the map means left; layout 1 for the team means left. Each right toggle
			// mirrors its left one.
			tg_map_left.value = layout[0] == 0;
			tg_map_right.value = !tg_map_left.value;
			tg_team_left.value = layout[1] == 1;
			tg_team_right.value = !tg_team_left.value;

			tg_cast_skill_camera.value = ShareGlobal.disk_share_global_.cast_skill_camera;
		}

		protected override void OnInvisible()
		{
			if (!exception)
			{
				BattleTimeManager.Instance.pause = false;
				Evteno.XInput.InputSystem.enabled = true;
			}
		}
		#endregion
		public void Open()
		{
			// Computed before the panel changes anything, so it reflects a pause from elsewhere.
			exception = (!Evteno.XInput.InputSystem.enabled || BattleTimeManager.Instance.pause);
			if (exception)
			{
				Show = false;
				return;
			}
			lb_win_condition.gameObject.SetActive(true);
			lb_win_condition.text = StringTable.getValue(BattleSceneManager.Instance.BattleStage().TBStage.desc_aim);
			lb_title.text = StringTable.getValue(BattleSceneManager.Instance.BattleStage().TBStage.name);
			FreshData();
			Show = true;

		}


		void Abandon()
		{
			if (GuideManager.Instance.IfForceGuideProcessing)
			{
				UIManager.Instance.Notice(DorneLix.Locale.Text.guide_abandon_str);
				return;
			}

			var btns = new List<PopupWindowPanel.BtnSetup>();

			// The close button only dismisses the popup.
			btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.lineup_skill_learn_close,
			     delegate(GameObject btn) {
				return;
			}));

			btns.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.abandon_str,
			     delegate(GameObject btn) {
				OnAbandonClick(btn);
			}));

			string abandonStr = null;
			// For stage type 9 with an infinite controller, the message shows its score cut to an
			// integer.
			if (BattleSceneManager.Instance.battleConfig.stageType == (proto.StageType)9 && Evteno.SceneWidgets.SceneWidgetManager.Instance.infiniteController != null)
				abandonStr = string.Format(DorneLix.Locale.Text.abandon_infinite_str, (int)Evteno.SceneWidgets.SceneWidgetManager.Instance.infiniteController.score);
			else
				abandonStr = DorneLix.Locale.Text.abandon_fight_str;

			UIManager.Instance.PopupWindow(null,
			                               abandonStr, 
			                               btns);		
		}

		void OnAbandonClick(GameObject go)
		{
			Show = false;
			BattlefieldManager.Instance.Quit();
		}
		
		void FreshData()
		{
			var stage = BattleSceneManager.Instance.BattleStage();
		
			// Every row is hidden first so rows beyond the stage's count stay hidden.
			for (int i = 0; i < stage_evalute.Length; ++i) {
				stage_evalute[i].Clear();
			}
		
			int count = 0;
			for (int i = 0; i < stage.TBStage.evalute_id.Count; ++i)
			{
				// Stops at whichever runs out first: the stage's evaluation ids or the rows in
				// stage_evalute.
				if (i >= stage_evalute.Length)
					break;
			
				var evalute = BattlefieldManager.Instance.battleEvaluation.Get(i);
				// A missing evaluation stops the loop, so later rows stay hidden even if more ids
				// follow.
				if (evalute == null)
					break;


				stage_evalute[i].obj.SetActive(true);
				count ++;

				stage_evalute[i].lb_desc.text = evalute.desc;

				BattleLogic.StageEvaluteResult result = BattleLogic.StageEvaluteResult.kEmpty;
				if (stage.IsStarGet(i))
				{
					result = BattleLogic.StageEvaluteResult.KGet;
				}
				else
					result = evalute.conditionMet ? BattleLogic.StageEvaluteResult.kSucceed : BattleLogic.StageEvaluteResult.KFail;
			
				// A condition met now but not yet earned as a star shows neither star sprite.
				if (result == BattleLogic.StageEvaluteResult.KFail)
				{
					stage_evalute[i].sp_star_fail.gameObject.SetActive(true);
				}
				else if (result == BattleLogic.StageEvaluteResult.KGet)
				{
					stage_evalute[i].sp_star_get.gameObject.SetActive(true);
				}
			}
			// The empty background appears only when no row was shown.
			obj_none_bg.SetActive(count == 0);
		}
	}
}
