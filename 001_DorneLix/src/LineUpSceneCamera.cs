/*
 * Tracks one finger per frame on the lineup scene and reports a tap on a 3D hero model through
 * onHeroClick. Each Update first raycasts from the UI camera at the pointer, and a UI hit sets the
 * state to kUI. Otherwise CheckFinger steps a state machine: first contact becomes kTouch, moving
 * past swipeTolerance becomes kSwipe, and lifting the finger becomes kFingerUp for one frame.
 * CheckClickHeroModel records the model under the pointer when a touch starts and fires the
 * callback at finger-up, unless the touch became a swipe.
 */
using UnityEngine;
using proto;

/*
 * @brief	上阵界面的Touch处理, 点击英雄模型时回调.
*/
namespace DorneLix
{
    public class LineUpSceneCamera : MonoBehaviour 
    {
        enum FingerState
        {
            kNone,
            kTouch,
            kSwipe,
            kFingerUp,
            kUI
        }

        public Camera lineUpCamera;
        FingerState fingerState = FingerState.kNone;
        FingerState previousFingerState = FingerState.kNone;
        Vector2 lastpos = Vector2.zero;
        /// <summary>
        /// Distance is measured from where the touch began, since lastpos is not updated while in
        /// kTouch. Touch at (100,100) then (101,101) moves about 1.41 and stays a touch; (102,102)
        /// moves about 2.83 and becomes a swipe.
        /// </summary>
        public float swipeTolerance = 2f; // distance before a motion is considered to be swipe.

        float swipeStartTime;
        Vector2 swipeFingerStartPos = Vector2.zero;
        float swipeOriginPos;
        [HideInInspector] GameObject lastSelectedObject = null;

        public delegate void OnClickHeroModel(GameObject go);
        public OnClickHeroModel onHeroClick;


        void Update()
        {
            if (!this.enabled)
            {
                return;
            }
            Ray ray = UICamera.mainCamera.ScreenPointToRay(Input.mousePosition);
	        RaycastHit uiHitInfo;
            // A hit within 200 units from the UI camera counts as touching UI and overrides finger
            // tracking for that frame.
            bool touchedUI = Physics.Raycast(ray, out uiHitInfo, 200);
            CheckFinger(touchedUI);
            
            if (fingerState == FingerState.kTouch)
            {
                CheckClickHeroModel();
            }
            else if(fingerState == FingerState.kFingerUp)
            {
                CheckClickHeroModel();
            }
        }

        void CheckFinger(bool touchUI)
        {
            previousFingerState = fingerState;
            if (touchUI)
            {
                fingerState = FingerState.kUI;
                return;
            }

            if (FingerGestures.Touches.Count > 0)
            {
                Vector2 touchPos = FingerGestures.Touches[0].Position;
                if (fingerState == FingerState.kNone || fingerState == FingerState.kUI)
                {
                    fingerState = FingerState.kTouch;
                    lastpos = touchPos;
                }
                else if (fingerState == FingerState.kTouch)
                {
                    float offsetPos = (lastpos - touchPos).magnitude;
                    if (offsetPos > swipeTolerance)
                    {
                        fingerState = FingerState.kSwipe;
                        lastpos = touchPos;
                        swipeFingerStartPos = touchPos;
                        swipeOriginPos = transform.position.x;
                        swipeStartTime = Time.realtimeSinceStartup;
                    }
                }
            }
            else
            {
                // kFingerUp lasts one frame: the next frame without touches sees it as the
                // previous state and falls to kNone.
                if (previousFingerState != FingerState.kNone && previousFingerState != FingerState.kFingerUp)
                {
                    fingerState = FingerState.kFingerUp;
                }
                else
                {
                    fingerState = FingerState.kNone;
                }
            }
        }

        void CheckClickHeroModel()
        {
            Ray ray = lineUpCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit heroModelHitInfo;
            bool touchedHeroModel = Physics.Raycast(ray, out heroModelHitInfo, 500);

            // The selection is taken only on the frame the touch begins, when the previous state
            // was not kTouch.
            if (touchedHeroModel && fingerState == FingerState.kTouch && previousFingerState != FingerState.kTouch)
            {
                lastSelectedObject = heroModelHitInfo.transform.gameObject;
            }
            
            if (fingerState == FingerState.kFingerUp)
            {
                // A release after a swipe clears the selection without calling onHeroClick.
                if (previousFingerState != FingerState.kSwipe)
                {
                    OnTouchedHeroModel();
                }
                lastSelectedObject = null;
            }

        }

        void OnTouchedHeroModel()
        {
            if (onHeroClick != null && lastSelectedObject != null)
            {
                onHeroClick(lastSelectedObject);
            }
            lastSelectedObject = null;
        }
    }
}
