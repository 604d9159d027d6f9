/*
 * Base for avatar loaders: Load runs the subclass's Loading coroutine on
 * AvatarRendererManager.Instance, which must be initialised first.
 */
using UnityEngine;
using System.Collections;

namespace DorneLix.UI
{
	public abstract class AbstractLoader : System.IDisposable
	{
		public AvatarRenderer avr;

		public virtual GameObject gameObject { get { return null; } }
		
		public Coroutine Load()
		{
			return AvatarRendererManager.Instance.StartCoroutine(Loading());
		}

		protected abstract IEnumerator Loading();

		public abstract void Dispose();
	}
}
