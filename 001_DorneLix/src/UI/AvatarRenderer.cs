/*
 * An off-screen avatar stage. Init gives the camera a render texture from RtPool, Load or
 * ChangeModel install a loader that fills the stage, and Dispose releases both. Load disposes the
 * old loader before starting, whereas ChangeModel disposes it only after the new load finishes.
 */
using UnityEngine;
using System.Collections;

namespace DorneLix.UI
{
	public class AvatarRenderer : MonoBehaviour
	{
		private AbstractLoader mAvatarLoader;
		private RenderTexture mRenderTexture;

		public Camera renderCamera;
		public Light renderLight;

		public int group { get; private set; }
		public AbstractLoader loader			{ get { return mAvatarLoader; } }
		public RenderTexture renderTexture		{ get { return mRenderTexture; } }

		/// <summary>
		/// Plain cast: throws if the current loader is not a T.
		/// </summary>
		public T Loader<T>() where T : AbstractLoader
		{
			return (T)mAvatarLoader;
		}


		public bool enableLight {
			set {
				if(null != renderLight) {
					renderLight.enabled = value;
				}
			}
		}

		public void Init(int group)
		{
			this.group = group;
			// The texture is allocated only once, so a pooled renderer re-initialised by the
			// manager keeps its texture.
			if(null == mRenderTexture) {
				mRenderTexture = RtPool.Alloc();
				renderCamera.targetTexture = mRenderTexture;
			}
		}

		public Coroutine Load(AbstractLoader loader)
		{
			if(mAvatarLoader != null) {
				mAvatarLoader.Dispose();
			}
			mAvatarLoader = loader;
			mAvatarLoader.avr = this;
			return mAvatarLoader.Load();
		}

		public IEnumerator ChangeModel(AbstractLoader loader)
		{
			AbstractLoader tLoader  = mAvatarLoader;
			mAvatarLoader 			= loader;
			mAvatarLoader.avr 		= this;
			yield return mAvatarLoader.Load();
			if(tLoader != null) {
				tLoader.Dispose();
			}
		}
		
		public void DisposeAvatar()
		{
			if(mAvatarLoader != null) {
				mAvatarLoader.Dispose();
				mAvatarLoader	= null;

			}			
		}
		
		public void Dispose()
		{
			DisposeAvatar();
			if(null != mRenderTexture) {
				RtPool.Dealloc(ref mRenderTexture);
				renderCamera.targetTexture = null;
			}
		}
		
		public Transform FindAnchor(string prefab)
		{
			// For a prefab name containing "player_abc_01" the match is "player_abc", looked up as
			// a child. Without a match, or without that child, the renderer itself is returned.
			System.Text.RegularExpressions.Match mc = System.Text.RegularExpressions.Regex.Match(prefab, @"player_[^_]+");
			if(mc.Success) {
				Transform anchor = transform.Find(mc.Value);
				if(null != anchor) {
					return anchor;
				}
			}
			return transform;
		}
	}
}
