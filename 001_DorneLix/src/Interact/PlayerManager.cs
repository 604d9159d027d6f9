/*
 * Owns the Player instances for one interactive scene, spawned from a pool built for that scene.
 * OnSceneStart expects no pool and no players yet. It checks that guids are unique, builds the
 * pool, spawns one player per server record, and gives the camera a callback that follows the
 * local player's body. UpdatePlayers merges later server lists and can despawn players missing
 * from the list. OnSceneEnd despawns everyone and destroys the pool.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PathologicalGames;
using proto;
using DorneLix.Evteno;

namespace DorneLix.Interact
{

	public class PlayerManager : MonoBehaviour
	{
		public Transform playerPrefab;
		public float initialCameraAngle;
		[NonSerialized]
		public SpawnPool playerPool;
		/// <summary>
		/// Number of Player instances the pool creates up front.
		/// </summary>
		public int playerPreloadAmount = 30;

		List<Player> mPlayers = new List<Player> ();

		/// <summary>
		/// 单例
		/// </summary>
		public static PlayerManager Instance
		{
			get;
			private set;
		}

		/// <summary>
		/// 当前玩家
		/// </summary>
		/// <value>The local player.</value>
		public Player localPlayer
		{
			get;
			private set;
		}

		/// <summary>
		/// 每个场景开始前 需要先获取服务器数据 将数据填入此处
		/// </summary>
		/// <param name="playerDatas">Player datas.</param>
		public void OnSceneStart (List<InteractPlayer> playerDatas)
		{
			if (null != playerPool)
			{
				throw new Exception ("null != playerPool");
			}

			if (mPlayers.Count > 0)
			{
				throw new Exception ("mPlayers.Count > 0");
			}

			GuidUnique (playerDatas);

			InitSpawnPools ();

			for (int idx = 0; idx < playerDatas.Count; ++idx)
			{
				AddPlayer (playerDatas [idx]);
			}

			InitCamera ();
		}

		/// <summary>
		/// 传入场景玩家列表中刷新显示
		/// </summary>
		/// <param name="playerDatas">Player datas.</param>
		/// <param name="refresh">If set to <c>true</c> 移除不存在于列表中的玩家</param>
		public void UpdatePlayers (List<InteractPlayer> playerDatas, bool refresh)
		{
			// 是否需要移除列表中已经不存在的玩家
			if (refresh)
			{
				int index = 0;
				// The index advances only when nothing was removed, because RemoveAt shifts the
				// next player into the current slot.
				while (index < mPlayers.Count)
				{
					// 检查在列表中是否存在之前存在的节点 在则跳过，不存在则移除
					if (!PlayerExistsInData (playerDatas, mPlayers[index].guid))
					{
						RemovePlayer (index);
						continue;
					}
				
					++index;
				}
			}

			for (int idx = 0; idx < playerDatas.Count; ++idx)
			{
				InteractPlayer data = playerDatas [idx];
				Player player = FindPlayer (data.guid);
				if (null == player)
				{
					AddPlayer (data);
				}
				else
				{
					player.UpdateData (data);
				}
			}
		}

		/// <summary>
		/// 清理玩家
		/// </summary>
		public void OnSceneEnd ()
		{
			playerPool.DespawnAll ();
			Destroy (playerPool.gameObject);
			localPlayer = null;
			mPlayers.Clear ();
		}

		void Awake ()
		{
			Instance = this;
		}

		/// <summary>
		/// Pairwise check. For example, guids 5, 7, 5 throw at i = 2, j = 0.
		/// </summary>
		void GuidUnique (List<InteractPlayer> playerDatas)
		{
			for (int i = 1; i < playerDatas.Count; ++i)
			{
				for (int j = 0; j < i; ++j)
				{
					if (playerDatas [i].guid == playerDatas [j].guid)
					{
						throw new Exception ("players are not unique");
					}
				}
			}
		}

		void InitSpawnPools ()
		{
			// Parented under this manager, so the pool's object sits in this manager's hierarchy
			// until OnSceneEnd destroys it.
			GameObject group = new GameObject ("Interact.Players", typeof (SpawnPool));
			group.transform.parent = transform;
			group.transform.Reset ();

			playerPool = group.GetComponent<SpawnPool> ();
			PrefabPool pool = new PrefabPool (playerPrefab, playerPrefab.name);
			pool.preloadAmount = playerPreloadAmount;
			playerPool.CreatePrefabPool (pool);
		}

		public Player FindPlayer (ulong guid)
		{
			for (int idx = 0; idx < mPlayers.Count; ++idx)
			{
				if (mPlayers [idx].guid == guid)
				{
					return mPlayers [idx];
				}
			}

			return null;
		}

		void AddPlayer (InteractPlayer data)
		{
			Transform t = playerPool.Spawn (playerPrefab, transform);
			Player player = t.GetComponent<Player> ();
			mPlayers.Add (player);
			// Each player starts at a random scene position, which the body takes once it has
			// loaded.
			player.Init (data, InterActSceneManager.Instance.randomPosition);

			if (player.local)
			{
				// Only the record whose guid matches the network guid becomes localPlayer.
				localPlayer = player;
			}
		}

		void RemovePlayer (int index)
		{
			if (index >= 0 && index < mPlayers.Count)
			{
				Player player = mPlayers [index];

				if (player.local)
				{
					localPlayer = null;
				}

				mPlayers.RemoveAt (index);
				// Returning the instance to the pool, rather than destroying it, lets a later
				// AddPlayer reuse it.
				playerPool.DespawnToPool (player.transform);
			}
		}

		bool PlayerExistsInData (List<InteractPlayer> datas, ulong guid)
		{
			for (int idx = 0; idx < datas.Count; ++idx)
			{
				if (datas[idx].guid == guid)
				{
					return true;
				}
			}

			return false;
		}

		void InitCamera ()
		{
			var param = new CameraSystem.ActiveParams (
				new CameraSystem.UpdateHeroD (UpdatePlayerForCameraSystem),
				initialCameraAngle, true);

			CameraManager.Instance.Use ("battle", param);
		}

		/// <summary>
		/// Called by the camera system. Until a local player exists, hero keeps its current value,
		/// and body may be null while the model loads. No target is ever supplied.
		/// </summary>
		void UpdatePlayerForCameraSystem (ref Transform hero, ref Transform heroTarget)
		{
			if (null != localPlayer)
			{
				hero = localPlayer.body;
			}
			heroTarget = null;
		}
	}

}
