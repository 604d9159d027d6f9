/*
 * Drives one stage marker on the explore map from its ExploreStage data. The map view calls Init
 * after instantiating the prefab. The StagePoint overrides then report visibility and whether the
 * point takes part in the step reveal. RefreshShow picks the unfinished, finished or used-up look,
 * plays the first-open and star-gain animations when shown on the step path, and clears the
 * one-shot IsFirstOpen and IsStarChanged flags. A click either starts a boss battle directly or
 * opens the stage detail panel.
 */
using System.Collections;
using System.Collections.Generic;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI.Explore
{
    public class ExploreStagePoint : StagePoint
    {
	public GameObject obj_unfinished = null;

	public GameObject obj_finished = null;

	public GameObject obj_unused = null;

	public UISprite[] tg_stage_stars;

	public GameObject[] obj_stage_stars;

	public Animation anim_first_open;
	public EffectPoint ep_first_open;

	public UISprite sp_output_tips_icon;
	public UISprite sp_output_bg;
        public EffectPoint ep_continue;

	/// <summary>
	/// This is the target in the map panel that collected stars fly toward. It stays null unless
	/// the explore map panel was visible when Init ran, and in that case PlayStarPlay skips the
	/// flight.
	/// </summary>
	private GameObject get_star_to_position;
	private ExploreMapPanel explore_map_panel;

        private ExploreMap map_data_;
	private ExploreStage stage_data_;

	/// <summary>
	/// Both state objects start hidden, and RefreshShow turns on the matching one. The click
	/// handler is attached once here, on the marker's own object.
	/// </summary>
	private void Awake()
	{
	    obj_unfinished.gameObject.SetActive(false);
	    obj_finished.gameObject.SetActive(false);

	    UIEventListener.Get(this.gameObject).onClick += OnStageIconClick;
	}

	public void Init(ExploreMap map_data, ExploreStage stage_data, UIPanel effect_panel)
	{
            ep_first_open.SetParticalPanel(effect_panel);
            ep_continue.SetParticalPanel(effect_panel);

	    stage_data_ = stage_data;
            map_data_ = map_data;

	    // The panel is looked up only while the explore map panel is visible. A point initialised
	    // at any other time has neither the panel reference nor the star target.
	    if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
	    {
		explore_map_panel = UIManager.Instance.GetPanel<ExploreMapPanel>();
		if (explore_map_panel != null)
		{
		    get_star_to_position = explore_map_panel.get_star_to_position;
		}
	    }
	}

        public ExploreStage StageData
        {
            get { return stage_data_; }
            set { stage_data_ = value; }
        }

	/// <summary>
	/// Deleted or missing stages are hidden, open stages are shown normally, and every other stage
	/// is shown gray.
	/// </summary>
	public override VisableState IsVisible()
	{
	    if (stage_data_ == null || stage_data_.IsDelete)
	    {
		return VisableState.Hide;
	    }

	    if (stage_data_.IsOpen)
	    {
		return VisableState.Open;
	    }

	    return VisableState.Gray;
	}

	/// <summary>
	/// A stage joins the step reveal when it is newly opened or its star count changed. Only the
	/// newly opened case also animates the path, as IsNeedShowStepAnimation shows.
	/// </summary>
	public override bool IsNeedShowOnStepPath()
	{
	    if (stage_data_ == null)
	    {
		return false;
	    }
	    return stage_data_.IsFirstOpen || stage_data_.IsStarChanged;
	}

	public override bool IsNeedShowStepAnimation()
	{
	    if (stage_data_ == null)
	    {
		return false;
	    }
	    return stage_data_.IsFirstOpen;
	}

	public override IEnumerator RefreshShow(bool show_on_step)
	{
	    // The object is deactivated first, so a deleted or missing stage stays hidden after the
	    // early exit.
	    gameObject.SetActive(false);
	    if (stage_data_ == null || stage_data_.IsDelete)
	    {
		yield break;
	    }
	    gameObject.SetActive(true);

	    // The collider is enabled again on every refresh because earlier refreshes may have
	    // disabled it for locked or used-up stages.
	    GetComponent<BoxCollider>().enabled = true; // enable

	    if (!stage_data_.Finish)
	    {
		obj_unfinished.gameObject.SetActive(true);
		obj_finished.gameObject.SetActive(false);
                if (obj_unused != null)
                {
                    obj_unused.SetActive(false);
                }
                sp_output_bg.gameObject.SetActive(false);

		// Locked stages are drawn gray, static and not clickable. So are newly opened stages shown
		// outside the step reveal, because the flags are not cleared then. Such a stage gets its
		// colour only once its reveal plays.
		if (!stage_data_.IsOpen || (stage_data_.IsFirstOpen && !show_on_step))
		{
		    UISprite[] icon_list = obj_unfinished.transform.GetComponentsInChildren<UISprite>();
		    if (icon_list != null)
		    {
			for (int i = 0;i < icon_list.Length;i++)
			{
			    icon_list[i].color = UICommon.GrayPicColor;
			}
		    }

		    Animation[] animation_list =  obj_unfinished.transform.GetComponentsInChildren<Animation>();
		    if (animation_list != null)
		    {
			for (int i = 0;i < animation_list.Length;i++)
			{
			    animation_list[i].enabled = false;
			}
		    }

		    ep_continue.gameObject.SetActive(false);
		    GetComponent<BoxCollider>().enabled = false; // disable
		}
		else
		{
		    UISprite[] icon_list = obj_unfinished.transform.GetComponentsInChildren<UISprite>();
		    if (icon_list != null)
		    {
			for (int i = 0;i < icon_list.Length;i++)
			{
			    icon_list[i].color = UICommon.ColorPicColor;
			}
		    }

		    Animation[] animation_list =  obj_unfinished.transform.GetComponentsInChildren<Animation>();
		    if (animation_list != null)
		    {
			for (int i = 0;i < animation_list.Length;i++)
			{
			    animation_list[i].enabled = true;
			}
		    }

		    // continue animation
		    ep_continue.SetEffectName("effect_UI@guanqiatubiaochixu");
		    ep_continue.gameObject.SetActive(true);
		    GetComponent<BoxCollider>().enabled = true; // enable
		}

		if (show_on_step && stage_data_.IsFirstOpen)
		{		    
		    this.anim_first_open.Play();
		    ep_first_open.gameObject.SetActive(true);

		    // The flag is cleared before the wait, so the first-open animation plays only once
		    // even if the coroutine is stopped partway through.
		    stage_data_.IsFirstOpen = false;

		    while (anim_first_open.isPlaying)
		    {
			yield return null;
		    }
		}
		else
		{
		    ep_first_open.gameObject.SetActive(false);
		}
	    }
	    else
	    {
		obj_unfinished.gameObject.SetActive(false);
		obj_finished.gameObject.SetActive(true);
		if (obj_unused != null)
		{
		    obj_unused.SetActive(false);
		}
		ep_continue.gameObject.SetActive(false);

		// Stars up to StarNum are enabled but kept transparent here. For example, StarNum 2 with
		// three sprites enables the first two at alpha 0. Either the star animation or the else
		// branch below then makes them visible.
		int star = stage_data_.StarNum;
		for (int i = 0;i < tg_stage_stars.Length;i++)
		{
		    tg_stage_stars[i].alpha = 0;
		    if (star >= (i + 1))
		    {
			tg_stage_stars[i].gameObject.SetActive(true);
		    }
		    else
		    {
			tg_stage_stars[i].gameObject.SetActive(false);
		    }
		}

		if (show_on_step && stage_data_.IsStarChanged)
		{		    
		    // Stars pop in one after another before the flag is cleared. A watershed stage then
		    // flies its stars to the panel target and switches to the used-up look with clicks
		    // disabled.
		    yield return StartCoroutine(PlayStarAnimation());
		    stage_data_.IsStarChanged = false;

		    if (stage_data_.StageForm == ExploreStageForm.ExploreStageForm_Watershed && obj_unused != null)
		    {
			yield return StartCoroutine(PlayStarPlay());
			obj_finished.SetActive(false);
			obj_unused.SetActive(true);
			BoxCollider box = GetComponent<BoxCollider>();
			if (box != null)
			{
			    box.enabled = false;
			}
		    }

		    // The panel's reward progress is refreshed only after the star change has played, so
		    // the bar moves after the stars do.
		    if (explore_map_panel != null)
		    {
			explore_map_panel.ShowAwardSliderProgress(this.map_data_);
		    }
		}
		else
		{
		    // Without the animation, the earned stars are simply made opaque, and a finished
		    // watershed stage goes straight to the used-up look.
		    for (int i = 0;i < tg_stage_stars.Length;i++)
		    {
			if (star >= (i + 1))
			{
			    tg_stage_stars[i].alpha = 1;
			}
		    }
		    if (stage_data_.StageForm == ExploreStageForm.ExploreStageForm_Watershed && obj_unused != null)
		    {
			obj_finished.SetActive(false);
			obj_unused.SetActive(true);
			BoxCollider box = GetComponent<BoxCollider>();
			if (box != null)
			{
			    box.enabled = false;
			}
		    }
		}
	    }

	    // The output tip shows only outside the step reveal. It appears for open stages that are
	    // not in the used-up look and whose stage data returns a tip icon. The background sprite
	    // changes only when a path also comes back.
	    if (!show_on_step)
	    {
		sp_output_bg.gameObject.SetActive(false);
		if (obj_unused == null || !obj_unused.activeSelf)
		{
		    if (stage_data_.IsOpen)
		    {
			string bg_path = null;
			string output_tips_icon = stage_data_.Stage.GetStageOutputTipsIcon(out bg_path);
			if (output_tips_icon != null)
			{
			    sp_output_bg.gameObject.SetActive(true);
			    sp_output_tips_icon.spriteName = output_tips_icon;
			    sp_output_tips_icon.MakePixelPerfect();
			    if (bg_path != null)
			    {
				sp_output_bg.spriteName = bg_path;
				sp_output_bg.MakePixelPerfect();
			    }
			}
		    }
		}
	    }
	    else
	    {
		// A step reveal clears both one-shot flags even when the branches above did not play their
		// animations, for example a finished stage that still has IsFirstOpen set.
		stage_data_.IsFirstOpen = false;
		stage_data_.IsStarChanged = false;
	    }
	}
	
	/// <summary>
	/// Returns false without opening anything for locked stages and for finished watershed stages.
	/// Otherwise it requests the detail panel asynchronously and returns true before the panel has
	/// opened.
	/// </summary>
	public bool OpenDetailPanel()
	{
	    // 不是开启状态的关卡	    
	    if (!stage_data_.IsOpen)
	    {
		return false;
	    }

	    // 水关且已完成
	    if (stage_data_.StageForm == ExploreStageForm.ExploreStageForm_Watershed && stage_data_.Finish)
	    {
		return false;
	    }

	    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<StageDetailPanel>(delegate(Panel p)
	    {
		StageDetailPanel detailPanel = p as StageDetailPanel;
		if (detailPanel)
		{
		    // 开启界面 参数: 关卡数据信息，开启界面类型
		    detailPanel.Open(stage_data_, LineUpType.LineUpType_Explore);
		}
	    }));

	    return true;
	}

	/// <summary>
	/// Boss stages skip the detail panel. The battle cache is set with the map type, section and
	/// stage before the challenge request is sent.
	/// </summary>
	public void OnStageIconClick(GameObject go)
	{
	    //打开关卡界面，转换成功的关卡直接战斗
	    if (stage_data_.StageForm == ExploreStageForm.ExploreStageForm_Boss)
	    {
		ExploreManager.Instance.BattleCache.Init((ExploreMapType)stage_data_.MapType, stage_data_.SectionIndex, stage_data_.StageIndex);
		ExploreManager.Instance.Send_MSG_CS_ExploreChallenge(stage_data_.SectionIndex, stage_data_.MapType, stage_data_.StageIndex, 0);
	    }
	    else
	    {
		OpenDetailPanel();
	    }
	}

	/// <summary>
	/// Hides every star, then makes each earned star opaque in order. It waits for each star's
	/// Animation to finish before moving on, so the stars appear one by one.
	/// </summary>
	private IEnumerator PlayStarAnimation()
	{
	    for (int i = 0;i < tg_stage_stars.Length;i++)
	    {
		tg_stage_stars[i].alpha = 0;
	    }
	    int star = stage_data_.StarNum;
	    for (int i = 0;i < tg_stage_stars.Length;i++)
	    {
		if (star >= (i + 1))
		{		    
		    tg_stage_stars[i].alpha = 1;
		    Animation anim = tg_stage_stars[i].gameObject.GetComponent<Animation>();		    
		    anim.Play();
		    while (anim.isPlaying)
		    {
			yield return null;
		    }
		}
	    }
	}

	/// <summary>
	/// Does nothing but yield once when there is no target. Otherwise, after a 0.2 s delay, each
	/// earned star gets a new TweenPosition toward the target, started 0.1 s apart. The code then
	/// waits for the last earned star's tween, hides all stars, and plays the panel's star effect.
	/// </summary>
	private IEnumerator PlayStarPlay()
	{
	    if (get_star_to_position != null)
	    {
		int star_num = stage_data_.StarNum;
		yield return new WaitForSeconds(0.2f);
		for (int i = 0;i < tg_stage_stars.Length;i++)
		{
		    if (star_num >= (i + 1))
		    {
			TweenPosition tween_position = tg_stage_stars[i].gameObject.AddComponent<TweenPosition>();
			if (tween_position != null)
			{
			    tween_position.from = tween_position.transform.localPosition;
			    Vector3 target_star_v3 = get_star_to_position.transform.position;
			    // The world-space target is converted into the star parent's local space, so it
			    // matches the local position used as from.
			    tween_position.to = tween_position.transform.parent.InverseTransformPoint(target_star_v3);			    			    

			    tween_position.style = UITweener.Style.Once;
			    tween_position.duration = 0.3f;
			    tween_position.PlayForward();
			    yield return new WaitForSeconds(0.1f);
			}
		    }
		}

		// Waiting on the last earned star is enough because its tween started last. For example,
		// with three sprites and StarNum 3 the loop waits on index 2 until that tween is no longer
		// enabled.
		if (star_num > 0 && tg_stage_stars.Length >= star_num)
		{
		    TweenPosition tween_position = tg_stage_stars[(star_num - 1)].gameObject.GetComponent<TweenPosition>();
		    if (tween_position != null)
		    {
			while (tween_position.enabled)
			{
			    yield return null;
			}
		    }
		}

		for (int i = 0;i < tg_stage_stars.Length;i++)
		{
		    tg_stage_stars[i].gameObject.SetActive(false);
		}

		explore_map_panel.star_effect.gameObject.SetActive(true);
		explore_map_panel.star_effect.Play();
	    }
	    yield return null;
	}
    }
}
