/*
 * Sets up and tears down the interactive scene. Init instantiates the manager prefab, keeps it
 * across scene loads under the given parent and exposes its component as Instance. GoToScene works
 * only from the main scene; it stores the player list and switches scenes. OnSceneStart then
 * builds input, preloads animations and hands the stored players to the player manager, and
 * OnSceneEnd releases input and both managers.
 */
using DorneLix.Evteno;
using DorneLix.Evteno.XInput;
using DorneLix.Network;
using UnityEngine;
using System.Collections;
using proto;
using System.Collections.Generic;

namespace DorneLix.Interact {

	public class InterActSceneManager : MonoBehaviour {

		public static InterActSceneManager Instance { get; private set; }
		public string sceneName = "battle_jiazhandouchangjing_jiazhandou"; 
		public float syncInterval = 0.1f;

		public List<Vector3> randomPositions;

		List<InteractPlayer> mPlayerDatas;

		public static void Init(GameObject parent)
		{
			var go = (GameObject)ResourceManager.InstantiateResource("Prefabs_System/Managers/interact_scene_manager");
			DontDestroyOnLoad(go);
			go.transform.parent = parent.transform;

			Instance = go.GetComponent<InterActSceneManager>();
		}

		private PlayerManager playerManager
		{
			get{ return PlayerManager.Instance; }
		}

		private ModelAssetManager assetManager
		{
			get{ return ModelAssetManager.Instance; }
		}

		public Vector3 randomPosition
		{
			get{
				// Random.Range with integer bounds excludes the maximum, so any entry can be
				// picked; the list needs at least one entry.
				var index = Random.Range(0, randomPositions.Count);
				return randomPositions[index];
			}
		}
		public void GoToScene(List<InteractPlayer> playerDatas)
		{
			if (GlobalVars.Instance.sceneState != eSceneState.kMain) 
			{
				return;
			}

			mPlayerDatas = playerDatas;
			MainRoot.Instance.GoToScene(eSceneState.kInterAct, sceneName);
		}


		public IEnumerator OnSceneStart()
		{
			ulong[] guids = new ulong[] { Network.NetworkManager.Instance.Guid };
			InputSystem.Create(guids, transform, SinkType.DirectSink, SourceType.DirectSource);
			InputSystem.Instance.enableHolding = false;
			yield return HeroCommonAnimations.Instance.PreloadClassAnimations(true);
			// A preload failure returns to the main scene and ends the coroutine before input is
			// enabled or any players are created.
			if(HeroCommonAnimations.Instance.preloadError)
			{
				MainRoot.Instance.BackToMain();
				yield break;
			}
			InputSystem.enabled = true;

			assetManager.OnSceneStart();
			playerManager.OnSceneStart(mPlayerDatas);
			var routine = assetManager.InitDaemon();
			// Waits for the asset daemon's coroutine, then calls CheckError on it before the music
			// starts.
			yield return routine.coroutine; routine.CheckError();

			BGM.Play(20005);
		}

		public void OnSceneEnd()
		{
			InputSystem.Destroy();
			InputSystem.enabled = false;

			playerManager.OnSceneEnd();
			assetManager.OnSceneEnd();
		}
	}
}
