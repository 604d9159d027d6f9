/*
 * Loads an effect prefab by name asynchronously and instantiates it under this transform, keeping
 * at most one instance at a time. SetEffectName destroys the old instance and starts a load
 * coroutine. OnEnable starts a load if no instance exists, so a name set while the object was
 * inactive in the hierarchy is loaded once it becomes active. OnAssetLoadCompleted discards stale
 * or duplicate results, caches the root ParticleSystem for Play and Stop, and applies ShowEffect,
 * PutParticleAtFront setup and any pending scroll-view clip. It then calls
 * NotifyAssetLoadCompleted so subclasses can react.
 */
using UnityEngine;
using System.Collections;

namespace DorneLix.UI 
{
	public class EffectPoint:MonoBehaviour 
	{
		[HideInInspector]
		[SerializeField]
		private ParticleSystem effectParticle;
		[HideInInspector]
		[SerializeField]
		protected GameObject obj_effect;
		public string str_effect = string.Empty;
		
		private bool show_effect = true;
		public void SetEffectName(string effect_name)
		{
			// Setting the same name again keeps the current instance and skips the reload.
			if ( str_effect.CompareTo(effect_name) == 0 ) {
				return;
			}
			
			CleanResource();
			
			str_effect = effect_name;
			
			gameObject.SetActive(true);
			// An empty name only clears the old instance and loads nothing.
			if (!str_effect.Equals(string.Empty))
			{
				IEnumerator load_task = GetAsyncLoadCoroutine();
				// When a parent is inactive, the coroutine is not started here; OnEnable starts
				// the load later instead.
				if (gameObject.activeInHierarchy)
				{
					StartCoroutine(load_task);
				}
			}
		}

		public bool ShowEffect
		{
			get { return show_effect;}
			set 
			{
				// The flag is stored as well as applied, so an instance that finishes loading
				// later still respects it.
				show_effect = value;
				if ( obj_effect != null ) {
					obj_effect.SetActive(value);
				}
			}
		}
		
		private void OnEnable()
		{
			// If an instance already exists, an earlier load completed, so enabling again does not
			// reload.
			if (  obj_effect != null ) {
				return;
			}
			if (!str_effect.Equals(string.Empty))
			{
				IEnumerator load_task = GetAsyncLoadCoroutine();
				StartCoroutine(load_task);
			}			
		}
		
		protected virtual  void NotifyAssetLoadCompleted()
		{
			
		}
		
		void OnDestroy()
		{
			CleanResource();
		}
		
		/// <summary>
		/// Returns an empty enumerator when there is no name or an instance already exists, so
		/// callers can always start or yield the result.
		/// </summary>
		public IEnumerator GetAsyncLoadCoroutine()
		{	
			if (str_effect.Equals(string.Empty))
			{
				return this.LoadNull();
			}
			
			string effect_path = GetRelativePath(str_effect);
			
			//if the obj existed,do not load again
			if (  obj_effect != null )
			{
				return this.LoadNull();
			}
			else
			{
				// The lambda captures this effect_path, so the completion handler can compare it
				// with whatever name is current when the load finishes.
				return ResourceManager.LoadAsset(
					effect_path,
					 ResourceManager.AssetType.Effect,
					  (string path, UnityEngine.Object obj )=>{this.OnAssetLoadCompleted(effect_path,obj);});
			}
		}


        /// <summary>
        /// Hands the panel to a PutParticleAtFront on the same object, if one is present. A null
        /// panel only logs a message.
        /// </summary>
        public void SetParticalPanel(UIPanel panel)
        {
            if (panel != null)
            {
                PutParticleAtFront p = this.GetComponent<PutParticleAtFront>();
                if (p != null)
                {
                    p.panel = panel;
                }
            }
            else
            {
                Debug.Log("SetParticalPanel NULL");
            }

        }

        public void SetParticalDepth(int depth)
        {
            PutParticleAtFront p = this.GetComponent<PutParticleAtFront>();
            if (p != null)
            {
                p.depth = depth;
                p.UpdateRenderQueue();
            }
        }

		/// <summary>
		/// particle play
		/// </summary>
		public void Play()
		{
			if (effectParticle) {
				effectParticle.Play();
			} else {
				Debug.LogWarning("effect is null");
			}
		}

		/// <summary>
		/// particle stop
		/// </summary>
		public void Stop()
		{
			if (effectParticle) {
				effectParticle.Stop();
			}
		}
		
