/*
 * Loads a shared prefab of hero animation packages and copies their clips onto hero objects, keyed
 * by tag. Init instantiates that prefab under a given parent and keeps it across scene loads; its
 * Awake sets Instance and turns each child into a package. Class-specific packages come in a
 * second stage: AnalyzePrefabClass collects class prefixes from prefab names,
 * PreloadClassAnimations loads one prefab per collected class, SetupClass applies them and
 * UnloadClassAnimations destroys them. AnalyzePrefabClass does nothing until Instance exists, so
 * the common prefab must be loaded first.
 */
using System.Collections;
using System.Collections.Generic;
using DorneLix.Evteno;
using DorneLix.Evteno.Preload;
using UnityEngine;

namespace DorneLix.Evteno
{
	public class HeroCommonAnimations : MonoBehaviour
	{
		public static HeroCommonAnimations Instance { get; private set; }

		/// <summary>
		/// Returns the load routine without running it; the caller must drive it, e.g. as a
		/// coroutine.
		/// </summary>
		public static IEnumerator Init(GameObject parent)
		{
			var routine = ResourceManager.LoadAsset("Prefabs_Player/player_common_animation",
				ResourceManager.AssetType.Player,
				(prefabName, obj) =>
				{
					var go = ResourceManager.InstantiateResource(obj) as GameObject;
					go.transform.parent = parent.transform;
					DontDestroyOnLoad(go);
				});
			return routine;
		}

		/// <summary>
		/// Common packages built from children in Awake.
		/// </summary>
		List<AnimationPackage> mPacks = new List<AnimationPackage>();
		/// <summary>
		/// Class packages loaded by PreloadClassAnimations and destroyed by UnloadClassAnimations.
		/// </summary>
		List<AnimationPackage> mClassPacks = new List<AnimationPackage>();

		HashSet<string> mClass = new HashSet<string>();	// hero class to preload

		public bool preloadError
		{
			get;
			private set;
		}

		/// <summary>
		/// Takes the text from "player_" up to the next underscore after it: "x/player_knight_01"
		/// gives "player_knight". The offset 7 is the length of "player_". With no match it throws
		/// unless ignoreError is set; with no Instance it returns silently.
		/// </summary>
		public static void AnalyzePrefabClass(string prefab, bool ignoreError=false)
		{
			if (null != Instance)
			{
				int i = prefab.IndexOf("player_");
				if (i != -1)
				{
					int j = prefab.IndexOf('_', i+7);
					if (j != -1)
					{
						Instance.mClass.Add(prefab.Substring(i, j - i));
						return;
					}
				}
				if(!ignoreError)
					throw new Preload.ScanException("match class failed => " + prefab);
			}
		}

		/// <summary>
		/// A class counts as loaded when a package object's name starts with the class prefix.
		/// </summary>
		bool ContainsPackage(List<AnimationPackage> packs, string klass)
		{
			for (int i = 0; i < packs.Count; i++)
			{
				if (packs[i].gameObject.name.StartsWith(klass))return true;
			}
			return false;
		}

		/// <summary>
		/// Packages are unique by tag; a second object with an existing tag is logged and
		/// destroyed, not added.
		/// </summary>
		void AddPackage(GameObject go, List<AnimationPackage> packs)
		{
			for (int i = 0; i < packs.Count; i++)
			{
				if (go.CompareTag(packs[i].cachedTag))
				{
					Spy.Error("AnimationPackage is already exist => {0}, {1}", go.tag, go.name);
					Destroy(go);
					return;
				}
			}

			var pack = new AnimationPackage(go);
			packs.Add(pack);
		}

		AnimationPackage FindPackage(GameObject go, List<AnimationPackage> packs)
		{
			for (int i = 0; i < packs.Count; i++)
			{
				AnimationPackage pack = packs[i];
				if (go.CompareTag(pack.cachedTag))
				{
					return pack;
				}
			}
			return null;
		}

