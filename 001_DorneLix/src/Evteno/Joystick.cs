/*
 * Shows touch feedback on the UI layer: a tap effect, a hold effect under the finger, and a
 * stretched control effect from where the drag started to the finger. Init loads the prefab once
 * under the UI root, and the prefab's Awake sets Instance. Each frame Update reads
 * TouchRecognizer. After release, the hold effect eases back to the control effect's position
 * before both are hidden.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.UI;

namespace DorneLix.Evteno
{
    public class Joystick : MonoBehaviour
    {
        public GameObject tapFx;
        public GameObject holdFx;
        public GameObject ctrlFx;

        /// <summary>
        /// How fast the hold effect returns after release, as the share of the remaining distance
        /// covered per second.
        /// </summary>
        public float resetSpeed;

        public static Joystick Instance { get; private set; }

        public static IEnumerator Init()
        {
            // Loads only if no joystick exists yet; Instance is set by the new object's Awake, not
            // by this callback.
            if (null == Instance)
            {
                // The loaded object goes under the UI root at unit scale.
                var coroutine = ResourceManager.LoadAsset("Prefabs_Effect/joystick", ResourceManager.AssetType.Effect, (name, obj) =>
                    {
                        var go = ResourceManager.InstantiateResource(obj) as GameObject;
                        go.transform.parent = UIManager.Instance.UIRoot.transform;
                        go.transform.localScale = Vector3.one;
                    });
                yield return BattlefieldManager.Instance.StartCoroutine(coroutine);
            }
        }

        public static void Destroy()
        {
            if (null != Instance)
            {
                ResourceManager.DestroyResource(Instance.gameObject);
                Instance = null;
            }
        }

        private Transform m_ctrlPoint;

        void Awake()
        {
            Instance = this;
            // Gives every material in the three effect hierarchies render queue 100.
            FindMaterialAndChangeRenderQueue(tapFx.transform);
            FindMaterialAndChangeRenderQueue(holdFx.transform);
            FindMaterialAndChangeRenderQueue(ctrlFx.transform);
            // The end point inside the control effect that is moved onto the finger.
            m_ctrlPoint = ctrlFx.transform.FindChild("Dummy002");
        }

        TouchRecognizer recognizer
        {
            get { return TouchRecognizer.Instance; }
        }

        void Update()
        {
            if (recognizer.hasTapped)
            {
                tapFx.transform.position = ScreenToWorld(recognizer.position);
                // Deactivating and reactivating restarts the tap effect even if it is still
                // showing.
                tapFx.SetActive(false);
                tapFx.SetActive(true);
            }

            if (FingerGestures.Touches.Count > 0)
            {
                Vector3 startPosition = ScreenToWorld(recognizer.startPosition);
                Vector3 position = ScreenToWorld(recognizer.position);

                holdFx.SetActive(true);
                holdFx.transform.position = position;

                // The control effect appears only during a drag; a plain hold shows just the hold
                // effect.
                if (recognizer.dragging)
                {
                    UpdateCtrlFx(startPosition, position);
                    ctrlFx.SetActive(true);
                }
            }
            else
            {
                // After release, while both effects are shown and more than 0.01 apart, the hold
                // effect moves toward the control effect's position. At resetSpeed 10 and 0.016 s
                // per frame it covers 16% of the remaining gap each frame.
                if (holdFx.activeSelf && ctrlFx.activeSelf && Vector3.Distance(holdFx.transform.position, ctrlFx.transform.position) > 0.01f)
                {
                    holdFx.transform.position = Vector3.Lerp(holdFx.transform.position, ctrlFx.transform.position, resetSpeed * Time.deltaTime);
                    UpdateCtrlFx(ctrlFx.transform.position, holdFx.transform.position);
                    // Returns early so the effects stay visible until the gap closes.
                    return;
                }
                else
                {
                    holdFx.SetActive(false);
                    ctrlFx.SetActive(false);
                }
            }
        }

        void UpdateCtrlFx(Vector3 startPosition, Vector3 position)
        {
            ctrlFx.transform.position = startPosition;

            Vector3 l = position - startPosition;
            // Turns the effect to point from the drag start toward the finger, then forces the
            // roll to 90 degrees.
            ctrlFx.transform.rotation = Quaternion.LookRotation(l);
            Vector3 euler = ctrlFx.transform.rotation.eulerAngles;
            euler.z = 90;
            ctrlFx.transform.eulerAngles = euler;

            m_ctrlPoint.position = position;
        }


        void FindMaterialAndChangeRenderQueue(Transform t)
        {
            if (t.gameObject.renderer != null)
            {
                Material[] mats = t.gameObject.renderer.materials;
                for (int i = 0; i < mats.Length; i++)
                {
                    if (mats[i] != null && mats[i].shader != null)
                    {
                        mats[i].renderQueue = 100;
                    }
                }
            }

            // Recurses into every child, so nested effect objects get the same queue.
            for (int i = 0; i < t.childCount; i++)
            {
                FindMaterialAndChangeRenderQueue(t.GetChild(i));
            }
        }

        Vector3 ScreenToWorld(Vector2 pos)
        {
            // Converts through viewport space of the current NGUI camera, with z taken as 0.
            var viewportPos = global::UICamera.currentCamera.ScreenToViewportPoint(new Vector3(pos.x, pos.y));
            return global::UICamera.currentCamera.ViewportToWorldPoint(viewportPos);
        }
    }
}
