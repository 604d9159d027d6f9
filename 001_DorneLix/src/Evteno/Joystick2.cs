/*
 * Runs the battle-screen virtual joystick and the tap effects. Init loads the prefab once under
 * the UI root and publishes the component as Instance. Each frame, UpdateInBattle reads the shared
 * TouchRecognizer and sets where the plate and thumb go. It also sets show flags and tracks the
 * local hero's skill charge. UpdateAlpha then fades each sprite toward its flag. The in-game tap
 * effect is wired in Awake. The battle tap effect is wired only when the battle-start event
 * arrives.
 */
using UnityEngine;
using System.Collections;

using DorneLix.UI;
using DorneLix.Evteno.XInput;

namespace DorneLix.Evteno
{
    public class Joystick2 : MonoBehaviour
    {
        /// <summary>
        /// Event id subscribed in Awake and unsubscribed in OnDestroy; when it is raised,
        /// OnBattleStart attaches the battle tap effect.
        /// </summary>
        private const int BattleStartEvent = 1203;

        public UISprite plate;
        public UISprite charge;
        public UISprite thumb;
        public VfxPlayer tapFx;
        public VfxPlayer tapFxInGame;

        public Vector2 fingerPosition { get; private set; }
        public Vector2 fingerStartPosition { get; private set; }

        public float fadeSpeed = 15f;

        public static Joystick2 Instance { get; private set; }

        /// <summary>
        /// Longest thumb offset, in screen pixels, from the touch start. Set in Awake: a plate 200
        /// high and a thumb 100 high give (190 + 90) / 2 = 140.
        /// </summary>
        private float mThumbMaxDistance;

        /// <summary>
        /// Target visibility flags that UpdateAlpha fades toward. Charge is handled apart, because
        /// its alpha follows the charge amount while it is shown.
        /// </summary>
        private bool mShowPlate;
        private bool mShowCharge;
        private bool mShowThumb;

        private TouchRecognizer recognizer { get { return TouchRecognizer.Instance; } }

        /// <summary>
        /// Returns the loading enumerator only while no instance exists; otherwise it returns null,
        /// so callers must accept null. Instance stays null until the load callback has
        /// instantiated the prefab.
        /// </summary>
        public static IEnumerator Init()
        {
            if (null == Instance)
            {
                return ResourceManager.LoadAsset(
                    "Prefabs_UI/Battle/joystick2", ResourceManager.AssetType.UI,
                    (path, obj) =>
                    {
                        GameObject go = UICommon.InstantiatePrefabGameObject(obj as GameObject, UIManager.Instance.UIRoot.transform);
                        Instance = go.GetComponent<Joystick2>();
                    });
            }
            return null;
        }

        void Awake()
        {
            // The in-game tap effect gets the higher render queue, so Unity draws it after the
            // battle tap effect.
            FindMaterialAndChangeRenderQueue(tapFx.transform, 100);
            FindMaterialAndChangeRenderQueue(tapFxInGame.transform, 10000);
            mThumbMaxDistance = (plate.height - 10 + thumb.height - 10) / 2;

            GameEvent.Subscribe(BattleStartEvent, OnBattleStart);

            // The in-game tap effect object must carry a TapRecognizer, or this lookup gives
            // nothing to subscribe to.
            TapRecognizer tapRecognizer2 = tapFxInGame.GetComponent<TapRecognizer>();
            tapRecognizer2.OnGesture += OnTapInGame;
        }

        void Update()
        {
            // Flags are decided first so the fade in the same frame already moves toward them.
            UpdateInBattle();
            UpdateAlpha();
        }

        void OnDestroy()
        {
            GameEvent.Unsubscribe(BattleStartEvent, OnBattleStart);
        }

        void OnEnable()
        {
            // Every enable starts fully hidden, with no fade-out from an earlier state.
            plate.alpha = 0f;
            charge.alpha = 0f;
            thumb.alpha = 0f;
            mShowPlate = mShowCharge = mShowThumb = false;
        }

        void OnBattleStart(int e, object[] p)
        {
            // Taps before the battle-start event produce no tapFx, because this handler is
            // attached only here.
            recognizer.tapRecognizer.OnGesture += OnTap;
        }

        void OnTap(TapGesture tap)
        {
            tapFx.transform.position = ScreenToWorld(tap.Position);
            tapFx.Play(1f, 1f, true);
        }

        void OnTapInGame(TapGesture tap)
        {
            tapFxInGame.transform.position = ScreenToWorld(tap.Position);
            tapFxInGame.Play(1f, 1f, true);        
        }