		/// <summary>
		/// Adds every clip of the package whose tag matches go to the Animation found in go's
		/// children, inactive ones included. Clips whose names contain "standby" become the
		/// autoplay default; the last such clip wins. Returns false when no package has go's tag.
		/// </summary>
		bool Setup(GameObject go, List<AnimationPackage> packs)
		{
			AnimationPackage pack = FindPackage(go, packs);
			if (null != pack)
			{
				var anim = go.GetComponentInChildren<Animation>(true);
				for(int i=0; i<pack.clips.Count; i++)
				{
					var clip = pack.clips[i];
					anim.AddClip(clip.clip, clip.cachedName);
					if (clip.cachedName.Contains("standby"))
					{
						anim.clip = clip.clip;
						anim.playAutomatically = true;
					}
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Loads each class prefab in turn, waiting for each load before the next. A null asset
		/// sets preloadError and skips that class. mClass is cleared at the end, so every preload
		/// needs a fresh AnalyzePrefabClass pass.
		/// </summary>
		IEnumerator __PreloadClassAnimations()
		{
			foreach (var klass in mClass)
			{
				if (!ContainsPackage(mClassPacks, klass))
				{
					var path = string.Format("Prefabs_Player/{0}_common_animation", klass);
					var routine = ResourceManager.LoadAsset(
						path,
						ResourceManager.AssetType.Player,
						(prefabName, obj) => {
							if (null == obj)
							{
								Spy.Error("preload class animations failed => " + prefabName);
								preloadError = true;
							}
							else
							{
								var go = ResourceManager.InstantiateResource(obj) as GameObject;
								go.transform.parent = transform;
								AddPackage(go, mClassPacks);
							}
						});
					yield return StartCoroutine(routine);
				}
			}
			mClass.Clear();
		}

		void Awake()
		{
			Instance = this;

			// load prefabs by scanning children
			for (int i = 0; i < transform.childCount; i++)
			{
				var child = transform.GetChild(i);
				AddPackage(child.gameObject, mPacks);
			}
		}

		/// <summary>
		/// preload class animations by class. you should call "AnalyzePrefabClass" before
		/// </summary>
		public Coroutine PreloadClassAnimations(bool all = false)
		{
			// Reset so the flag reports only this run's failures.
			preloadError = false;

			if (all)
			{
				for (int i = 0; i < HeroClassNames.names.Length; i++)
				{
					mClass.Add(HeroClassNames.names[i]);
				}
			}

			return StartCoroutine(__PreloadClassAnimations());
		}

		public void UnloadClassAnimations()
		{
			// destroy packages
			for (int i = 0; i < mClassPacks.Count; i++)
			{
				var pack = mClassPacks[i];
				Destroy(pack.gameObject);
			}
			mClassPacks.Clear();
		}

		public void Setup(GameObject go)
		{
			Setup(go, mPacks);
		}

		/// <summary>
		/// The missing-package report is logged only for objects named "player_...".
		/// </summary>
		public void SetupClass(GameObject go)
		{
			if (!Setup(go, mClassPacks))
			{
				if (go.name.StartsWith("player_"))
				{
					var sb = new System.Text.StringBuilder();
					sb.AppendFormat("Setup Animation Failed: {0}:{1}, Available packs are:\n", go.tag, go.name);
					for (int i = 0; i < mClassPacks.Count; i++)
					{
						var pack = mClassPacks[i];
						sb.AppendFormat("tag:{0}, name:{1}, clips{2}\n", pack.cachedTag, pack.gameObject.name, pack.clips.Count);
					}
					Spy.Error(sb.ToString());
				}
			}
		}

		class Clip
		{
			public string cachedName;	// can't access with multithread
			public AnimationClip clip;

			public Clip(AnimationClip clip)
			{
				cachedName = clip.name;
				this.clip = clip;
			}
		}

		class AnimationPackage
		{
			public string cachedTag;	// can't access with multithread
			public GameObject gameObject;
			public List<Clip> clips = new List<Clip>();

 			public AnimationPackage(GameObject go)
			{
				cachedTag = go.tag;
				gameObject = go;
				// One Clip is cached for each state on the object's Animation component.
				foreach (AnimationState i in go.animation)
				{
					clips.Add(new Clip(i.clip));
				}
			}
		}
	}
}
