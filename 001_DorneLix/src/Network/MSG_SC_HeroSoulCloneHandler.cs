/*
 * On a SUCCESS result with SoulCopyPanel visible, runs the panel's CopySuccess coroutine for the
 * returned hero id. Any other result, or a hidden panel, is ignored.
 */
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_HeroSoulClone))]
	public sealed class MSG_SC_HeroSoulCloneHandler
	{
		public static int Execute(MSG_SC_HeroSoulClone message)
		{
			if (message.ret == ErrorCode.SUCCESS && UIManager.Instance.IsPanelVisible<SoulCopyPanel>())
			{
				SoulCopyPanel panel = UIManager.Instance.GetPanel<SoulCopyPanel>();
				// The coroutine is started on the panel itself rather than on the UI manager.
				panel.StartCoroutine(panel.CopySuccess(message.hero_id));
			}
			return 0;
		}
	}
}
