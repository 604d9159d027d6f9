/*
 * Keeps one active camera among the children of "root" in the camera_manager prefab. Init
 * instantiates the prefab, keeps it across scene loads, sets Instance and calls Use("default").
 * Start has not run yet at that point, so the dictionary is empty and that call activates nothing.
 * Start then hides every child, indexes them by name and activates "default". Use switches by name
 * and notifies the new camera, and SetActive toggles the whole rig against a reserve audio
 * listener.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Evteno;
using DorneLix.Evteno.SceneDirectors;

namespace DorneLix {
    public class CameraManager : MonoBehaviour {
        static public CameraManager Instance {
            get;
            private set;
        }

        public CameraSystem cameraSystem;
        public SceneDirector sceneDirector;

        public AudioListener reserveListener;
        public List<AudioListener> audioListeners;

        Transform mRoot;
        GameObject mCurrent;
        /// <summary>
        /// Cameras keyed by child object name; duplicate child names make Start throw on Add.
        /// </summary>
        Dictionary<string, GameObject> mCameras = new Dictionary<string, GameObject>();
        Dictionary<string, Light> mLights = new Dictionary<string, Light>();

        public bool enteredLogin;

        void Start()
        {
            mRoot = transform.Find("root");
            for (int i = 0; i < mRoot.childCount; ++i)
            {
                Transform t = mRoot.GetChild(i);
                t.gameObject.SetActive(false);
                mCameras.Add(t.name, t.gameObject);
            }
            // Throws KeyNotFoundException if no child is named "default".
            mCurrent = mCameras["default"];
            mCurrent.gameObject.SetActive(true);
        }

        static public void Init(GameObject parent)
        {
            GameObject go = (GameObject)ResourceManager.InstantiateResource("Prefabs_System/Managers/camera_manager");
            DontDestroyOnLoad(go);
            go.transform.parent = parent.transform;
            CameraManager.Instance = go.GetComponent<CameraManager>();
            Instance.Use("default");
        }

        public GameObject current
        {
            get
            {
                return mCurrent;
            }
        }

        public void Use(string cameraName, object p = null)
        {
            // Does nothing when the requested camera is already current; an unknown name leaves no
            // camera active and mCurrent null.
            if (null == mCurrent || string.Compare(cameraName, mCurrent.name) != 0)
            {
                if (null != mCurrent)
                {
                    mCurrent.SetActive(false);
                    mCurrent = null;
                }
                GameObject go;
                if (mCameras.TryGetValue(cameraName, out go))
                {
                    mCurrent = go;
                    mCurrent.SetActive(true);
                    // The new camera receives OnCameraActive with p; having no handler is not an
                    // error.
                    mCurrent.SendMessage("OnCameraActive", p, SendMessageOptions.DontRequireReceiver);
                }
            }
        }

        public void CleanUp()
        {
            transform.position = Vector3.zero;
            transform.rotation = Quaternion.identity;
        }

        public void SetActive(bool value)
        {
            mRoot.gameObject.SetActive(value);
            // The reserve listener is always set opposite to the camera root, so it is enabled
            // exactly when the cameras are hidden.
            reserveListener.enabled = !value;
        }
    }
}
