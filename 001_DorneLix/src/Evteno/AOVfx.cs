/*
 * Plays pooled visual effects described by the vfx_res table. AddToPosition spawns a
 * fire-and-forget effect at a world position. Add spawns at one of this object's attach points,
 * gives the effect an increasing index, and then either lets it auto-despawn or keeps it in
 * mPlayers. Update returns finished tracked effects to the pool. Remove and Detach find a tracked
 * effect by index with a linear search, and despawn calls RemoveAll.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
[RequireComponent(typeof(Attachpoints))]
public class AOVfx : EvtenoObject
{
	private int mSpawnIndex;
	private Attachpoints mAttachpoints;
	private List<VfxPlayer> mPlayers = new List<VfxPlayer>(10);//多数都不超过10个的效果 — VfxPlayer是个MonoBehaviour
	
	void Update()
	{
		// i advances only when nothing was removed, so the element that shifts into slot i is
		// checked too.
		for(int i = 0; i < mPlayers.Count;)
		{
			if(!mPlayers[i].isAlive)
			{
				SpawnPoolManager.Instance.vfxPool.DespawnToPool(mPlayers[i].transform);
				mPlayers.RemoveAt(i);
			}
			else
				++i;
		}
	}
	
	void OnDespawned()
	{
		mSpawnIndex = 0;
		RemoveAll();
	}
	
	public static void AddToPosition(int id, Vector3 position)
	{
		// The profiler switch turns off every effect; Add returns -1 in that case.
		if(EvtenoProfiler.Instance.disableVfx)
		{
			return;
		}

		table.VfxResRecord record = TableManager.Instance.vfx_res_.GetRecord(id);
		if(null == record)
		{
			Debug.LogError("invalid vfx: " + id);
			return;
		}

		// Spawn and setup errors are logged, not propagated.
		try
		{
			Transform t = SpawnPoolManager.Instance.vfxPool.Spawn(record.prefab);
			t.Reset();
			t.position = position;
			VfxPlayer player = t.GetComponent<VfxPlayer>();
			if(null == player)
			{
				Debug.LogError(string.Format("vfx({0}:{1}) is not properly setup, VfxPlayer is missing", id, record.prefab));
				SpawnPoolManager.Instance.vfxPool.DespawnToPool(t);
			}
			else
			{				
				// Plays at scale 1 and speed 1, then despawns on its own; the effect is never
				// tracked.
				player.Play(1f, 1f, false);
				player.AutoDespawn();
			}
		}
		catch(System.Exception e)
		{
			Debug.LogException(e);
		}
	}

	/// <summary>
	/// 播放VFX
	/// </summary>
	/// <param name="id">id</param>
	/// <param name="speed">速率</param>
	/// <returns>播放index, 当detach_after_created为真时，不可用于Remove和Detach方法</returns>
	public int Add(int id, float speed = 1f)
	{
		if(EvtenoProfiler.Instance.disableVfx)
		{
			return -1;
		}

        table.VfxResRecord record = TableManager.Instance.vfx_res_.GetRecord(id);
        if (null == record)
		{
			Debug.LogError("invalid vfx: " + id);
			return -1;
		}
		
		try
		{
			Transform ap = mAttachpoints.Find(record.attach_point);
			if(null == ap)
			{
				Debug.LogError(string.Format("{0}: AOVfx find attachpoint error => id:{1}, ap:{2}", name, id, record.attach_point));
				return -1;
			}			
			// Spawned as a child of the attach point, with position and rotation then reset to it.
			Transform t = SpawnPoolManager.Instance.vfxPool.Spawn(record.prefab, ap);
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			if(record.attach_point.Length > 0)
			{
				t.localScale = Vector3.one;
			}
			VfxPlayer player = t.GetComponent<VfxPlayer>();
			if(null == player)
			{
				Debug.LogError(string.Format("vfx({0}:{1}) is not properly setup, VfxPlayer is missing", id, record.prefab));
				SpawnPoolManager.Instance.vfxPool.DespawnToPool(t);
				return -1;
			}

			// Indices keep increasing until OnDespawned resets them to 0. Every failure path
			// returns -1.
			player.index = mSpawnIndex++;
			// This object's local x scale is passed on as the effect's scale.
			player.Play(cachedTransform.localScale.x, speed, false);
			if(record.detach_after_created != 0)
				player.AutoDespawn(); //即放即忘，不进入管理池
			else
				mPlayers.Add(player);
			
			return player.index;
		}
		catch(System.Exception e)
		{
			Debug.LogException(e);
		}
		return -1;
	}

	/// <summary>
	/// 移除一个正在播放的VFX (List不会分配内存)
	/// </summary>
	public void Remove(int index)
	{
		// An index that is not tracked is ignored.
		index = ArrayIndex(index);
		if(index != -1)
		{
			SpawnPoolManager.Instance.vfxPool.DespawnToPool(mPlayers[index].transform);
			mPlayers.RemoveAt(index);
		}
	}

	/// <summary>
	/// 移除所有 VFX (List可能会分配内存)
	/// </summary>
	public void RemoveAll()
	{
		for(int i = 0; i < mPlayers.Count; i++)
		{
			SpawnPoolManager.Instance.vfxPool.DespawnToPool(mPlayers[i].transform);
		}
		
		mPlayers.Clear();
	}
	
	public void Detach(int index)
	{
		index = ArrayIndex(index);
		if(index != -1)
		{
			// The effect keeps playing and despawns itself, but can no longer be removed through
			// this object.
			mPlayers[index].AutoDespawn();
			mPlayers.RemoveAt(index); //List 不会分配内存
		}
	}
	
	private int ArrayIndex(int index)
	{
		for(int i = 0; i < mPlayers.Count; i++)
		{
			if(mPlayers[i].index == index)
			{
				return i;
			}
		}
		
		return -1;
	}

	protected override void AOAwake()
	{
		// Present because RequireComponent guarantees an Attachpoints on the same object.
		mAttachpoints = GetComponent<Attachpoints>();
	}
}
}
