/*
 * Lists the chapters of one explore map type in a scroll view and routes a chapter click either to
 * its reward panel or to the chapter's map. Open stores the map type and calls FreshData.
 * FreshData fetches maps by consecutive index until none is returned, and reuses or creates one
 * slot per map, keyed by that index as a string.
 */
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    sealed class ExploreSectionPanel : Panel
    {
	protected override void OnEventSetup()
	{
	    UIEventListener.Get(this.closeBtn).onClick = delegate(GameObject go)
	    {
		this.Close();
	    };

	    this.container_scroll_view_.Init(this.slot_template_, 1f, 0f, 0f);
	}

	int maxIndex = -1;
	proto.ExploreMapType currentMapType;
	public void Open(proto.ExploreMapType map_type)
	{
	    currentMapType = map_type;
	    FreshData();
	    this.Show = true;
	}

	public void FreshData()
	{
	    container_scroll_view_.HideAll();
	    
	    bool bRefresh = false;
	    int i = 0;
	    // The hardest map type starts counting chapters at 0 and every other type starts at 1.
	    // Slot keys use the same index that is passed to GetMap.
	    if(currentMapType == ExploreMapType.ExploreMapType_HARDEST)
		i = 0;
	    else
		i = 1;

	    // The loop ends at the first index with no map, so chapters after a gap in the numbering
	    // are not listed.
	    while(!bRefresh)
	    {
		ExploreMap map_data = ExploreManager.Instance.GetMap(currentMapType, i);
		if (map_data != null)
		{
		    SlotExploreSectionList slot = this.container_scroll_view_.GetElement<SlotExploreSectionList>(i.ToString());
		    if (slot == null)
		    {
			slot = this.container_scroll_view_.NewElement<SlotExploreSectionList>(i.ToString());
		    }
		    slot.SlotClick = this.OnItemClick;
		    slot.BindData(map_data);
		    // The object name is the section index padded to three digits, for example 7 becomes
		    // "007".
		    slot.name = string.Format("{0:D3}", map_data.SectionIndex);
		    i++;
		}
		else
		{
		    bRefresh = true;
		}
	    }
	    this.container_scroll_view_.Reposition(true);
	}

	/// <summary>
	/// chapter must be the same index that FreshData used as the slot key. An unknown key is
	/// ignored.
	/// </summary>
	public void FreshBox(int chapter)
	{
	    SlotExploreSectionList scrollItem = this.container_scroll_view_.GetElement<SlotExploreSectionList>(chapter.ToString());
	    if (scrollItem != null)
	    {
		scrollItem.Refresh();
	    }
	}

	void OnItemClick(GameObject go)
	{
	    SlotExploreSectionList slot = go.GetComponent<SlotExploreSectionList>();
	    // A collectable chapter reward takes priority unless a normal guide is running. Otherwise
	    // the map opens only if CheckMapOpen passes, and this panel closes once the map panel is
	    // ready.
	    if (!GuideManager.Instance.NormalGuideProcessing && slot.getAwardType == eGetAward.can_get)
	    {
	        StartCoroutine(UIManager.Instance.AsyncGetPanel<ChapterAwardPanel>(delegate(Panel p)
	        {
		    ChapterAwardPanel awardPanel = p as ChapterAwardPanel;
		    if (awardPanel)
		    {
			awardPanel.Open(currentMapType, slot.MapInfo.SectionIndex);
		    }
		}));
	    }
	    else if(ExploreManager.Instance.CheckMapOpen(currentMapType, slot.MapInfo.SectionIndex, true, true))
	    {
		StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(delegate(Panel p)
	        {
		    Debug.Log("open explore map[ExploreSectionPanel]");
		    ((ExploreMapPanel)p).Open(currentMapType, slot.MapInfo.SectionIndex);
		    this.Close();
		}));
	    }
	}
	#region
	public GameObject closeBtn;

	public ContainerScrollView container_scroll_view_;

	public GameObject slot_template_;


	public void Close()
	{
	    this.Show = false;
	}
	#endregion
    }
}
