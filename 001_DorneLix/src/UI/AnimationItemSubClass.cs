/*
 * Three AnimationItem subclasses store reward data and display it the same way. When PlayAniamtion
 * runs, each builds a fresh MSG_SC_SystemAwardTips, copies its data into it and passes it to Open.
 * Data is set through AddData before playing. The list-based classes keep the caller's list
 * reference rather than a copy.
 */
using System.Collections.Generic;
using proto;

namespace DorneLix.UI
{
	/// <summary>
	/// 战力上升动画
	/// </summary>
	public class PowerUpgradeAnimationPlay:AnimationItem
	{
		public int combat_power_before;
		public int combat_power_after;

		public PowerUpgradeAnimationPlay ()
		{

		}

		public override void PlayAniamtion ()
		{
			proto.MSG_SC_SystemAwardTips msg = new proto.MSG_SC_SystemAwardTips ();
			msg.compbat_power_after = this.combat_power_after;
			msg.compbat_power_before = this.combat_power_before;
			this.Open (msg);
		}

		/// <summary>
		/// The arguments come in after-then-before order, the reverse of the field declarations.
		/// </summary>
		public void AddData(int after,int before){
			combat_power_before = before;
			combat_power_after = after;
		}
	}
	/// <summary>
	/// 系统提示动画
	/// </summary>
	public class TipsAwardAnimationPlay:AnimationItem
	{
		public List<string> Tips;

		public TipsAwardAnimationPlay ()
		{

		}

		public override void PlayAniamtion ()
		{
			proto.MSG_SC_SystemAwardTips msg = new proto.MSG_SC_SystemAwardTips ();
			// Tips must be set before playing. Each entry is appended to the message's tips list
			// in order.
			for (int i = 0; i < this.Tips.Count; i++) {
				msg.tips.Add (this.Tips [i]);
			}
			this.Open (msg);
		}

		/// <summary>
		/// 添加数据
		/// </summary>
		/// <param name="tips">Tips.</param>
		public void AddData(List<string> tips){
			Tips = tips;
		}
	}

	public class PropRewardAnimationPlay:AnimationItem
	{
		public List<proto.UserAwardInfo> awardList;

		public PropRewardAnimationPlay ()
		{

		}

		public override void PlayAniamtion ()
		{
			proto.MSG_SC_SystemAwardTips msg = new proto.MSG_SC_SystemAwardTips ();
			// The entries are added one by one into the message's own awards list.
			for (int i = 0; i < this.awardList.Count; i++) {
				msg.awards.Add (this.awardList [i]);
			}
			this.Open (msg);
		}

		public void AddData(List<proto.UserAwardInfo> award_list){
			awardList = award_list;
		}
	}
}
