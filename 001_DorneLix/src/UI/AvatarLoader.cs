/*
 * Loads a character model for display from the motion anim table. It picks the exhibit prefab when
 * one is set, loads it as a player or monster asset and instantiates it hidden. Weapons from the
 * equip table are attached and the model is placed on the renderer's anchor. Only then is it
 * shown, with its entrance clips and hero sound played. Loading runs as coroutines on
 * AvatarRendererManager. Dispose may arrive mid-load, so mDisposed is checked after each wait, and
 * mLoading keeps Dispose from destroying an object still being built. Clip names starting with '_'
 * are expanded with the record's prefix.
 */
using UnityEngine;
using System.Collections;
using DorneLix;
using DorneLix.Evteno;
using System.Collections.Generic;

namespace DorneLix.UI
{
	public class AvatarLoader : AbstractLoader
	{
		private int mId;
		private int mWeaponId;
		private List<string> mClips;
		private bool mShowShadow;
		private bool mShowEnteringClips;
		private bool mShowPlaySound;

		private string mPrefix;
		private Animation mAnimation;

		private bool mLoading = false;
		private bool mDisposed = false;
		private GameObject mGO;
		
		public AvatarLoader( int id, int weaponId=-1, bool showEnteringClips=true, bool showPlaySound=true, bool showShadow=false )
		{
			mId = id;
			mWeaponId = weaponId;
			mShowEnteringClips = showEnteringClips;
			mShowPlaySound = showPlaySound;
			mShowShadow = showShadow;
		}
		
		private static MonoBehaviour invoker 
		{
			get {
				return AvatarRendererManager.Instance;
			}
		}
		
		public override GameObject gameObject 
		{
			get {
				return mGO;
			}
		}
		
		protected override IEnumerator Loading()
		{
			mLoading = true;
			
			table.AnimRecord animRecord = TableManager.Instance.motion_anim_.GetRecord(mId);
			if( null == animRecord ) {
				Debug.LogError("anim record is not found: " + mId);
				yield break;
			}
			
			mPrefix = animRecord.anim_prefix;
			string prefab = animRecord.prefab;
			// A non-empty exhibit prefab replaces the normal one, although SetupAvatarObject still
			// looks up the anchor by animRecord.prefab.
			if( !System.String.IsNullOrEmpty(animRecord.exhibit_prefab) ) {
				prefab = animRecord.exhibit_prefab;
			}
			if( mShowEnteringClips ) {
				mClips = animRecord.exhibit_clips;
			}
			
			ResourceManager.AssetType type = ResourceManager.AssetType.Player;
			// Treated as a monster asset when the path contains the monster asset root, otherwise
			// as a player asset.
			if( prefab.Contains(ResourceManager.assetConfig[(int)ResourceManager.AssetType.Monster].pathRoot) ) {
				type = ResourceManager.AssetType.Monster;
			}
			
			Object prefabObject = null;
			IEnumerator coroutine = ResourceManager.LoadAsset(prefab, type, (string name, Object obj)=>{
				prefabObject = obj;
			},null,null,true);
			yield return invoker.StartCoroutine(coroutine);
			// Disposed during the asset load: stop before anything is instantiated.
			if( mDisposed ) {
				// ondestroy
				yield break;
			}
			mGO = ResourceManager.InstantiateResource(prefabObject) as GameObject;
			if( null == mGO ) {
				Debug.LogError("failed to instantiate " + prefab);
				yield break;
			}
			
			// Kept hidden during setup; weapon loading starts before SetupAvatarObject, so both
			// proceed before the wait.
			mGO.SetActive(false);
			
			Coroutine loadWeaponCoroutine = invoker.StartCoroutine(
				UpdateWeapon(mGO, mWeaponId));

			SetupAvatarObject(animRecord, avr);
			yield return loadWeaponCoroutine;
			
			// Dispose skipped destruction because mLoading was still true, so the object is
			// destroyed here.
			if( mDisposed ) {
				ResourceManager.DestroyResource(mGO);
				yield break;
			}
			
			mLoading = false;
			mGO.SetActive(true);
			PlayEnteringClips();
		}
		
		public override void Dispose()
		{
			// While loading, destruction is left to the coroutine's next mDisposed check.
			if( !mLoading ) {
				ResourceManager.DestroyResource(mGO);
			}

			mDisposed = true;
		}
		
