/*
 * Builds and refreshes the map of one explore chapter. Init loads a stage-point prefab under each
 * anchor in obj_stage_point_array, for as many stages as the map data holds, and prepares a hidden
 * line path for each anchor. RefreshShow then runs the base refresh, finds the last stage that is
 * open but unfinished, and scrolls the map to it. The background object follows the view's enable
 * state. Init must run before RefreshShow, which yields nothing while no map data is set.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI.Explore
{
    public class ExploreMapView : MapView
    {
	public GameObject bg_map;

	/// <summary>
	/// A caller sets this to false to skip the scroll to the current stage for one RefreshShow
	/// only, and RefreshShow resets it to true afterwards.
	/// </summary>
	[HideInInspector]
	public bool need_move_map = true;

	private ExploreMap map_data_;
        private int last_open_stage_index_ = 0;

	/// <summary>
	/// Declared with new to hide the base Awake, so the base setup is reached only through this
	/// explicit call.
	/// </summary>
	protected new void Awake()
	{
	    base.Awake();
	}

	/// <summary>
	/// bg_map is toggled together with this view, so the background shows only while the map is
	/// enabled. A missing reference is skipped.
	/// </summary>
	void OnEnable()
	{
	    if (bg_map != null)
	    {
		bg_map.SetActive(true);
	    }
	}

	void OnDisable()
	{
	    if (bg_map != null)
	    {
		bg_map.SetActive(false);
	    }
	}

        public void Init(ExploreMap map_data, UIScrollView map_scroll)
        {
	    Init(map_scroll);
	    map_data_ = map_data;

	    // Stage points from an earlier Init are destroyed first, so initialising again with
	    // another map leaves no stale points under the anchors.
	    if (stage_point_array != null)
	    {
		for (int i = 0;i < stage_point_array.Length;i++)
		{
		    if (stage_point_array[i] != null)
		    {
			ResourceManager.DestroyResource(stage_point_array[i].gameObject);
		    }
		}
		stage_point_array = null;
	    }

	    // The array is sized by the number of anchors. Filling stops at the first index past the
	    // table's stage count or with no stage data, which leaves the later slots null.
	    if (obj_stage_point_array.Length > 0)
	    {
		stage_point_array = new ExploreStagePoint[obj_stage_point_array.Length];
		for (int i = 0;i < obj_stage_point_array.Length;i++)
		{
		    if (i >= map_data_.TBMap.stage.Count)
		    {
			break;
		    }

		    ExploreStage stage_data = map_data_.GetStage(i);
		    if (stage_data == null)
		    {
			break;
		    }
		    UIPanel map_panel = transform.GetComponent<UIPanel>();
		    ResourceManager.LoadAssetSync(stage_data.Stage.TBStage.res, ResourceManager.AssetType.UI, delegate(string path, UnityEngine.Object retObj) {
			if (retObj != null)
			{
			    GameObject stagePointTemplate = retObj as GameObject;
			    // Each prefab is instantiated under its own anchor, given this view's UIPanel for
			    // its effects, and left inactive until a refresh decides how it shows.
			    GameObject stagePointObj = UICommon.InstantiatePrefabToHolder(stagePointTemplate, obj_stage_point_array[i].transform);  
			    ExploreStagePoint stagePoint = stagePointObj.GetComponent<ExploreStagePoint>();
			    stagePoint.Init(map_data, stage_data, map_panel);
			    stagePoint.gameObject.SetActive(false);
			    stage_point_array[i] = stagePoint;
			}
			else
			{
			    Debug.LogError(string.Format("load stage res failed|res={0}", stage_data.Stage.TBStage.res));			    
			}
		    }, "Stage", "GroupStagePoint");
		}
	    }

	    // A line path slot is created for every anchor, however many stage points loaded. Anchors
	    // without a "line" child keep a null entry.
	    step_path_list = new StepPath[obj_stage_point_array.Length];
	    // 初始化路线
	    for (int i = 0;i < obj_stage_point_array.Length;i++)
	    {
		Transform oTransLine = obj_stage_point_array[i].transform.FindChild("line");
		if (oTransLine == null)
		{
		    continue;
		}
		oTransLine.gameObject.SetActive(false);

		step_path_list[i] = new StepPath(StepPath.StepType.kLine);
		step_path_list[i].AddAnim(oTransLine.gameObject);
	    }
	}

	public ExploreMap MapData
	{
	    get { return map_data_; }
	}

	/// <summary>
	/// Returns null for an out-of-range index and also for a slot whose prefab never loaded.
	/// </summary>
	public ExploreStagePoint GetStagePoint(int index)
	{
	    if (index < 0 || index >= stage_point_array.Length)
	    {
		return null;
	    }
	    return (ExploreStagePoint)stage_point_array[index];
	}

	public override System.Collections.IEnumerator RefreshShow()
	{
	    if (map_data_ == null)
	    {
		yield break;
	    }

	    // The base refresh is stepped by hand and each of its yielded values is passed on, so this
	    // coroutine waits exactly as long as the base one before it picks the target stage.
	    IEnumerator base_refresh = base.RefreshShow();

	    while (base_refresh.MoveNext())
	    {
		yield return base_refresh.Current;
	    }

	    // A value of -1 means no stage is open and unfinished. The loop keeps overwriting, so the
	    // highest such index wins. For example, if stages 2 and 4 are both open and unfinished,
	    // the result is 4.
	    last_open_stage_index_ = -1;
	    for (int i = 0;i < obj_stage_point_array.Length;i++)
	    {
		ExploreStage stage_data = map_data_.GetStage(i);
		if (stage_data == null)
		{
		    continue;
		}

		if (stage_data.IsOpen && !stage_data.Finish)
		{
		    last_open_stage_index_ = i;
		}
	    }

	    MapScroll.ResetPosition();
	    if (need_move_map)
	    {
		MoveMap2Stage(last_open_stage_index_);
	    }
	    need_move_map = true;
	}

	/// <summary>
	/// Returns the anchor object, not the stage point, for the stage found by the last RefreshShow.
	/// Returns null when none was found.
	/// </summary>
	public GameObject GetLastOpenStage()
	{
	    if (last_open_stage_index_ < 0 || last_open_stage_index_ >= obj_stage_point_array.Length)
	    {
		return null;
	    }

	    return obj_stage_point_array[last_open_stage_index_];
	}

	public int last_open_stage_index
	{
	    get { return last_open_stage_index_; }
	}
    }
}
