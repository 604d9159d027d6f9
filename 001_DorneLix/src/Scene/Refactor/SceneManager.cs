/*
 * Queues scene loads and runs them one at a time in a single coroutine. Load enqueues LoadParams
 * and starts Loading only if no routine is running. Each pass fades to black, shows the loading
 * panel, destroys the current scene, then runs the new scene's Start, its Loading coroutine and
 * its onFinished callbacks in order. A failure in either coroutine is logged and queues
 * StartScene, and the loop moves on. Once the queue is empty it releases memory, clears the kick
 * cache, hides the loading panel, fades in if the scene asks, and restarts if more loads arrived
 * meanwhile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Evteno;
using DorneLix.Network;
using DorneLix.UI;
using UnityEngine;


namespace DorneLix.Scene.Refactor
{
	/// <summary>
	/// Pairs a CallbackD with the arguments it receives, passed as one array when
	/// OnFinishedCallback runs it.
	/// </summary>
	public class Callback
	{
		public object[] p;
		public CallbackD func;
		
		public Callback(CallbackD func, params object[] p)
		{
			this.func = func;
			this.p = p;
		}
	}
	
	public class LoadParams
	{
		public Refactor.GameScene scene;
		public List<Callback> onFinished;

		public LoadParams()
		{
			onFinished = new List<Callback>();
		}

		public static LoadParams Create<T>(string sceneName = null) where T : Refactor.GameScene, new()
		{
			LoadParams value = new LoadParams();
			value.scene = Refactor.GameScene.Create<T>(sceneName);
			
			return value;
		}
	}

	public class SceneManager : MonoBehaviour
	{
		GameScene mCurrent;

		/// <summary>
		/// kNum means no scene has finished loading yet; next also reports kNum when nothing is
		/// loading.
		/// </summary>
		eSceneState mCurrentState = eSceneState.kNum;

		Queue<LoadParams> mLoadQueue = new Queue<LoadParams>();
		LoadParams mLoading;

		Coroutine mLoadRoutine;

		public static SceneManager Instance { get; private set; }

		void Awake()
		{
			Instance = this;
		}

		public eSceneState current { get { return mCurrentState; } }
		public eSceneState next { get { return mLoading == null ? eSceneState.kNum : mLoading.scene.type; } }
		/// <summary>
		/// mLoading is cleared before the onFinished callbacks complete, so during them this is
		/// false unless more loads are queued.
		/// </summary>
		public bool isLoading { get { return mLoading != null || mLoadQueue.Count > 0; } }

		public LoadParams loadParams { get { return mLoading; } }

		public void Load<T>() where T : GameScene, new()
		{
			Load(LoadParams.Create<T>());
		}
		
		public void Load(LoadParams loadParams)
		{
			mLoadQueue.Enqueue(loadParams);
			
			if (mLoadRoutine == null)
			{
				mLoadRoutine = StartCoroutine(Loading());
			}
		}


		


		IEnumerator Loading()
		{
			while (mLoadQueue.Count > 0)
			{
				yield return UIManager.Instance.screenFader.Fade( ScreenFader.Flag.Clear_Black );
				yield return LoadingPanel2.ShowLoading(true, ScreenFader.Flag.Num);
				GameEvent.Fire(2014, 0.1f);

				// Dequeued after the fade, so any Load calls made while fading are still in the
				// queue and are picked up by the loop.
				mLoading = mLoadQueue.Dequeue();
				DestroyCurrent();
			
				mLoading.scene.Start();

				CoroutineEx R;

				R = this.StartCoroutineEx(mLoading.scene.Loading());
				yield return R.coroutine;

				// On failure mCurrent is not updated and the loop continues, which picks up the
				// StartScene load that ErrorCheck just queued.
				if(!ErrorCheck(R))
				{
					continue;
				}


				mCurrent = mLoading.scene;
				mCurrentState = mCurrent.type;

				// Callbacks are started before mLoading is cleared so they can still read
				// loadParams once they run.
				R = this.StartCoroutineEx(OnFinishedCallback(mLoading.onFinished));
				mLoading = null;
				
				yield return R.coroutine;

				// will loaded new scene
				if (!ErrorCheck(R))
				{
                    continue;
				}

			}

			ReleaseMem();

			MSG_SC_KickHandler.ClearCache(true);

			GameEvent.Fire(2014, 1f);
			yield return LoadingPanel2.ShowLoading(false, ScreenFader.Flag.Num);

			if (mCurrent.autoFadeIn) 
				yield return UIManager.Instance.screenFader.Fade( ScreenFader.Flag.Black_Clear );

			// Cleared before the queue check so that the restart below, or a later Load, starts a
			// fresh routine.
			mLoadRoutine = null;
			if (mLoadQueue.Count > 0)
				mLoadRoutine = StartCoroutine(Loading());
		}

		void DestroyCurrent()
		{
			if (mCurrent != null)
			{
                mCurrent.OnDestroy();
				mCurrent = null;

				// mCurrentState still holds the old scene's state here, so asset bundles are
				// released only when the incoming scene has a different state; for example,
				// reloading kStart over kStart keeps them.
				if ( current != next )
					ResourceManager.ReleaseAssetBundle();

				ReleaseMem();
			}
		}

        void ReleaseMem(bool full = false)
        {
            Debug.Log(string.Format("<color=yellow>Release mem full={0}</color>", full));
			Resources.UnloadUnusedAssets();
			System.GC.Collect();

			if(full)
			{
				System.GC.Collect(0, System.GCCollectionMode.Forced);
				System.GC.Collect(1, System.GCCollectionMode.Forced);
				System.GC.Collect(2, System.GCCollectionMode.Forced);
			}
        }
		/// <summary>
		/// Any error rethrown by CheckError is logged and a StartScene load is queued; returning
		/// false tells the loop to skip the rest of this pass.
		/// </summary>
		bool ErrorCheck(CoroutineEx R)
		{
			try
			{
				R.CheckError();
				return true;
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				Load<StartScene>();
			}
			
			return false;
		}

		/// <summary>
		/// Callbacks run one after another; a null func is skipped, and a failing callback throws
		/// from CheckError, which stops the remaining callbacks.
		/// </summary>
		IEnumerator OnFinishedCallback(List<Callback> onFinished)
		{
			for (int i = 0; i < onFinished.Count; ++i)
			{
				var callback = onFinished[i];
				if (callback.func != null)
				{
					CoroutineEx R;
					
					R = this.StartCoroutineEx(callback.func(callback.p));
					yield return R.coroutine;
					
					R.CheckError();
				}
			}
		}

        void DestroySceneDynamic()
        {
        }
	}
}
