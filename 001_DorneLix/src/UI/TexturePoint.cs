/*
 * Loads a UI prefab by path through ResourceManager, instantiates it as a child, and applies
 * stored depth, scale, colour and flip to its UITexture. Each setting is kept in a field and
 * pushed by an Update method both when it is set and after a load, so settings may be made before
 * the texture exists. SetTexture destroys any previous instance before loading, either
 * synchronously or in a coroutine. CallBack fires after every attempt, including repeats of the
 * current path and failed loads.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class TexturePoint : MonoBehaviour
    {
        public delegate void LoadFinishCallBack();
        public LoadFinishCallBack CallBack;
        UIPathData texture_path_;
        GameObject obj_texture_;
        int delta_depth_;
        float scale_factor = 1.0f;
        Color32 color_ = new Color32(255, 255, 255, 255);
        public UITexture texture { get; private set; }
        UIBasicSprite.Flip flip_ = UIBasicSprite.Flip.Nothing;

        /// <summary>
        /// True once a loaded prefab has been instantiated.
        /// </summary>
        public bool IsLoaded
        {
            get { return obj_texture_ != null; }
        }

        /// <summary>
        /// Write-only; loads the name from the Icon sub-path.
        /// </summary>
        public string spriteName
        {
            set
            {
                SetIcon(value);
            }
        }

        /// <summary>
        /// Added on top of the host widget's depth: widget depth 10 and DeltaDepth 2 give texture
        /// depth 12.
        /// </summary>
        public int DeltaDepth
        {
            get { return delta_depth_; }
            set
            {
                delta_depth_ = value;
                UpdateTextureDepth();
            }
        }

        public float ScaleFactor
        {
            get { return scale_factor; }
            set
            {
                scale_factor = value;
                UpdateTextureScale();
            }
        }

        public UIBasicSprite.Flip Flip
        {
            get { return flip_; }
            set
            {
                flip_ = value;
                UpdateTextureFlip();
            }
        }

        public Color32 color
        {
            get { return color_; }
            set
            {
                color_ = value;
                UpdateTextureColor();
            }
        }

        /// <summary>
        /// Null or empty names are ignored, and CallBack is not fired.
        /// </summary>
        public void SetIcon(string icon, bool use_texture_size = true, bool sync = true)
        {
            if (icon == string.Empty
                || icon == null)
            {
                return;
            }
            SetTexture(icon, "Icon",use_texture_size, sync);
        }

        public void SetTexture(string txPath, string subPath = null, bool use_texture_size = true, bool sync = true)
        {
            UIPathData ui_path = new UIPathData(txPath, subPath);
            // A request for the current path does not reload, but it still fires CallBack.
            if (texture_path_ != null
                && texture_path_.IsSame(ui_path))
            {
                if (CallBack != null)
                {
                    CallBack();
                }
                return;
            }
            // Stored before loading so the async callback can tell whether a newer request
            // replaced it.
            texture_path_ = ui_path;
            // Must be cleared first, because LoadUICallback returns early while an instance exists
            // and the new prefab would not be created.
            if (obj_texture_ != null)
            {
                ResourceManager.DestroyResource( obj_texture_, false);
                obj_texture_ = null;
            }

            if (sync)
            {
                ResourceManager.LoadAssetSync(txPath, ResourceManager.AssetType.UI, delegate(string path, Object retObj)
                {
                    LoadUICallback(use_texture_size, retObj as GameObject);
                    if(CallBack != null)
                    {
                        CallBack();
                    }
                }, subPath, null,true);
            }
            else
            {
                StartCoroutine(ResourceManager.LoadAsset(txPath, ResourceManager.AssetType.UI, delegate(string path, Object retObj)
                {
                    // Each call makes a new UIPathData, so a reference check passes only for the
                    // latest request. An older load that finishes late is dropped.
                    if (System.Object.ReferenceEquals(texture_path_, ui_path))
                    {
                        LoadUICallback(use_texture_size,retObj as GameObject);
                    }
                    if (CallBack != null)
                    {
                        CallBack();
                    }
                }, subPath, null,true));
            }
        }

        /// <summary>
        /// Clearing the path means a later SetTexture with the same path is not treated as a
        /// repeat.
        /// </summary>
        public void DestoryTexture()
        {
            if (obj_texture_ != null)
            {
                ResourceManager.DestroyResource( obj_texture_, false);
            }

            if (texture_path_ != null)
            {
                texture_path_ = null;
            }

            texture = null;
        }


        /// <summary>
        /// Returns early when an instance already exists or the asset is null. A prefab without a
        /// UITexture is instantiated but gets no settings. With use_texture_size false, the texture
        /// takes the host widget's size; with true, it keeps the prefab's own size.
        /// </summary>
        void LoadUICallback(bool use_texture_size, GameObject retObj)
        {   
            if (obj_texture_ != null)
            {
                return;
            }
            if (retObj == null)
            {
                //resource not available
                return;
            }
            
            obj_texture_ = UICommon.InstantiatePrefabGameObject(retObj, transform);

            if (obj_texture_ == null)
            {
                return;
            }

            texture = obj_texture_.GetComponent<UITexture>();

            if (texture == null)
            {
                return;
            }

            if (use_texture_size)
            {
            }
            else
            {
                UIWidget widget = GetComponent<UIWidget>();
                if (widget)
                {
                    texture.width = widget.width;
                    texture.height = widget.height;
                }
            }

            //set position
            texture.transform.localPosition = Vector3.zero;

            // Reapplies settings that may have been made before the load finished.
            UpdateTextureDepth();
            UpdateTextureScale();
            UpdateTextureColor();
            UpdateTextureFlip();
        }

        void UpdateTextureDepth()
        {
            if (texture == null)
            {
                return;
            }
            UIWidget widget = GetComponent<UIWidget>();
            if (widget)
            {
                texture.depth = widget.depth;
            }
            texture.depth += DeltaDepth;
        }

        void UpdateTextureScale()
        {
            if (texture == null)
            {
                return;
            }
            texture.transform.localScale = new Vector3(ScaleFactor, ScaleFactor);
        }

        void UpdateTextureFlip()
        {
            if (texture == null)
            {
                return;
            }
            texture.flip = flip_;
        }

        void UpdateTextureColor()
        {
            if (texture == null)
            {
                return;
            }
            texture.color = color;
        }

    }
}
