/*
 * Runs a short cinematic camera move around a target for one of two occasions chosen by Cat. The
 * camera system is suspended and game time is slowed. The camera swings around the target to a
 * sampled point, lingers, then swings back to its starting offset relative to the target. The
 * instance Play wraps the static Play with hiding and restoring the battle panel; the static
 * version can also be started alone through SceneDirector.Instance. All camera timing uses
 * unscaled time, so the move keeps its speed while timeScale is reduced.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Evteno.Motion;

namespace DorneLix.Evteno.SceneDirectors
{
    public class ShowMotion : SceneDirector.Director
    {
        /// <summary>
        /// The ordinal indexes Config.catArgs, so catArgs needs an entry for each value, in this
        /// order.
        /// </summary>
        public enum Cat
        {
            LastMonsterKilled, 
            CastingSkill
        }
        [System.Serializable]
        public class CatArgs
        {
            public float slerpTime;
            public float timeScale;
            public float linger;
            //when true, sample in #Config.samplePosition always resides in a farthest position when compared to camera position;
            //when false, sample in #Config.samplePosition is used as it is, but randomly flipped its x and z.
            public bool sampleFarthestPosition;
        }
        [System.Serializable]
        public class Config
        {
            public Vector3 samplePosition;
            public CatArgs[] catArgs;
            public AnimationCurve sampleCurve = 
                new AnimationCurve(
                    new Keyframe(0f, 0f),
                    new Keyframe(1f, 1f)
                );
        }

        Cat mCat;
        float mStay;
        Transform mTarget;

        public override bool enableCameraSystem { get { return true; } }

        Config config { get { return sceneDirector.showMotionConfig; } }
        
        public override void Setup(params object[] p)
        {
            // Arguments are a Cat, then an optional target Transform (default: the local player's
            // hero), then an optional float minimum duration (default: 0).
            mCat = (Cat)p[0];
            mTarget = p.Length <= 1 ? 
                BattlefieldManager.Instance.player.mine.hero.cachedTransform : 
                (Transform)p[1];
            mStay = p.Length <= 2 ? 0f : (float)p[2];
        }

        public override IEnumerator Play()
        {
            ToggleBattlePanel(false);
            
            yield return StartCoroutine(Play(mCat, mTarget, mStay));
            
            ToggleBattlePanel(true);
        }

        public static IEnumerator Play(Cat cat, Transform target, float stay = 0f)
        {
            var config = SceneDirector.Instance.showMotionConfig;

            CatArgs catArgs = config.catArgs[(int)cat];

            CameraSystem.Instance.enabled = false;

            Transform cam = CameraSystem.Instance.transform;
            float pitchOffset = CameraSystem.Instance.axis.pitchOffset;
            var invoker = SceneDirector.Instance;
            // Stored in the target's local space, so the return swing lands at the same offset
            // even if the target moved or turned meanwhile.
            var savedPosition = target.InverseTransformPoint(cam.position);
            float start = Time.unscaledTime;

            // Slow motion starts here and is reset to 1 only after the linger, so the return swing
            // runs at normal speed.
            Time.timeScale = catArgs.timeScale;
            yield return invoker.StartCoroutine(Slerp(cam, target, 
                    TargetPosition(savedPosition, config.samplePosition, catArgs.sampleFarthestPosition), 
                    new Vector2(pitchOffset, 0f), 
                    catArgs.slerpTime, 
                    config.sampleCurve
                )
            );

            for (float t = 0f; t < catArgs.linger; t += Time.unscaledDeltaTime)
            {
                yield return null;
            }
            Time.timeScale = 1f;
            
            // The return swing takes half the outbound time and carries the pitch offset from 0
            // back to its saved value, reversing the first swing's gradient.
            yield return invoker.StartCoroutine(Slerp(cam, target, 
                    savedPosition, 
                    new Vector2(0f, pitchOffset), 
                    catArgs.slerpTime * 0.5f, 
                    config.sampleCurve
                )
            );

            CameraSystem.Instance.enabled = true;

            // Pads the whole sequence to at least stay seconds. For example, stay 3 with 2.2 s
            // elapsed waits 0.8 s more; this wait uses scaled time, which is back at 1 here.
            float wait = stay - (Time.unscaledTime - start);
            if (wait > 0)
            {
                yield return new WaitForSeconds(wait);
            }
        }

        static IEnumerator Slerp(Transform cam, Transform target, Vector3 targetPosition, 
                               Vector2 pitchOffsetGradient, float lerpTime, 
                               AnimationCurve curve)
        {
            // Horizontal and vertical parts are split. The horizontal offset is slerped around the
            // target, so the camera arcs around it instead of cutting through it, while height is
            // lerped linearly. A lerpTime of 0 or less skips the loop and leaves the camera
            // untouched.
            Vector3 startPosition = target.InverseTransformPoint(cam.position);
            float startHeight = startPosition.y;
            startPosition.y = 0f;
            float targetHeight = targetPosition.y;
            targetPosition.y = 0f;
            
            float startPitchOffset = pitchOffsetGradient.x;
            float time = 0f;
            while (time < lerpTime)
            {
                // The curve reshapes progress; the default curve maps 0..1 straight through.
                float t = curve.Evaluate(time / lerpTime);
                Vector3 position = Vector3.Slerp(
                    startPosition, targetPosition, t
                );
                float height = Mathf.Lerp(startHeight, targetHeight, t);
                cam.position = Position(target, position, height);

                float pitchOffset = Mathf.Lerp(
                    startPitchOffset, pitchOffsetGradient.y, t
                );
                cam.rotation = Rotation(target.position - cam.position, pitchOffset);
                yield return null;
                time += Time.unscaledDeltaTime;
            }
        }

        static Vector3 TargetPosition(Vector3 camPosition, Vector3 samplePosition, bool farthest)
        {
            Vector3 targetPosition;
            if (farthest)
            {
                // Farthest mode places the point on the side opposite the camera. With camera
                // offset (3, 2, 4) and sample (0, 3, 4), this gives (-3, 3, -4), which is rescaled
                // to the sample's length 5, about (-2.57, 2.57, -3.43). Only the sample's height
                // and length matter here.
                targetPosition = new Vector3(-camPosition.x, samplePosition.y, -camPosition.z);
                targetPosition = targetPosition.normalized * samplePosition.magnitude;
            }
            else
            {
                targetPosition = samplePosition;
                // Each horizontal axis is mirrored independently with even chance, giving one of
                // four placements.
                targetPosition.x = Random.value < 0.5f ? targetPosition.x : -targetPosition.x;
                targetPosition.z = Random.value < 0.5f ? targetPosition.z : -targetPosition.z;
            }
            return targetPosition;
        }

        static Vector3 Position(Transform xform, Vector3 pos, float height)
        {
            pos.y = height;
			return xform.TransformPoint(pos);
        }

        static Quaternion Rotation(Vector3 dir, float pitchOffset)
        {
            // Adds the pitch offset, in degrees, to the look-at pitch; in Unity a positive x angle
            // tilts the view downward.
            Quaternion q = Quaternion.LookRotation(dir);
            Vector3 euler = q.eulerAngles;
            euler.x += pitchOffset;
            return Quaternion.Euler(euler);
        }
    }
}
