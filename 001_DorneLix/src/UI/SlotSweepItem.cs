/*
 * Shows the result of one sweep battle: a numbered title, the knowledge gained, coin counts and
 * dropped items. Init instantiates four single-row and eight double-row award cells, plus one coin
 * label per coin anchor. BindData formats the stage result, picks the one-row layout for up to
 * four items and the two-row layout otherwise, and records the matching height for the caller's
 * layout. PlayAnim reveals the title first and then the content inside a UITable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Locale;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    class SlotSweepItem : MonoBehaviour
    {
	/// <summary>
	/// These are the heights reported through SlotHight for the one-row and two-row layouts.
	/// </summary>
	const int ONE_LINE_HIGHT_ = 318;
	const int TWO_LINE_HIGHT_ = 478;

	public Transform[] tf_line_one_;
	public UILabel[] lb_name_one;
	public GameObject obj_slot_line_one;

	public Transform[] tf_line_two_;
	public UILabel[] lb_name_two;
	public GameObject obj_slot_line_two;

	public UILabel lb_title;
	public UILabel lb_knowledge_;

	public GameObject obj_title;
	public GameObject obj_content;

	public Transform[] tf_coin_pos;
	
	private int slot_hight = 0;
	public int SlotHight
	{
	    get { return slot_hight; }
	}

	private GridAward[] grid_award_one_ = new GridAward[4];
	private GridAward[] grid_award_two_ = new GridAward[8];
	/// <summary>
	/// This holds two coin labels, so tf_coin_pos must have no more than two anchors.
	/// </summary>
	private CoinNumLabel[] coin_num_label_ = new CoinNumLabel[2];

	public bool Init(GameObject gridAwardTemplate, GameObject coinLabelTemplate)
	{		
	    // The loops use fixed counts, so tf_line_one_ needs at least four anchors and tf_line_two_
	    // at least eight.
	    for (int i = 0; i < 4; ++i)
	    {
		this.grid_award_one_[i] = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, tf_line_one_[i]).GetComponent<GridAward>();
		this.grid_award_one_[i].SetDetailClick();
	    }

	    for (int i = 0; i < 8; ++i)
	    {
		this.grid_award_two_[i] = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, tf_line_two_[i]).GetComponent<GridAward>();
		this.grid_award_two_[i].SetDetailClick();
	    }

	    for (int i = 0;i < tf_coin_pos.Length;i++)
	    {
		GameObject coinLabelGo = UICommon.InstantiatePrefabToHolder(coinLabelTemplate, tf_coin_pos[i]);		
		coinLabelGo.SetActive(true);
		coin_num_label_[i] = coinLabelGo.GetComponent<CoinNumLabel>();
	    }
			
	    return true;
	}

	public void BindData(int index, StageResultData _stage_result_data)
	{
	    // The title number is 1-based and is converted by ConvertIntToChinese, so index 0 is shown
	    // as one.
	    this.lb_title.text = string.Format(Text.fight_number, ConvertIntToChinese.ConvertInt((uint)(index + 1)));

	    int knowledge_num = 0;
	    int[] coin_num = new int[2];
	    List<StageResultAward> playerAwardList = new List<StageResultAward>();
		
	    // FormatAward fills the item list, the two coin counts and the knowledge value, and it is
	    // also handed the coin labels by reference.
	    StageAwardUtils.FormatAward(_stage_result_data, ref playerAwardList, ref coin_num, ref coin_num_label_, ref knowledge_num);
		
	    this.lb_knowledge_.text = "+" + knowledge_num;

	    obj_slot_line_one.SetActive(playerAwardList.Count <= 4);
	    obj_slot_line_two.SetActive(playerAwardList.Count > 4);

	    // Five or more items switch to the eight-cell layout. For example, 5 drops fill cells 0-4
	    // and hide cells 5-7. More than eight drops show only the first eight.
	    if (playerAwardList.Count > 4)
	    {
		slot_hight = TWO_LINE_HIGHT_;
		FreshDropList(playerAwardList, this.tf_line_two_, this.grid_award_two_, this.lb_name_two);
	    }
	    else
	    {
		slot_hight = ONE_LINE_HIGHT_;
		FreshDropList(playerAwardList, this.tf_line_one_, this.grid_award_one_, this.lb_name_one);
	    }
	}

	private void FreshDropList(List<StageResultAward> playerAwardList, Transform[] pos, GridAward[] award, UILabel[] names)
	{
	    // Cells beyond the item count are hidden and their name labels are cleared, so binding
	    // again with fewer items leaves no stale names.
	    for (int i = 0; i < pos.Length; i++)
	    {
		if (playerAwardList.Count > i)
		{
		    pos[i].gameObject.SetActive(true);

		    GridAward.AwardInfo DropInfo = new GridAward.AwardInfo(playerAwardList[i].type, playerAwardList[i].id, playerAwardList[i].num);
		    award[i].BindData(DropInfo);
					
		    award[i].SetAwardName(names[i]);			
		    award[i].ShowTips = true;
		    award[i].ShowTipsType = TipsPanel.eHyperlink.hyperlink;
		}
		else
		{
		    pos[i].gameObject.SetActive(false);
		    names[i].text = string.Empty;
		}
	    }
	}

	/// <summary>
	/// Both parts are hidden before the coroutine starts, so the table can lay out the title on its
	/// own first.
	/// </summary>
	public void PlayAnim(UITable table,bool ifAnime)
	{
	    this.obj_title.SetActive(false);
	    this.obj_content.SetActive(false);
	    StartCoroutine(Play(table, ifAnime));
	}

	IEnumerator Play(UITable table, bool ifAnime)
	{
	    this.obj_title.SetActive(true);
	    table.Reposition();
	    // With animation, the content appears half a second after the title. The table is
	    // repositioned after each change so it picks up the new size.
	    if (ifAnime)
	    {
		yield return new WaitForSeconds(0.5f);
	    }
	    this.obj_content.SetActive(true);
	    table.Reposition();
	}
    }
}