		public float Play( string clipName )
		{
			if( !mLoading && null != mAnimation ) {
				clipName = AnimName(clipName);
				AnimationClip ac = mAnimation.GetClip(clipName);
				if( null != ac ) {
					mAnimation.Play(clipName);
					// After the clip, it crossfades back to the default clip; returns the clip
					// length, e.g. 2 for a 2-second clip, or 0 when nothing plays.
					mAnimation.CrossFadeQueued(mAnimation.clip.name);
					return ac.length;
				}
			}
			return 0f;
		}

		public void PlayEnteringClips()
		{
			if( mClips != null && mClips.Count > 0 && mAnimation != null ) {
				for( int i = 0; i < mClips.Count; i++ ) {
					string clipName = AnimName(mClips[i]);
					AnimationClip ac = mAnimation.GetClip(clipName);
					if( null != ac ) {
						if( i == 0 ) {
							// Only index 0 plays immediately, and later clips crossfade in order;
							// a missing first clip means nothing is started right away.
							mAnimation.PlayQueued(clipName, QueueMode.PlayNow);
						} else {
							mAnimation.CrossFadeQueued(clipName);
						}
					}
				}
				if( null != mAnimation.clip ) {
					mAnimation.CrossFadeQueued(mAnimation.clip.name);
				}
			}
			if( mShowPlaySound ) {
				HeroManager.Instance.PlayHeroSound(mId);
			}
		}
		
		private string AnimName( string animName )
		{
			if( !System.String.IsNullOrEmpty(animName) && animName[0] == '_' ) {
				// Example: prefix "hero01" and "_idle" give "hero01__idle", since the format adds
				// its own underscore.
				animName = string.Format("{0}_{1}", mPrefix, animName);
			}
			return animName;
		}

		private void SetupAvatarObject( table.AnimRecord animRecord, AvatarRenderer renderer )
		{
			// Active during setup so GetComponentInChildren, which skips inactive objects by
			// default, can find the Animation, then hidden again.
			mGO.SetActive(true);

			HeroCommonAnimations.Instance.Setup(mGO);

			mGO.transform.parent = renderer.FindAnchor(animRecord.prefab);
			mGO.transform.localPosition = Vector3.zero;
			mGO.transform.localRotation = Quaternion.identity;
			mGO.transform.localScale = new Vector3(animRecord.exhibit_scale, animRecord.exhibit_scale, animRecord.exhibit_scale);

			mAnimation = mGO.GetComponentInChildren<Animation>();
			if( null != mAnimation ) {
				// AlwaysAnimate keeps clips playing even when the renderers are culled.
				mAnimation.cullingType = AnimationCullingType.AlwaysAnimate;
			}

			if( !mShowShadow ) {
				FakeShadowInitializer initializer = mGO.GetComponent<FakeShadowInitializer>();
				FakeShadow fakeShadow = (initializer == null) ? null : initializer.fakeShadow;
				if( fakeShadow != null ) {
					fakeShadow.gameObject.SetActive(false);
				}
			}

			mGO.SetActive(false);
		}

		public static IEnumerator UpdateWeapon(GameObject go, int weaponId)
		{
			table.EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(weaponId);
			if( null != record ) {
				for( int i=0; i<record.weapons.Count; ++i ) {
					// go is rechecked on every weapon because it may be destroyed while an earlier
					// weapon loads.
					if( null != go ) {
						IEnumerator coroutine = SetWeapon(go.transform, record.weapons[i].ap, record.weapons[i].prefab);
						if( null != coroutine ) {
							yield return invoker.StartCoroutine( coroutine );
						}
					}
				}
			}
		}

		private static IEnumerator SetWeapon(Transform transform, string ap, string prefab)
		{
			Attachpoints ap1 = transform.GetComponent<Attachpoints>();
			if( null == ap1 ) {
				Debug.LogError(transform.name + " hasn't got <Attachpoints> component");
				// Returns null instead of a coroutine; UpdateWeapon skips null.
				return null;
			}
			Transform point = ap1.Find(ap);
			if( null == point ) {
				Debug.LogError(string.Format("{0} is not found on {1}", ap, transform.name));
				return null;
			}
			
			// Existing attachments on the point are destroyed before the new weapon loads.
			for( int i=0; i<point.childCount; ++i ) {
				ResourceManager.DestroyResource(point.GetChild(i).gameObject);
			}
			
			IEnumerator coroutine = ResourceManager.LoadAsset(prefab, ResourceManager.AssetType.Player, (n,o)=>{
				// The point may be gone by the time the asset arrives, so nothing is instantiated
				// then.
				if( null != o && null != point ) {
					GameObject newGO = ResourceManager.InstantiateResource(o) as GameObject;
					newGO.transform.parent = point;
					newGO.transform.Reset();
				}
			}, null, null, true);
			return coroutine;
		}
	}
}
