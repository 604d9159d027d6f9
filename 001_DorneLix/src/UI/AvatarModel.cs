/*
 * Builds and places 3D character and weapon models for UI panels. CreateAvatar loads a model from
 * its animation record, scales it and parents it under an anchor, attaches weapons through
 * UpdateWeapon and SetWeapon, then registers it with UIManager's Avatar. CreateWeaponAvatar does
 * the same for a single weapon prefab. All loading runs as coroutines started on the Avatar
 * component, and after each load the code rechecks that anchor and owner still exist. Each
 * instance keeps its owner panel, animation prefix and a pending first animation, which Show plays
 * once when it activates the model.
 */
using UnityEngine;
using System.Collections;
using DorneLix;
using DorneLix.Evteno;

namespace DorneLix.UI
{
    public class AvatarModel : MonoBehaviour
    {
        delegate void SetupAvatarD(AvatarModel a);
        

        /// <summary>
        /// Legacy Animation found in the model's children; the methods that use it null-check it
        /// first.
        /// </summary>
        public Animation animation;
        
        string m_animPrefix;
        /// <summary>
        /// Consumed by Show, which plays it once and then clears it.
        /// </summary>
        string m_initialAnimation;
        UIPanel m_owner;

        /// <summary>
        /// Stops at once on a null record. Each yield gives the anchor or owner a chance to be
        /// destroyed, which is why the anchor and owner null checks are repeated; they rely on
        /// Unity's destroyed-object equality.
        /// </summary>
        static IEnumerator CreateAvatar(table.AnimRecord animRecord
                                        , Transform anchor
                                        , UIPanel owner
                                        , int depth
                                        , string animName
                                        , int weapon
                                        , bool shadow)
        {
            if (animRecord == null) yield break;

            // clear old avatar
            Avatar avatar = UIManager.Instance.Avatar;
            // Any avatar already shown for this panel is removed before loading starts.
            avatar.RemoveByOwner(owner);

            string prefab = animRecord.prefab;
            // Prefabs whose path contains the Monster asset root load as Monster assets; every
            // other path loads as Player.
            ResourceManager.AssetType type = prefab.Contains(ResourceManager.assetConfig[(int)ResourceManager.AssetType.Monster].pathRoot) ? 
                             ResourceManager.AssetType.Monster : ResourceManager.AssetType.Player;
            Object load_obj = null;
            // The callback only stores the asset; instantiation follows once the load coroutine
            // has finished.
            yield return UIManager.Instance.Avatar.StartCoroutine(
                ResourceManager.LoadAsset(prefab, type, (string name, Object obj) => 
            {
                load_obj = obj;
            }, null, null, true));
            GameObject go = ResourceManager.InstantiateResource(load_obj) as GameObject;
            if (null == go) 
            { 
                Debug.LogError("unable to instantiate " + prefab); 
                yield break; 
            }
            HeroCommonAnimations.Instance.Setup(go);

            // incase the anchor had gone when loading the assets
            if (null == anchor || null == owner)
            {
                ResourceManager.DestroyResource(go);
                yield break;
            }

            // Scale is relative to the prefab's own x scale and is applied to all axes, e.g.
            // exhibit_scale 1.5 on a prefab with x scale 2 gives 3.
            float scale = animRecord.exhibit_scale * go.transform.localScale.x;
            go.transform.localScale = new Vector3(scale, scale, scale);

            // 修改显示的layer，与UI执行分离
            NGUITools.SetLayer(go, 8);

            AvatarModel avatar_model = go.AddComponent<AvatarModel>();
            avatar_model.animation = go.GetComponentInChildren<Animation>();
            FakeShadowInitializer shadow_init = go.GetComponent<FakeShadowInitializer>(); // 存在于adam 
            // The model stays inactive until Show activates it.
            go.SetActive(false);
            FakeShadow fakeShadow = shadow_init == null ? null : shadow_init.fakeShadow;
            if (fakeShadow != null)
                fakeShadow.gameObject.SetActive(shadow);

            // 显示位置
            Vector3 rotation = Vector3.zero;
            if (GlobalVars.Instance.sceneState == eSceneState.kMain
                || GlobalVars.Instance.sceneState == eSceneState.kBattle)
            {
                // Every record is checked, so if several hero_type names occur in the object's
                // name, the last matching one in the list sets the rotation. Outside the main and
                // battle scenes the rotation stays zero.
                for (int i = 0; i < TableManager.Instance.hero_ui_.RecordList.Count; ++i)
                {
                    table.HeroUiRecord TmpRecord = TableManager.Instance.hero_ui_.RecordList[i];
                    if (go.name.Contains(TmpRecord.hero_type.ToString()))
                    {
                        rotation = new Vector3(TmpRecord.rot_x, TmpRecord.rot_y, TmpRecord.rot_z);
                    }
                }
            }
            avatar_model.Setup(anchor
                , owner
                , animRecord.anim_prefix
                , animName
                , Vector3.zero
                , rotation);

            // Waits until every weapon in the equip record has been attached, one after another.
            yield return avatar.StartCoroutine(UpdateWeapon(go, weapon));
            
            // incase the anchor had gone when loading the assets
            if (null == anchor || null == owner)
            {
                ResourceManager.DestroyResource(go);
                yield break;
            }

            if (null != avatar_model.animation)
            {
                avatar_model.animation.cullingType = AnimationCullingType.AlwaysAnimate;
            }

            if (go != null)
                {
                    go.AddComponent<ChangeAvatarMaterial>();

                    PutParticleAtFront ppa = go.AddComponent<PutParticleAtFront>();
					ppa.panel = owner;
					ppa.depth = depth;

	                // Clears the owner's avatars again before adding, so that any registered by
	                // another call during the loads above are dropped.
	                avatar.RemoveByOwner(owner);
					avatar.Add(avatar_model);
                }

        }
        /// <summary>
        /// Starts creation on the Avatar component, so it runs on regardless of the caller. Use
        /// CreateWait to wait for it to finish.
        /// </summary>
        public static void Create(Transform anchor, UIPanel owner, int animId, int weapon = -1, 
                                  string animName = null, int depth = 10, bool shadow = true)
        {
            IEnumerator createProc = CreateWait(anchor, owner, animId, weapon, animName, depth, shadow);
            UIManager.Instance.Avatar.StartCoroutine(createProc);
        }
        /// <summary>
        /// This is not an iterator. The record lookup happens when CreateWait is called, while the
        /// returned coroutine does its work only when iterated.
        /// </summary>
        public static IEnumerator CreateWait(Transform anchor, UIPanel owner, int animId, int weapon = -1, 
                                  string animName = null, int depth = 10, bool shadow = true)
        {
            table.AnimRecord animRecord = TableManager.Instance.motion_anim_.GetRecord(animId);
            return CreateAvatar(animRecord, anchor, owner, depth, animName, weapon, shadow);
        }


