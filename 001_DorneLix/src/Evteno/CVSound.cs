using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix
{
	/// <summary>
	/// Voice lines, played as sound effects by sound_res id. The group returned through out is
	/// the SfxManager handle that Stop takes; the enumerator returned by Play waits until the line
	/// has finished, for callers that yield on it.
	/// </summary>
	public static class CVSound
	{
		public static int Play(int id)
		{
			if (id < 0 || null == SfxManager.Instance)
			{
				return -1;
			}
			return SfxManager.Instance.Add(id);
		}

		public static IEnumerator Play(int id, out int group)
		{
			group = Play(id);
			return WaitFor(group);
		}

		public static void Stop(int group)
		{
			if (group >= 0 && null != SfxManager.Instance)
			{
				SfxManager.Instance.Remove(group);
			}
		}

		private static IEnumerator WaitFor(int group)
		{
			while (group >= 0 && null != SfxManager.Instance && SfxManager.Instance.IsPlaying(group))
			{
				yield return null;
			}
		}
	}
}
