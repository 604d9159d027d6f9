using System.Collections.Generic;
using UnityEngine;
using PathologicalGames;

namespace DorneLix
{
	/// <summary>
	/// Plays sound effects by sound_res id. Add starts one and returns a handle (-1 when it
	/// cannot be played); Remove stops it early. A sound whose prefab is in the spawn manager's
	/// sfx pool is spawned from there, otherwise its prefab is loaded and instantiated. Finished
	/// one-shot sounds are released on the next Update.
	/// </summary>
	public class SfxManager : MonoBehaviour
	{
		private class Playing
		{
			public Transform xform;
			public AudioSource source;
			public bool pooled;
		}

		public static SfxManager Instance { get; private set; }

		private Dictionary<int, Playing> mPlaying = new Dictionary<int, Playing>();
		private List<int> mFinished = new List<int>();
		private int mNextHandle;

		public static void Init(GameObject parent)
		{
			GameObject go = new GameObject("SfxManager");
			DontDestroyOnLoad(go);
			go.transform.parent = parent.transform;
			Instance = go.AddComponent<SfxManager>();
		}

		void Awake()
		{
			Instance = this;
		}

		/// <summary>
		/// The AudioSource under xform, its clip set from the loaded prefab when needed.
		/// </summary>
		private static AudioSource SourceOf(Transform xform)
		{
			AudioSource source = xform.GetComponentInChildren<AudioSource>();
			if (null == source)
			{
				source = xform.gameObject.AddComponent<AudioSource>();
			}
			return source;
		}

		public int Add(int id)
		{
			if (id < 0)
			{
				return -1;
			}
			table.SoundResRecord record = TableManager.Instance.sound_res_.GetRecord(id);
			if (null == record || string.IsNullOrEmpty(record.prefab))
			{
				Debug.LogError(string.Format("sound_res({0}) doesn't exist", id));
				return -1;
			}

			Playing p = new Playing();
			SpawnPool pool = null != SpawnPoolManager.Instance ? SpawnPoolManager.Instance.sfxPool : null;
			if (null != pool && pool.prefabs.ContainsKey(record.prefab))
			{
				p.xform = pool.Spawn(record.prefab, transform);
				p.pooled = true;
			}
			else
			{
				Object loaded = null;
				ResourceManager.LoadAssetSync(record.prefab, ResourceManager.AssetType.Sound, (path, obj) => { loaded = obj; });
				GameObject go;
				if (loaded is GameObject)
				{
					go = (GameObject)Object.Instantiate(loaded);
				}
				else
				{
					go = new GameObject(record.prefab);
					go.AddComponent<AudioSource>().clip = loaded as AudioClip;
				}
				go.transform.parent = transform;
				p.xform = go.transform;
			}
			if (null == p.xform)
			{
				return -1;
			}

			p.source = SourceOf(p.xform);
			p.source.Play();

			int handle = mNextHandle++;
			mPlaying.Add(handle, p);
			return handle;
		}

		public bool IsPlaying(int handle)
		{
			Playing p;
			return mPlaying.TryGetValue(handle, out p) && null != p.source && p.source.isPlaying;
		}

		public void Remove(int handle)
		{
			Playing p;
			if (mPlaying.TryGetValue(handle, out p))
			{
				mPlaying.Remove(handle);
				Release(p);
			}
		}

		public void Clear()
		{
			foreach (var kv in mPlaying)
			{
				Release(kv.Value);
			}
			mPlaying.Clear();
		}

		private static void Release(Playing p)
		{
			if (null != p.source)
			{
				p.source.Stop();
			}
			if (null == p.xform)
			{
				return;
			}
			if (p.pooled && null != SpawnPoolManager.Instance)
			{
				SpawnPoolManager.Instance.sfxPool.DespawnToPool(p.xform);
			}
			else
			{
				Object.Destroy(p.xform.gameObject);
			}
		}

		void Update()
		{
			foreach (var kv in mPlaying)
			{
				AudioSource s = kv.Value.source;
				if (null == s || (!s.loop && !s.isPlaying))
				{
					mFinished.Add(kv.Key);
				}
			}
			for (int i = 0; i < mFinished.Count; ++i)
			{
				Remove(mFinished[i]);
			}
			mFinished.Clear();
		}
	}
}
