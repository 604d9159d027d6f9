/*
 * On Awake, unless a shadow is already assigned, instantiates the shadow prefab from Resources
 * under the render object or this transform and gives it rootBone to follow.
 */
using UnityEngine;

namespace DorneLix.Evteno
{
    public class FakeShadowInitializer : MonoBehaviour
    {
        public Transform rootBone;

        [HideInInspector]
        public FakeShadow fakeShadow;

        private void Awake()
        {
            if (null == fakeShadow)
            {
                var origin = Resources.Load("Prefabs_System/fakeshadow");
                var go = (GameObject)GameObject.Instantiate(origin);
                var ro = RenderObjectTool.Find(gameObject);
                go.transform.parent = null != ro ? ro : transform;
                go.transform.Reset();

                fakeShadow = go.GetComponent<FakeShadow>();
                // The setter reads rootBone's position, so rootBone must be set before Awake.
                fakeShadow.rootBone = rootBone;
            }
        }
    }
}