        /// <summary>
        /// Unlike CreateAvatar, this clears no earlier avatars for the owner, so several weapon
        /// models can share one panel. The scale set here is absolute rather than relative to the
        /// prefab.
        /// </summary>
        static IEnumerator CreateWeaponAvatar(string prefab, Transform anchor, UIPanel owner, int depth, 
		                                      Vector3 position, Vector3 rotation, float scale)
        {
            GameObject go = null;

            IEnumerator createRoutine = ResourceManager.LoadAsset(prefab, ResourceManager.AssetType.Player, delegate(string name, Object obj)
            {
                go = ResourceManager.InstantiateResource(obj) as GameObject;
            }, null, null, true);
            yield return UIManager.Instance.Avatar.StartCoroutine(createRoutine);

            if (null == go) 
            { 
                Debug.LogError("unable to instantiate " + prefab); 
                yield break; 
            }

            // incase the anchor had gone when loading the assets
            if (null == anchor || null == owner)
            {
                ResourceManager.DestroyResource(go);
                yield break;
            }

            go.transform.localScale = new Vector3(scale, scale, scale);

            // 修改显示的layer，与UI执行分离
            NGUITools.SetLayer(go, 8);

            if (null != go.animation)
            {
                go.animation.cullingType = AnimationCullingType.AlwaysAnimate;
            }

            go.AddComponent<ChangeAvatarMaterial>();
            
            PutParticleAtFront ppa = go.AddComponent<PutParticleAtFront>();
	            ppa.panel = owner;
	            ppa.depth = depth;

            // A null prefix and null initial animation mean Show plays nothing for weapon models.
            AvatarModel avatarModel = go.AddComponent<AvatarModel>();
			avatarModel.Setup(anchor
						, owner
						, null
						, null
						, position
						, rotation);

            Avatar avatar = UIManager.Instance.Avatar;
            avatar.Add(avatarModel);
        }

