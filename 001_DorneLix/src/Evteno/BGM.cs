using System.Collections.Generic;
using UnityEngine;

namespace DorneLix
{
	/// <summary>
	/// The background music: one looping track at a time, by sound_res id (Play) or by resource
	/// path (PlaySystem). Push plays a track over the current one and Pop goes back to it; Clear
	/// stops the music and forgets the pushed tracks.
	/// </summary>
	public static class BGM
	{
		private struct Track
		{
			public int id;
			public string path;
		}

		private static AudioSource sSource;
		private static Track sCurrent = new Track { id = -1 };
		private static Stack<Track> sStack = new Stack<Track>();

		private static AudioSource source
		{
			get
			{
				if (null == sSource)
				{
					GameObject go = new GameObject("BGM");
					Object.DontDestroyOnLoad(go);
					if (null != SfxManager.Instance)
					{
						go.transform.parent = SfxManager.Instance.transform;
					}
					sSource = go.AddComponent<AudioSource>();
					sSource.loop = true;
					sSource.playOnAwake = false;
				}
				return sSource;
			}
		}

		public static void Play(int id)
		{
			if (id == sCurrent.id && null == sCurrent.path && null != sSource && sSource.isPlaying)
			{
				return;
			}
			table.SoundResRecord record = id < 0 ? null : TableManager.Instance.sound_res_.GetRecord(id);
			if (null == record)
			{
				Debug.LogError(string.Format("bgm: sound_res({0}) doesn't exist", id));
				return;
			}
			AudioClip clip = null;
			ResourceManager.LoadAssetSync(record.prefab, ResourceManager.AssetType.Sound, (path, obj) => { clip = ClipOf(obj); });
			Start(clip, new Track { id = id });
		}

		/// <summary>
		/// Plays a track shipped with the game itself, loaded from Resources.
		/// </summary>
		public static void PlaySystem(string path)
		{
			if (path == sCurrent.path && null != sSource && sSource.isPlaying)
			{
				return;
			}
			Start(ClipOf(Resources.Load(path)), new Track { id = -1, path = path });
		}

		public static void Push(int id)
		{
			sStack.Push(sCurrent);
			Play(id);
		}

		public static void Pop()
		{
			if (sStack.Count == 0)
			{
				return;
			}
			Track t = sStack.Pop();
			if (null != t.path)
			{
				PlaySystem(t.path);
			}
			else if (t.id >= 0)
			{
				Play(t.id);
			}
			else
			{
				Stop();
			}
		}

		public static void Stop()
		{
			if (null != sSource)
			{
				sSource.Stop();
			}
			sCurrent = new Track { id = -1 };
		}

		public static void Clear()
		{
			sStack.Clear();
			Stop();
		}

		private static AudioClip ClipOf(Object obj)
		{
			if (obj is AudioClip)
			{
				return (AudioClip)obj;
			}
			GameObject go = obj as GameObject;
			if (null != go)
			{
				AudioSource s = go.GetComponentInChildren<AudioSource>();
				return null == s ? null : s.clip;
			}
			return null;
		}

		private static void Start(AudioClip clip, Track track)
		{
			AudioSource s = source;
			s.Stop();
			s.clip = clip;
			s.loop = true;
			s.Play();
			sCurrent = track;
		}
	}
}
