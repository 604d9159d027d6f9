/*
 * Shows a mm:ss battle clock. Normally it mirrors BattleTimeManager's battleTime. Once game event
 * 1207 delivers a timeout value, it switches to countdown mode for good. In that mode it shows the
 * latest value, clamped at zero, in yellow above 10 seconds and red at 10 or below.
 */
using UnityEngine;

namespace DorneLix.UI.Battle
{
	using Evteno;

	public class BattleUITimers : MonoBehaviour
	{
		[System.Serializable]
		public class Timer
		{
			public UIWidget					widget;
			public UILabel					minLabel;
			public UILabel					sep;
			public UILabel					secLabel;

			private bool					mEnable	= false;
			private int						mLastMin;
			private int						mLastSec;
			private Color					mColor	= Color.white;

			public Color color	{
				set {
					// Repaints all three labels only when the colour actually changes.
					if(mColor != value) {
						mColor		= value;
						minLabel.color	= value;
						sep.color 	= value;
						secLabel.color	= value;
					}
				}
			}

			public void Update(int time) {
				// For example, 125 seconds gives min 2 and sec 5, shown as "02" and "05".
				int min = time / 60;
				int sec = time % 60;

				// The labels are rewritten only when the value changes, and the first change
				// starts fading the widget toward full alpha at 15×deltaTime.
				if(min != mLastMin || sec != mLastSec) {
					mLastMin	= min;
					mLastSec	= sec;

					// 显示逻辑
					minLabel.text	= min.ToString("D2");
					secLabel.text 	= sec.ToString("D2");
					
					// 启用
					mEnable			= true;
				}

				if(mEnable) {
					widget.alpha	= Mathf.Lerp(widget.alpha, 1.0f, Time.deltaTime * 15.0f);
				}
			}
		}

		public Timer			timer;

		private int				mBattleTimeout		= 0;
		private bool			mCountdownMode		= false;

		void Awake() {
			GameEvent.Subscribe(1207, OnBattleTimeout);
		}

		void OnDestroy() {
			GameEvent.Unsubscribe(1207, OnBattleTimeout);
		}

		void Update() {
			if(mCountdownMode) {
				int time_ = Mathf.Max(0, mBattleTimeout);
				timer.Update(time_);
				
				timer.color	= (time_ <= 10) ? Color.red : Color.yellow;
			}
			else {
				if(null != BattleTimeManager.Instance) {
					int time = (int)BattleTimeManager.Instance.battleTime;
					timer.Update(time);
				}
			}
		}

		private void OnBattleTimeout(int e, object[] p) {
			mBattleTimeout 	= (int)p[0];
			mCountdownMode	= true;
		}
	}
}
