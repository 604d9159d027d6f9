/*
 * On SUCCESS, fetches ExtractSoulEssencePanel through an AsyncGetPanel coroutine and calls
 * RefreshNewData on it. Any other result code only logs a warning, and Execute returns 0 either
 * way.
 */
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_HeroSoulSold))]
	public sealed class MSG_SC_HeroSoulSoldHandler
	{
		public static int Execute(MSG_SC_HeroSoulSold message)
		{
			switch (message.ret)
			{
				case ErrorCode.SUCCESS:
					UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExtractSoulEssencePanel>(delegate(Panel p)
					{
						(p as ExtractSoulEssencePanel).RefreshNewData();
					}, false, false));
					break;
				default:
					UnityEngine.Debug.LogWarning("soul extract failed");
					break;
			}
			return 0;
		}
	}
}
