/*
 * Turns the avatar shown by an AvatarRenderer around its y axis with one-finger drags. Drags
 * inside restrictArea add horizontal movement to mAngleDeviation, and Update eases that value
 * toward zero, applying each frame's change as rotation. While no avatar is active the value still
 * decays, but nothing turns.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class AvatarRotator : MonoBehaviour
	{
		private static float rotateScale 		= 1.0f;
		private static float followSpeed 		= 5.0f;

		public UIWidget restrictArea;

		private float mAngleDeviation;
		private AvatarRenderer mAvatarRenderer;

		public void SetAvatarRenderer(AvatarRenderer avatarRenderer)
		{
			mAvatarRenderer = avatarRenderer;
		}

		private bool avatarActive {
			get {
				if(null != mAvatarRenderer && null != mAvatarRenderer.loader) {
					GameObject avatar = mAvatarRenderer.loader.gameObject;
					if(null != avatar && avatar.activeInHierarchy) {
						return true;
					}
				}
				return false;
			}
		}

		void Awake()
		{
			// An existing recognizer is kept with its own settings. Only a newly added one is
			// configured here.
			DragRecognizer dragRecognizer = GetComponent<DragRecognizer>();
			if(null == dragRecognizer) {
				dragRecognizer = gameObject.AddComponent<DragRecognizer>();
				dragRecognizer.RequiredFingerCount = 1;
				dragRecognizer.IsExclusive = true;
				dragRecognizer.UseSendMessage = false;
			}
			dragRecognizer.OnGesture += GestureEventHandler;
		}

		void Update()
		{
			if(Mathf.Abs(mAngleDeviation) > 0.001) {
				// With deviation 10, deltaTime 0.02 and followSpeed 5, rv is 9, so y turns by -1
				// this frame. A positive drag therefore turns y negatively.
				float rv = Mathf.Lerp(mAngleDeviation, 0, Time.deltaTime * followSpeed);
				if(avatarActive) {
					GameObject avatar = mAvatarRenderer.loader.gameObject;
					Transform t = avatar.transform;
					Vector3 angle = t.localRotation.eulerAngles;
					angle.y += rv - mAngleDeviation;
					t.localRotation = Quaternion.Euler(angle);
				}
				mAngleDeviation = rv;
			}
		}

		private void GestureEventHandler(DragGesture gesture)
		{
			if(avatarActive) {
				//resizeArea restrict
				bool r = true;
				if(null != restrictArea) {
					Vector2 screenPos = gesture.Position;
					Camera camera = UICamera.currentCamera;
					Vector2 worldPos = camera.ScreenToWorldPoint(screenPos);
					// The area test assumes restrictArea is centred on this object's origin: the
					// point must fall within half its width and height of it.
					Vector2 localPos = transform.InverseTransformPoint(worldPos);
					float hwidth = restrictArea.width * 0.5f;
					float hheight = restrictArea.height * 0.5f;
					r = localPos.x >= -hwidth && localPos.x < hwidth &&
						localPos.y >= -hheight && localPos.y < hheight;
				}

				if(r) {
					mAngleDeviation += gesture.DeltaMove.x * rotateScale;
				}
			}
		}	
	}
}