        public static IEnumerator CreateWeaponWait(Transform anchor, UIPanel owner, string prefab, 
		                                           Vector3 position, Vector3 rotation, float scale = 1.0f, int depth = 10)
        {
			return CreateWeaponAvatar(prefab, anchor, owner, depth, position, rotation, scale);
			
		}
		
        /// <summary>
        /// A single weapon spins in place about its own axis. With several, each orbits
        /// weaponAnchor when one is given, and otherwise spins in place too.
        /// </summary>
        public static void RotateWeaponAvatar(System.Collections.Generic.List<AvatarModel> weaponAvatars, Transform weaponAnchor)
        {
            if (weaponAvatars.Count == 1)
            {
                RotateWeapon rw = weaponAvatars[0].gameObject.AddComponent<RotateWeapon>();
                if (rw != null)
                {
                     rw.canRotate = true;
                }
            }
            else 
            {
	            for (int i = 0; i < weaponAvatars.Count; i++)
	            {
					RotateWeapon rw = weaponAvatars[i].gameObject.AddComponent<RotateWeapon>();
					if (rw != null)
					{
                        if (weaponAnchor != null)
                            rw.origpos = weaponAnchor;
						rw.canRotate = true;
					}
	            }
            }
        }

        public static void RemoveAvatar(UIPanel owner)
        {
            Avatar avatar = UIManager.Instance.Avatar;
            avatar.RemoveByOwner(owner);
        }

        // 更新装备
        public static IEnumerator UpdateWeapon(GameObject go, int weapon)
        {
            // The weapon id names an equip record, and each of its weapon entries is attached at
            // its attach point in order. Nothing happens when no record is found.
            table.EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(weapon);
            if (record != null)
            {
                for (int i = 0; i < record.weapons.Count; ++i)
                {
                    IEnumerator weapon_coroutine = SetWeapon(go.transform, record.weapons[i].ap, record.weapons[i].prefab);
                    // SetWeapon returns null when the attach point is missing, so that entry is
                    // skipped.
                    if (weapon_coroutine != null)
                        yield return UIManager.Instance.Avatar.StartCoroutine(weapon_coroutine);
                    // Stops early if the model was destroyed during a load.
                    if (go == null)
                        break;
                }

                if(go!= null)
                {
                    // When this runs from CreateAvatar, PutParticleAtFront has not been added yet,
                    // so InitParticle runs here only for models that already carry one.
                    PutParticleAtFront ppa = go.GetComponent<PutParticleAtFront>();
                    if (null != ppa)
                    {
                        ppa.InitParticle();
                    }
                }
            }
        }