        void UpdateInBattle()
        {
            // With input disabled, no recognizer or no touch, the else branch clears all three
            // flags and everything fades out.
            if (InputSystem.enabled && null != recognizer && 0 < FingerGestures.Touches.Count)
            {
                // Marks the input update flag whenever any touch is present, even one ignored
                // below.
                MainRoot.Instance.updateStateFlag.MarkFlagByIndex((uint)EBattleManagerStateUpdateFlag.Input);
                // Touches that start above dragRange of the screen height, measured from the
                // bottom, are ignored. For example, height 1080 and dragRange 0.5 give 540, so a
                // start at y 600 returns. That return also skips the charge update, and the flags
                // keep last frame's values.
                float rangeY = Screen.height * TouchRecognizer.Instance.dragRange;
                if (recognizer.startPosition.y > rangeY)
                {
                    return;
                }
                if (recognizer.dragging || recognizer.holding) 
                {
                    Vector2 d = recognizer.position - recognizer.startPosition;
                    float fDistance = d.magnitude;
                    Vector3 center = ScreenToWorld(recognizer.startPosition);
                    Vector3 pos1 = ScreenToWorld(recognizer.position);
                    // Clamps the thumb onto the max radius along the drag direction. With max 140
                    // and a drag of (280, 0), the thumb sits at start + (140, 0).
                    Vector3 pos2 = (fDistance > mThumbMaxDistance) 
                        ? ScreenToWorld(recognizer.startPosition + d * (mThumbMaxDistance / fDistance))
                        : pos1;
                    plate.transform.position = center;
                    charge.transform.position = center;
                    mShowPlate = true;
                    thumb.transform.position = pos2;
                    mShowThumb = true;
                    // Turns the thumb about its own forward axis so its up axis points from the
                    // plate centre toward the thumb.
                    thumb.transform.rotation = Quaternion.LookRotation(thumb.transform.forward, pos2 - center);
                }
                
            
                // The charge sprite is only updated while in battle with a local hero that has a
                // skill.
                if (BattlefieldManager.Instance.inBattle
                    && null != BattlefieldManager.Instance.player.mine.hero
                    && null != BattlefieldManager.Instance.player.mine.hero.skill)
                {      
                    ChargeTimer chargeTimer = BattlefieldManager.Instance.player.mine.hero.skill.chargeTimer;
                    // An updateTime of 0 counts as not charging, so the charge sprite is hidden.
                    if (null != chargeTimer && 0 != chargeTimer.updateTime)
                    {
                        charge.fillAmount = chargeTimer.percentage;
                        // Alpha equals the fill, so the ring grows more opaque as it fills.
                        // UpdateAlpha leaves charge alone while it is shown, so this value stands.
                        charge.alpha = charge.fillAmount;
                        mShowCharge = true;
                    }
                    else
                    {
                        mShowCharge = false;
                    }
                    
                }
            }
            else
            {
                mShowPlate = mShowCharge = mShowThumb = false;
            }
        }

        void UpdateAlpha()
        {
            UpdateAlpha(plate, mShowPlate);
            UpdateAlpha(thumb, mShowThumb);
            if (!mShowCharge)
            {
                UpdateAlpha(charge, false);
            }
        }

        /// <summary>
        /// Lerps by deltaTime * fadeSpeed per frame. At 60 fps and 15 that is 0.25 of the remaining
        /// gap. Within 0.01 of the target it snaps exactly. A step of 1 or more makes Lerp jump
        /// straight to the target.
        /// </summary>
        void UpdateAlpha(UISprite sprite, bool show)
        {
            float alpha = show ? 1f : 0f;
            if (Mathf.Abs(sprite.alpha - alpha) > 0.01f)
            {
                sprite.alpha = Mathf.Lerp(sprite.alpha, alpha, Time.deltaTime * fadeSpeed);
            }
            else
            {
                sprite.alpha = alpha;
            }
        }

        /// <summary>
        /// Walks the whole hierarchy recursively and sets the queue on every material that has a
        /// shader.
        /// </summary>
        private void FindMaterialAndChangeRenderQueue(Transform t, int val)
        {
            if (t.gameObject.renderer != null)
            {
                Material[] materials = t.gameObject.renderer.materials;
                for (int i = 0; i < materials.Length; ++i)
                {
                    if (materials[i] != null && materials[i].shader != null)
                    {
                        materials[i].renderQueue = val;
                    }
                }
            }

            for (int index = 0; index < t.childCount; ++index)
            {
                FindMaterialAndChangeRenderQueue(t.GetChild(index), val);
            }
        }

        Vector3 WorldToScreen(Vector2 pos)
        {
            Vector3 pos2 = UICamera.currentCamera.WorldToViewportPoint(new Vector3(pos.x, pos.y));
            return UICamera.currentCamera.ViewportToScreenPoint(pos2);
        }

        /// <summary>
        /// Goes through viewport space of UICamera.currentCamera, which must be set when this runs.
        /// </summary>
        Vector3 ScreenToWorld(Vector2 pos)
        {
            Vector3 pos2 = UICamera.currentCamera.ScreenToViewportPoint(new Vector3(pos.x, pos.y));
            return UICamera.currentCamera.ViewportToWorldPoint(pos2);
        }
    }
}
