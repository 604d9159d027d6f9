/*
 * Pools AvatarRenderer stages and lays them out in a row along x from rootPosition, spaced by
 * offset. New reuses the most recently deactivated renderer or instantiates the prefab, places it
 * by its index among active renderers and pushes it onto an active stack. Only the top of that
 * stack and the renderers sharing its group stay active and lit. Delete removes a renderer,
 * re-lays out the rest and reveals the new top's group. Init creates the manager from its resource
 * and sets Instance.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
	public class AvatarRendererManager : MonoBehaviour
	{
		public AvatarRenderer prefab;
		public Vector3 rootPosition = new Vector3(1000.0f, 1000.0f, 1000.0f);
		public float offset = 100.0f;
		public RenderTextureArgs renderTextureArgs;

		private int mIndex;
		private int mGroupCounter;
		private List<AvatarRenderer> mActiveRenderers = new List<AvatarRenderer>();
		private List<AvatarRenderer> mDeactiveRenderers = new List<AvatarRenderer>();

		public static AvatarRendererManager Instance;

		[System.Serializable]
		public class RenderTextureArgs {
			public RenderTextureFormat format;
			public int antiAliasing 	= 1;
			public int width 			= 1024;
			public int height 			= 512;
			public int depth 			= 24;
		}

		public static void Init(GameObject parent)
		{
			GameObject avatarRendererManager = (GameObject)ResourceManager.InstantiateResource("Prefabs_System/Managers/avatar_renderer_manager");
			DontDestroyOnLoad(avatarRendererManager);
			avatarRendererManager.transform.parent = parent.transform;
			Instance = avatarRendererManager.GetComponent<AvatarRendererManager>();
		}

		public int nextGroup {
			get {
				// Post-increment: returns 0, 1, 2 and so on, so each call gives a fresh group.
				return mGroupCounter ++;
			}
		}

		public AvatarRenderer New(int group = -1)
		{
			AvatarRenderer ar;
			if(mDeactiveRenderers.Count > 0) {
				ar = mDeactiveRenderers[mDeactiveRenderers.Count - 1];
				mDeactiveRenderers.RemoveAt(mDeactiveRenderers.Count - 1);
			}else{
				GameObject go = (GameObject)Object.Instantiate(prefab.gameObject);
				go.transform.parent = transform;
				ar = go.GetComponent<AvatarRenderer>();
			}

			//setup transform
			ar.transform.localPosition 	= Position(mActiveRenderers.Count);
			ar.transform.localRotation 	= Quaternion.identity;
			ar.transform.localScale 	= Vector3.one;
			ar.gameObject.SetActive(true);
			ar.name						= string.Format("av#{0}", mIndex ++);
			// -1 means no group was given, so the renderer gets a fresh group of its own.
			ar.Init( group != -1 ? group : nextGroup);

			AddActiveRenderer(ar);
			return ar;
		}

		public void Delete(ref AvatarRenderer ar)
		{
			if(null != ar) {
				//移除当前avatar
				bool pooled = mActiveRenderers.Contains(ar);
				RemoveActiveRenderer(ar);

				//改变遗留avatar的位置信息
				for(int i = 0; i < mActiveRenderers.Count; ++ i) {
					mActiveRenderers[i].transform.localPosition = Position(i);
				}

				ar.Dispose();
				ar.gameObject.SetActive(false);
				if(pooled) {
					mDeactiveRenderers.Add(ar);
				}
				ar = null;
			}
		}

		private void AddActiveRenderer(AvatarRenderer ar)
		{
			if(mActiveRenderers.Count > 0) {
				// Walks down from the top and stops at the first renderer already hidden by an
				// earlier push, hiding each one that is not in the new renderer's group.
				for(int i = mActiveRenderers.Count - 1; i >= 0; -- i) {
					AvatarRenderer rr = mActiveRenderers[i];
					if(! rr.gameObject.activeSelf) {
						break;
					}
					
					//final group
					if(ar.group == -1 || ar.group != rr.group) {
						rr.enableLight = false;
						rr.gameObject.SetActive(false);
					}
				}
			}
			ar.enableLight = true;
			mActiveRenderers.Add(ar);
		}

		private void RemoveActiveRenderer(AvatarRenderer ar)
		{
			int rendererIndex = mActiveRenderers.IndexOf(ar);
			if(rendererIndex < 0) {
				//如果找不到，直接销毁就好了
				ar.enableLight = false;
				Destroy(ar.gameObject);
				return;
			}else if(rendererIndex == mActiveRenderers.Count - 1) {
				ar.enableLight = false;
			}

			mActiveRenderers.RemoveAt(rendererIndex);

			//打开上一个
			if(mActiveRenderers.Count > 0) {
				AvatarRenderer lastAr = mActiveRenderers[mActiveRenderers.Count - 1];
				lastAr.gameObject.SetActive(true);
				lastAr.enableLight = true;
				//for final group
				if(lastAr.group != -1) {
					for(int i = mActiveRenderers.Count - 2; i >= 0; -- i) {
						AvatarRenderer rr = mActiveRenderers[i];
						if(lastAr.group != rr.group) {
							break;
						}
						rr.gameObject.SetActive(true);
						rr.enableLight = true;
					}
				}
			}
		}

		private Vector3 Position(int i)
		{
			return rootPosition + new Vector3(offset * i, 0.0f, 0.0f);
		}
	}
}
