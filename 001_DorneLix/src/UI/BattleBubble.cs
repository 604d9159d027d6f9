/*
 * Shows a pooled speech bubble whose text and optional sound come from a bubble table record,
 * either at a fixed position or following a target transform. Each frame, Update moves the bubble
 * (when following) and runs a three-phase state machine: fade in, hold, fade out, after which the
 * bubble is returned to the UI pool. A phase change resets the shared mTimer, so each phase
 * measures its own elapsed time. OnDespawned clears the phase, timer and target so the pooled
 * object starts fresh on the next Create. The arrow direction is stored only as which arrow object
 * is active, and the bubble is offset by half its size so the arrow side sits on the anchor point.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class BattleBubble : MonoBehaviour
    {
        enum Phase
        {
            FadeIn,
            Update,
            FadeOut,
        };

        public UILabel content;
        public GameObject[] arrows;
        public UIWidget sizeUpdate;
        public float fadeDuration;

        private float mStay;
        private Transform xform;

        private Phase mPhase;
        private UIFollowTarget mFollowTarget;
        private Transform mTarget;
        private DorneLix.Evteno.Character mTargetCharacter;
        private float mTimer;

        public enum PointTo
        {
            Left,
            Right,
            Down,
            Up
        }

        /// <summary>
        /// The direction is read back as the index of the first active arrow, so the arrows array
        /// must follow the enum order Left, Right, Down, Up. The setter activates only the arrow at
        /// that index. Reading with no arrow active throws.
        /// </summary>
        PointTo pointTo
        {
            get
            {
                for (int i = 0; i < arrows.Length; i++)
                {
                    if (arrows[i].activeSelf)
                    {
                        return (PointTo)i;
                    }
                }
                throw new System.Exception(string.Format("{0}: all arrows are inactive", (null == mFollowTarget.target) ? "none" : mFollowTarget.target.name));
            }
            set
            {
                for (int i = 0; i < arrows.Length; i++)
                {
                    arrows[i].SetActive(i == (int)value);
                }
            }
        }

        private void Awake()
        {
            mFollowTarget = GetComponent<UIFollowTarget>();
            // Down is the default until Show applies the requested direction.
            pointTo = PointTo.Down;
            xform = transform;
        }

        /// <summary>
        /// Transitions go into a local copy and are committed at the end. The timer always restarts
        /// at 0 on entering a new phase.
        /// </summary>
        private void Update()
        {
            mTimer += Time.deltaTime;
            UpdatePosition();

            var phase = mPhase;
            switch (phase)
            {
                case Phase.FadeIn:
                    // With fadeDuration 0.5 and mTimer 0.25, alpha is Lerp(0, 1, 0.5) = 0.5. Once
                    // the timer reaches fadeDuration, alpha is pinned to 1.
                    if (mTimer < fadeDuration)
                    {
                        content.alpha = Mathf.Lerp(0, 1, mTimer / fadeDuration);
                    }
                    else
                    {
                        content.alpha = 1;
                        phase = Phase.Update;
                    }
                    break;

                case Phase.Update:
                    // mStay counts from entry into this phase, so the bubble is visible for about
                    // fadeDuration + stay + fadeDuration seconds.
                    if (mTimer >= mStay)
                    {
                        phase = Phase.FadeOut;
                    }
                    else if (mFollowTarget.enabled
                        && ((null != mTargetCharacter && !DorneLix.Evteno.Character.IsActive(mTargetCharacter))
                            || null == mTarget || !mTarget.gameObject.activeInHierarchy))
                    {
                        phase = Phase.FadeOut;
                    }
                    break;

                case Phase.FadeOut:
                    if (mTimer < fadeDuration)
                    {
                        content.alpha = Mathf.Lerp(1, 0, mTimer / fadeDuration);
                    }
                    else
                    {
                        content.alpha = 0;
                        // The bubble returns to the pool only after alpha has reached 0.
                        SpawnPoolManager.Instance.uiPool.DespawnToPool(xform);
                    }
                    break;
            }

            // If the object is no longer active, as after despawning, the phase and timer are not
            // stored here and are left for OnDespawned to reset.
            if (gameObject.activeSelf && phase != mPhase)
            {
                mPhase = phase;
                mTimer = 0;
            }
        }

        /// <summary>
        /// Resets per-use state so a reused bubble starts again at FadeIn with no target.
        /// </summary>
        private void OnDespawned()
        {
            mPhase = Phase.FadeIn;
            mTimer = 0;
            mTarget = null;
            mTargetCharacter = null;
        }

        /// <summary>
        /// Fixed-position variant. Following is disabled, so UpdatePosition does nothing and the
        /// half-size offset from Show is applied only once.
        /// </summary>
        public static void Create(int id, float stay, Vector3 position, PointTo pt = PointTo.Down)
        {
            var bubble = Spawn();
            bubble.position = position;

            var component = bubble.GetComponent<BattleBubble>();
            component.mFollowTarget.enabled = false;
            component.Show(id, stay, pt);
        }

        /// <summary>
        /// Following variant that always points Down. The Character lookup may yield null, in which
        /// case only the transform checks in Update end the bubble early.
        /// </summary>
        public static void Create(int id, float stay, Transform target, Vector2 offset)
        {
            var bubble = Spawn();
            var component = bubble.GetComponent<BattleBubble>();

            var followTarget = component.mFollowTarget;
            followTarget.enabled = true;
            followTarget.SetTarget(target, offset);
            component.mTarget = target;
            component.mTargetCharacter = target.GetComponent<DorneLix.Evteno.Character>();

            component.Show(id, stay, PointTo.Down);
        }

        private static Transform Spawn()
        {
            var xform = SpawnPoolManager.Instance.uiPool.SpawnUI(2, UIManager.Instance.UIRoot.transform);
            xform.Reset();
            return xform;
        }

        /// <summary>
        /// A negative sfx means the bubble plays no sound. Alpha starts at 0 and rises only through
        /// the FadeIn phase in Update.
        /// </summary>
        private void Show(int id, float stay, PointTo pt)
        {
            table.BubblesRecord record = TableManager.Instance.bubbles_.GetRecord(id);
            if (record.sfx >= 0)
            {
                CVSound.Play(record.sfx);
            }

            pointTo = pt;
            content.alpha = 0; // show nothing if release immediately
            content.text = DorneLix.Table.StringTable.getValue(record.text);
            mStay = stay;

            UpdatePointToPosition();
        }

        private void UpdatePosition()
        {
            if (mFollowTarget.enabled)
            {
                mFollowTarget.UpdatePosition();
                UpdatePointToPosition();
            }
        }

        /// <summary>
        /// Pushes the bubble away from the anchor by half its widget size on the arrow's axis. For
        /// example, pointing Down with a height of 80 raises y by 40, so the bubble sits above the
        /// point. For a following bubble this runs every frame right after
        /// mFollowTarget.UpdatePosition; for a fixed bubble it runs once from Show.
        /// </summary>
        private void UpdatePointToPosition()
        {
            var pt = pointTo;
            var pos = xform.localPosition;
            if (pt == PointTo.Down)
            {
                pos.y += sizeUpdate.height * 0.5f;
            }
            else if (pt == PointTo.Up)
            {
                pos.y -= sizeUpdate.height * 0.5f;
            }
            else if (pt == PointTo.Left)
            {
                pos.x += sizeUpdate.width * 0.5f;
            }
            else if (pt == PointTo.Right)
            {
                pos.x -= sizeUpdate.width * 0.5f;
            }
            xform.localPosition = pos;
        }
    }
}
