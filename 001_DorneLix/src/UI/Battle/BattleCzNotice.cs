/*
 * Plays one capture notice: Play shows only the capture icon whose index equals seq, shows the
 * mine or rival marker, makes the widget fully opaque and restarts the scale tween from its start.
 */
using UnityEngine;

namespace DorneLix.UI.Battle
{
	public class BattleCzNotice : MonoBehaviour
	{
		public GameObject[]		captureIcons;
		public GameObject		mine;
		public GameObject		rival;

		private UIWidget		mWidget;
		private TweenScale		mTweenScale;
		private bool			mSubscribeEvents;

		void Awake() {
			mWidget				= GetComponent<UIWidget>();
			mTweenScale			= GetComponent<TweenScale>();
		}

		public void Play(int seq, bool byOurSide) {
			for(int i = 0; i < captureIcons.Length; ++i) {
				captureIcons[i].SetActive(i == seq);
			}
			mine.SetActive(byOurSide);
			rival.SetActive(!byOurSide);

			mWidget.alpha	= 1.0f;

			mTweenScale.ResetToBeginning();
			mTweenScale.PlayForward();
		}
	}
}