		/// <summary>
		/// Adds the effect folder prefix, so "fx_a" becomes "Prefabs_Effect/fx_a". A name that
		/// already contains the folder text anywhere is returned unchanged.
		/// </summary>
		private string GetRelativePath( string path )
		{
			if (path.Contains(("Prefabs_Effect")))
			{
				return path;
			}
			else
			{
				return string.Format("{0}/{1}","Prefabs_Effect",path);				
			}
		}
		
		private IEnumerator LoadNull()
		{
			yield break;
		}
		
		private IEnumerator WaitLoadCompleted()
		{
			// Yields each frame until an instance exists or this component has been destroyed.
			while (this != null && obj_effect == null)
			{
				yield return null;
			}
		}
		
		void OnAssetLoadCompleted( string effectPath, UnityEngine.Object resObj )
		{
			// Unity's overloaded null check catches a component destroyed while the load was in
			// flight.
			if (  this == null || this.transform == null )
			{
				return;
			}
			
			if ( obj_effect != null )
			{
				return;
			}
			
			// The name changed after this load began, so the result is discarded and only the
			// latest requested effect is instantiated.
			if ( !effectPath.Equals(GetRelativePath(str_effect)) )
			{
				return;
			}
			
			if ( resObj == null )
			{
				return;
			}
			
			// The "as" cast yields null for an asset that is not a GameObject; the check below
			// catches that case.
			obj_effect = UICommon.InstantiatePrefabToHolder( resObj as GameObject, transform );
			
			if ( obj_effect == null )
			{
				return;
			}
            PutParticleAtFront ppaf = this.GetComponent<PutParticleAtFront>();
            if (ppaf != null)
            {
                ppaf.InitParticle();
            }

			// Only the root object's ParticleSystem is cached, so Play and Stop affect only that
			// one, not its children.
			effectParticle = obj_effect.GetComponent<ParticleSystem>();

			if (!ShowEffect)
			{
				obj_effect.SetActive(false);
			}


            // A clip requested before the instance existed is applied now.
            if (isScrollViewEffect)
            {
                SetEffectClip();
            }

			NotifyAssetLoadCompleted();
		}
		
		//clean the resource
		private void CleanResource()
		{
			if ( obj_effect != null )
			{
				ResourceManager.DestroyResource(obj_effect);
				// Clearing the reference lets OnEnable and GetAsyncLoadCoroutine load again.
				obj_effect = null;
				effectParticle = null;
			}
		}



        /// <summary>
        /// isScrollViewEffect marks a clip request that is still pending. isClipped makes
        /// SetEffectClip take effect at most once for this component.
        /// </summary>
        bool isScrollViewEffect = false;
        bool isClipped = false;
        ScrollViewEffectData scrollViewEffectData;
        //设置effect是否被scrollview裁减
        public void SetScrollViewEffect(ScrollViewEffectData pScrollViewEffectData)
        {
            isScrollViewEffect = true;
            scrollViewEffectData = pScrollViewEffectData;
           
            //特效挂载对象已经被实例化了
            if ( obj_effect != null)
            {
                SetEffectClip();
                isScrollViewEffect = false;
            }
        }

        //设置特效的剪裁
        public void SetEffectClip()
        {
            if (!isClipped)
            {
                ParticleSystem[] particleSystems = GetComponentsInChildren<ParticleSystem>();
                Vector4 vArea = scrollViewEffectData.mClicpArea;
                
                for (int i = 0; i < particleSystems.Length; ++i)
                {
                    ParticleSystem item = particleSystems[i];
                    // Reading renderer.material gives this renderer its own material instance, so
                    // changing the shader or area does not alter the shared asset.
                    Material attachShader = item.renderer.material;
                    if (attachShader.shader.name != scrollViewEffectData.mShaderName)
                    {
                        attachShader.shader = scrollViewEffectData.mShader;
                    }

                    //这里得挂上Area的那两个点让骨骼功能的选择特效处于裁剪效果中
                    if (item.renderer is ParticleSystemRenderer &&
                        ((ParticleSystemRenderer)item.renderer).renderMode == ParticleSystemRenderMode.Mesh)
                    {
                        float uiRootPositionY = scrollViewEffectData.mUiRoot.transform.position.y;
                        // Mesh-mode particles get the y bounds shifted by the UI root's world y.
                        // For example, y = -100 and w = 100 with the root at y 2 become -98 and
                        // 102.
                        attachShader.SetVector("_Area", new Vector4(vArea.x, vArea.y + uiRootPositionY, vArea.z, vArea.w + uiRootPositionY));
                    }
                    else
                    {
                        attachShader.SetVector("_Area", vArea);
                    }

                }

                isClipped = true;
            }
        }



	}
}
