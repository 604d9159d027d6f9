/*
 * Panel that Open makes visible by setting Show; its event setup hook registers nothing.
 */
using UnityEngine;
using DorneLix.Network;

namespace DorneLix.UI
{
	/// <summary>
    /// 抽卡概率说明界面
    /// </summary>
    public class DrawDescriptionPanel : Panel
	{
		/// <summary>
        /// 构造函数
        /// </summary>
        public DrawDescriptionPanel()
        {
		}

		protected override void OnEventSetup()
		{
		}

		public void Open()
		{
			Show = true;
		}
	}
}
