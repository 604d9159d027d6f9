/*
 * Defines a chapter reward row and a small effect helper. SlotChapterAward creates three award
 * cells in SetupPrefabGameObject. BindData then fills in the star target, shows only the claim
 * button that matches the award state, and binds up to three award lists to those cells, so the
 * setup call must come first.
 */
using System.Collections.Generic;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{	
    public class LocalizedEffect : MonoBehaviour
    {
	public EffectPoint effect;

	/// <summary>
	/// Sets the effect name and plays the effect as soon as the object starts.
	/// </summary>
	void Start() 
	{
	    effect.SetEffectName("");
	    effect.Play();
	}
    }

    public class SlotChapterAward : SlotTypeBase
    {
	public class ChapterAwardData
	{
	    public int awardIndex;
	    public eGetAward getAwardType;
	    public ExploreMapStruct.Start_award awardData;
	}

	public UILabel starTargetNum;

	public UIGrid awardGrid;

	public GameObject[] getAwardBtn;

	public UIEventListener.VoidDelegate getAwardBtnClick
	{
	    // Only getAwardBtn[1] receives this click handler. That is the button BindData shows when
	    // getAwardType converts to 1.
	    set { UIEventListener.Get(getAwardBtn[1]).onClick = value; }
	}

	public ChapterAwardData Data
	{
	    get { return this.GridData as ChapterAwardData; }
	}

	int index = 0;
	List<GridAwardSquare> gridAwardList = new List<GridAwardSquare>();

	public void SetupPrefabGameObject(GameObject gridAwardTemplate, int index)
	{
	    this.index = index;

	    // Cells are created only on the first call. Reusing the slot for another row keeps its
	    // three cells and only updates index.
	    if (gridAwardList.Count == 0)
	    {
		for (int i = 0;i < 3;++i)
		{
		    GridAwardSquare gridAward = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, this.awardGrid.transform).GetComponent<GridAwardSquare>();
		    gridAward.gameObject.SetActive(true);
		    this.gridAwardList.Add(gridAward);
		    gridAward.SetDetailClick();
		    gridAward.gameObject.SetActive(false);
		} 
            }
	}

	public override bool BindData(object data)
	{
	    this.GridData = data;

	    ExploreMapStruct.Start_award start_award = this.Data.awardData;

	    this.starTargetNum.text = start_award.star_num.ToString();
	    
	    for (int i = 0; i < this.getAwardBtn.Length; i++)
	    {
		// Exactly one button is active: the one whose array position equals the award state's
		// integer value.
		this.getAwardBtn[i].gameObject.SetActive(i == (int)this.Data.getAwardType);
	    }

	    this.awardGrid.repositionNow = true;
	    this.awardGrid.Reposition();

	    this.RefreshAward(start_award.award1, 0);
	    this.RefreshAward(start_award.award2, 1);
	    this.RefreshAward(start_award.award3, 2);

	    return true;
	}

	void RefreshAward(List<int> awardData, int index)
	{
	    // An award list needs at least three entries, and its first three values become the
	    // AwardInfo. A shorter list leaves that cell's previous binding untouched.
	    if (awardData.Count >= 3 && index >= 0)
	    {
		gridAwardList[index].BindData(new GridAward.AwardInfo(awardData[0], awardData[1], awardData[2]));
	    }
	}
    }
}
