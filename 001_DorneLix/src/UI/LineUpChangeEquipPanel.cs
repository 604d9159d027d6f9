/*
 * Shows the equipment of one line-up position and equips all of it in one go through a
 * LineUpAdjust shared by the caller. Open picks the position holding the given hero, defaulting to
 * position 0. UpdateInfo then draws each equipment slot and the red point. After a successful
 * one-key equip, effects play on the filled slots and a visible LineUpChallengePanel is refreshed.
 */
using UnityEngine;
using System.Collections.Generic;


namespace DorneLix.UI
{
	internal class LineUpChangeEquipPanel : Panel
	{ 

		public GameObject close_btn;

		public GameObject click_bg_close;

		public List<GridItemEquip> equips;

		public List<Transform> effectPos;

		public EffectPoint ep_point;

		public GameObject one_key_equip;

		public UISprite script_red_point;

		private LineUpAdjust lineup_adjust_;

		private bool need_show_effect;

		private int total_pos_index_ = -1;

		private List<EffectPoint> epList = new List<EffectPoint>();

		protected override void OnEventSetup()
		{
			UIEventListener.Get(this.close_btn).onClick += new UIEventListener.VoidDelegate(this.OnCloseClick);
			UIEventListener.Get(this.click_bg_close).onClick += new UIEventListener.VoidDelegate(this.OnCloseClick);
			UIEventListener.Get(this.one_key_equip).onClick += new UIEventListener.VoidDelegate(this.OnEquipClick);
			// ep_point serves index 0, and each further effectPos entry gets its own copy. epList
			// thus lines up with effectPos and, by index, with equips.
			this.epList.Add(this.ep_point);
			for (int i = 0; i < this.effectPos.Count; i++)
			{
				if (i != 0)
				{
					EffectPoint effectPoint = UICommon.InstantiatePrefabComponent<EffectPoint>(this.ep_point.gameObject, this.effectPos[i], 1f, 0f, 0f);
					this.epList.Add(effectPoint);
					effectPoint.gameObject.SetActive(false);
				}
			}
			this.ep_point.gameObject.SetActive(false);
		}

		private void OnCloseClick(GameObject go)
		{
			this.Close();
		}

		private void OnEquipClick(GameObject go)
		{
			// On OK the effect flag is set before the redraw so newly filled slots play their
			// effect.
			LineUpAdjustRet lineUpAdjustRet = this.lineup_adjust_.HeroEquipAll(this.total_pos_index_, true, false, true);
			if (lineUpAdjustRet == LineUpAdjustRet.OK)
			{
				this.need_show_effect = true;
				this.UpdateInfo();
				this.UpdateAllLineUpPanels();
			}
		}

		private void UpdateAllLineUpPanels()
		{
			if (UIManager.Instance.IsPanelVisible<LineUpChallengePanel>())
			{
				UIManager.Instance.GetPanel<LineUpChallengePanel>(null).UpdateInfo();
			}
		}

		public void Close()
		{
			base.Show = false;
		}

		public void Open(int hero_index, LineUpAdjust lineup_adjust)
		{
			base.Show = true;
			this.lineup_adjust_ = lineup_adjust;
			// If no position holds hero_index, the panel shows position 0. With duplicates, the
			// last match wins.
			this.total_pos_index_ = 0;
			List<LineUpPos> list = this.lineup_adjust_.GetProxy().ListUpHeroList();
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].heroIndex == hero_index)
				{
					this.total_pos_index_ = i;
				}
			}
			this.UpdateInfo();
		}

		private void UpdateInfo()
		{
			// The red point is shown whenever this call does not return Unchanged.
			LineUpAdjustRet lineUpAdjustRet = this.lineup_adjust_.HeroEquipAll(this.total_pos_index_, false, true, true);
			this.script_red_point.gameObject.SetActive(lineUpAdjustRet != LineUpAdjustRet.Unchanged);
			LineUpPos lineUpPos = this.lineup_adjust_.GetProxy().GetLineUpPos(this.total_pos_index_);
			if (lineUpPos != null)
			{
				List<int> list = new List<int>();
				for (int i = 0; i < lineUpPos.Equips.Count; i++)
				{
					if (lineUpPos.Equips[i] != null)
					{
						list.Add((int)lineUpPos.Equips[i].Info.grid_index);
					}
					else
					{
						// -1 marks an empty slot, and list index j is the equipment type.
						list.Add(-1);
					}
				}
				bool flag = false;
				for (int j = 0; j < list.Count; j++)
				{
					for (int k = 0; k < this.equips.Count; k++)
					{
						// Each widget is matched to its slot by eequiptype.
						if ((int)this.equips[k].eequiptype == j)
						{
							// Values of -2 or less hide the widget entirely, while -1 shows it
							// empty.
							if (list[j] <= -2)
							{
								this.equips[k].Empty = true;
								this.equips[k].BindData(null);
								if (k < this.epList.Count && this.need_show_effect)
								{
									this.epList[k].gameObject.SetActive(false);
								}
							}
							else if (list[j] == -1)
							{
								this.equips[k].Empty = true;
								this.equips[k].BindData(null);
								if (k < this.epList.Count && this.need_show_effect)
								{
									this.epList[k].gameObject.SetActive(false);
								}
							}
							else
							{
								EquipItemAdapter equipItem = ItemManager.Instance.GetEquipItem((uint)list[j]);
								this.equips[k].Empty = false;
								this.equips[k].BindData(equipItem);
								if (k < this.epList.Count && this.need_show_effect)
								{
									this.epList[k].gameObject.SetActive(true);
									this.epList[k].Play();
									flag = true;
								}
							}
							this.equips[k].gameObject.SetActive(list[j] > -2);
						}
					}
				}
				// The sound plays once per redraw, and only if some effect started.
				if (flag)
				{
					UISound.Play(10008);
				}
			}
		}

    }
}