        /// <summary>
        /// This is not an iterator. The attach-point checks and the destruction of whatever is
        /// already attached at the point happen at call time, and only the returned load coroutine
        /// waits. It logs and returns null when the Attachpoints component or the named point is
        /// missing.
        /// </summary>
        static IEnumerator SetWeapon(Transform transform, string ap, string prefab)
        {
            // find attachpoints
            Attachpoints point_base = transform.GetComponent<Attachpoints>();
            if (null == point_base) 
            { 
                Debug.LogError(transform.name + " hasn't got <Attachpoints> component"); 
                return null; 
            }

            Transform point = point_base.Find(ap);
            if (null == point) 
            { 
                Debug.LogError(string.Format("{0} is not found on {1}", ap, transform.name)); 
                return null; 
            }
            for (int i = 0; i < point.childCount; ++i)
            {
                ResourceManager.DestroyResource(point.GetChild(i).gameObject);
            }

            IEnumerator coroutine = ResourceManager.LoadAsset(prefab, ResourceManager.AssetType.Player, (n, o) =>
            {
                if(o != null)
                {
                    GameObject new_go = ResourceManager.InstantiateResource(o) as GameObject;
                    // The point may be destroyed while loading; in that case the new instance is
                    // discarded.
                    if (point == null)
                    {
                        ResourceManager.DestroyResource(new_go);
                    }
                    else
                    {
                        NGUITools.SetLayer(new_go, transform.gameObject.layer);
                        Vector3 orignalScale = new_go.transform.localScale;
                        new_go.transform.parent = point;
                        new_go.transform.localPosition = Vector3.zero;
                        new_go.transform.localRotation = Quaternion.identity;
                        new_go.transform.localScale = orignalScale; // reset scale after change parent
                    }
                }
            }, null, null, true);

            return coroutine;
        }

        /// <summary>
        /// Plays the clip named prefix_animName, e.g. prefix hero with idle gives hero_idle, then
        /// queues a cross-fade back to the Animation's default clip. Returns the played clip's
        /// length in seconds, or 0 when there is no Animation or no such clip.
        /// </summary>
        public float PlayAnimation(string animName)
		{
            if (null != animation)
            {
                animName = AnimName(animName);
                AnimationClip clip = animation.GetClip(animName); // 获取预计播放的动画
                if (null != clip)
                {
                    animation.Play(clip.name);
                    animation.CrossFadeQueued(animation.clip.name);
                    return clip.length;
                }
            }

            return 0.0f;
        }

        public void DestroySelf()
        {
            ResourceManager.DestroyResource(gameObject);
        }

        internal UIPanel owner
        {
            get { return m_owner; }
        }

        /// <summary>
        /// The first call also plays the initial animation; later calls only reactivate the model.
        /// </summary>
        internal void Show()
        {
            gameObject.SetActive(true);

            if (null != animation)
            {
                animation.cullingType = AnimationCullingType.AlwaysAnimate;
            }

            if (null != m_initialAnimation)
            {
                PlayAnimation(m_initialAnimation);
                m_initialAnimation = null;
            }
        }
        
        /// <summary>
        /// Parents the model first, then overwrites local position and rotation so they are
        /// relative to the anchor. Scale is multiplied by the anchor's x scale, e.g. an anchor x
        /// scale of 2 doubles it; ResetTranform divides that factor back out.
        /// </summary>
        void Setup(Transform anchor
                    , UIPanel owner
                    , string prefix
                    , string initialAnimation
                    , Vector3 position
                    , Vector3 rotation)
        {
            m_owner = owner;
            m_animPrefix = prefix;
            m_initialAnimation = initialAnimation;
            transform.parent = anchor;
            transform.localPosition = position;
            transform.localRotation = Quaternion.Euler(rotation);
            transform.localScale *= anchor.localScale.x;
        }

        /// <summary>
        /// Keeps the prefix and pending animation but resets position and rotation to zero, so any
        /// offset or hero_ui rotation from creation is lost.
        /// </summary>
        public void SetAnchor(Transform anchor)
        {
            ResetTranform();
            Setup(anchor, m_owner, m_animPrefix, m_initialAnimation, Vector3.zero, Vector3.zero);
        }

        /// <summary>
        /// Needs a parent, because it divides out the parent's x scale before detaching.
        /// </summary>
        void ResetTranform()
        {
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.Euler(Vector3.zero);
            transform.localScale /= transform.parent.localScale.x;
            transform.parent = null;
        }
        
		/// <summary>
		/// Returns null when there is no prefix, as with weapon models.
		/// </summary>
		string AnimName(string animName)
		{
			return null == m_animPrefix ? null : string.Format("{0}_{1}", m_animPrefix, animName);
		}

        
    }
}
