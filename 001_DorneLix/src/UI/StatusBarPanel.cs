/*
 * Runs a pooled overhead bar for a unit, with a health slider, level and name labels, a charge
 * timer and fading widgets. Create spawns a bar from the UI pool under statusBarRoot, and Setup
 * resets all per-unit state. Each frame, Update decides visibility from the follow target and then
 * refreshes health and charge. Fader hides a widget after a stretch with no activity. The element
 * icons move between the boss and normal anchors with sliderType, and return to the panel root on
 * despawn.
 */
using UnityEngine;
using DorneLix.Evteno;

namespace DorneLix.UI
{
    public sealed class StatusBarPanel : MonoBehaviour
    {
        public UIPanel panel;
        public UILabel charName;
        public UILabel charLevel;
        public UILabel boosLevel;
        public UISprite barOverlay;
        public UISlider sliderNormal;
        public UISlider sliderBoss;
        public Fader infoFader;
		public Fader chargeFader;
		public UISprite chargeTimerSprite;
		public UILabel chargeLevelLabel;
        public Fader insufficientSPFader;
		public TweenScale chargeScale;
		public UISprite chargeFlicker;
		public float ValueChangeSpeed = 5f;
        public UIFollowTarget followTarget;
		public UITraceTarget traceTarget;

		public GameObject mainHeroEffect;

		public StatusBarElementIcons elementIcons;
		public Transform bossEleIconsAnchor;
		public Transform normalEleIconsAnchor;

        public enum Mark
        {
            MustKill,
            None
        }

        [System.Serializable]
        public class Fader
        {
            public UIWidget target;
            public bool alwaysShow;
            public float FadeSpeed = 10F;
            public float TimeBeforeFade = 5F;
            public float alphaDeadZone = 0.001f;
            private float timer;


            public void Reset()
            {
                timer = TimeBeforeFade;
                target.alpha = 0f ;
            }

            public void ResetTimer()
            {
                timer = 0f;
            }

            public void Update() 
            {
                if (target != null) 
                {
                    // With FadeSpeed 10 and a deltaTime of 0.02, the Lerp factor is 0.2, so alpha
                    // closes 20% of the gap each frame and snaps to the target once within
                    // alphaDeadZone.
                    float target_alpha = ((timer += Time.deltaTime) >= TimeBeforeFade && !alwaysShow) ? 0.0f : 1.0f;
                    if (Mathf.Abs(target.alpha - target_alpha) > alphaDeadZone) 
                    {
                        target.alpha = Mathf.Lerp(target.alpha, target_alpha, FadeSpeed * Time.deltaTime);
                    }
                    else 
                    {
                        target.alpha = target_alpha;
                    }
                }
            }
        }

        public enum BarColor
        {
            Blue,
            Yellow,
            Red,
            Green,
            None,
            // Colours by relation to the local player: enemies red, every other side blue.
            Enemy = Red,
            Ally = Blue
        }

        public enum SliderType
        {
            Normal,
            Boss
        }

        /// <summary>
        /// Activates the chosen slider's parent, deactivates the other, keeps the chosen slider for
        /// UpdateHealth, moves the element icons to the matching anchor and takes the width from
        /// the slider background.
        /// </summary>
        public SliderType sliderType
        {
            set
            {
                if (value == SliderType.Boss)
                {
                    sliderBoss.transform.parent.gameObject.SetActive(true);
                    sliderNormal.transform.parent.gameObject.SetActive(false);
                    slider = sliderBoss;
					elementIcons.transform.parent = bossEleIconsAnchor;
                }
                else
                {
                    sliderBoss.transform.parent.gameObject.SetActive(false);
                    sliderNormal.transform.parent.gameObject.SetActive(true);
                    slider = sliderNormal;
					elementIcons.transform.parent = normalEleIconsAnchor;
                }

				width = slider.backgroundWidget.width;

				elementIcons.transform.Reset();
            }
        }

        public BarColor barColor
        {
            get
            {
                return m_barColor;
            }
            set
            {
                // The colour is reassigned only on a change. It is looked up by the enum's numeric
                // value, Blue 0 through None 4.
                if (m_barColor != value)
                {
                    m_barColor = value;
                    barOverlay.color = ColorConst.status_bar_color[(int)value];
                }

            }
        }

        public string nameTag
        {
            set
            {
                charName.text = value;
            }
        }

        public ChargeTimer chargeTimer
        {
            get;
            set;
        }

        public bool visible
        {
            get;
            set;
        }

        public int width 
        {
            get {
                return m_width;
            }

            set {
                m_width = value;
                // Half extents for tracing: a level label 40 wide with a bar 120 wide gives x =
                // 80.
                traceTarget.size.x = (charLevel.width + m_width) / 2.0f;
                traceTarget.size.y = charLevel.height / 2.0f;
            }
        }

        private int m_health;
        private int m_healthTotal;
        private float m_updateChargeTime;
        private AOStatus m_status;
        private BarColor m_barColor;
        private int m_width;
        private UISlider slider;
		private UITweener[] tweens;
		private int m_setupCount;

        public void ShowHealth()
        {
            if (m_health > 0)
            {
                infoFader.ResetTimer();
            }
            else
            {
                infoFader.Reset();
            }
        }

        public static StatusBarPanel Create(Transform target, AOStatus status, AOAttr attr, Vector3 offset)
        {
			var statusBar = SpawnPoolManager.Instance.uiPool.SpawnUI(1, UIManager.Instance.statusBarRoot);
			statusBar.localPosition = Vector3.zero;
			statusBar.localRotation = Quaternion.identity;
			statusBar.localScale = Vector3.one;
			var bar = statusBar.GetComponent<StatusBarPanel>();
			return bar.Setup (target, status, attr, offset);
        }

		private StatusBarPanel Setup (Transform target, AOStatus status, AOAttr attr, Vector3 offset) {
			m_status = status;
			m_health = status.hp;
			m_healthTotal = attr.GetAttr(DorneLix.Evteno.Attr.Health);
			m_updateChargeTime = 0f;
			
			// Each Setup raises m_setupCount. Each watcher captures its own id, so watchers
			// registered during an earlier use of a pooled bar stop changing m_healthTotal.
			int setupId = ++m_setupCount;
			attr.AddAttrWatcher(DorneLix.Evteno.Attr.Health, (a, c, cv)=>{
				if (setupId == m_setupCount)
					m_healthTotal = c;
			});

			barColor = BarColor.Green;
			
			boosLevel.text = charLevel.text = "LV." + attr.level.ToString();
			nameTag = string.Empty;
			visible = true;
			chargeTimer = null;
			sliderType = SliderType.Normal;

			// Collected with includeInactive, because a pooled bar's earlier Setup left the effect
			// inactive and GetComponentsInChildren would skip it otherwise.
			tweens = mainHeroEffect.transform.GetComponentsInChildren<UITweener>(true);
			mainHeroEffect.gameObject.SetActive(false);

			// All three faders start hidden until health or charge activity shows them.
			infoFader.Reset();
			chargeFader.Reset();
			insufficientSPFader.Reset();
			
			followTarget.SetTarget(target, Vector2.zero, offset);
			return this;
		}
		
		public void InsufficientSP()
		{
			// Hides the charge display and shows the insufficient-SP widget, updating it at once
			// so its fade-in starts this frame.
			chargeFader.Reset();
			insufficientSPFader.ResetTimer();
			insufficientSPFader.Update();
		}

		public void Reset()
		{
			infoFader.Reset();
			chargeFader.Reset();
			insufficientSPFader.Reset();
		}

		public void PlayMainHeroEffect()
		{
			mainHeroEffect.gameObject.SetActive(true);
			// tweens is collected in Setup, so this needs a Setup first.
			for(int i = 0; i < tweens.Length; ++i)
			{
				tweens[i].ResetToBeginning();
				tweens[i].PlayForward();
			}
		}
        // Update is called once per frame
        void Update()
        {
            if (UpdateVisibility())
            {

				UpdateHealth();
				
				UpdateChargeTimer();
            }
            else
            {
                infoFader.Reset();
            }
        }

        private bool UpdateVisibility()
        {
            // The bar is fully transparent while the target is missing or inactive; otherwise the
            // visible flag decides.
            if (followTarget.target == null || !followTarget.target.gameObject.activeInHierarchy)
            {
                panel.alpha = 0f;
                return false;
            }
            else
            {
                panel.alpha = visible ? 1f : 0f;
                return visible;
            }
        }

        private void UpdateHealth()
        {
            if (m_status != null)
            {
				// Only a change in hp restarts the fade: health above 0 shows the bar for
				// TimeBeforeFade seconds, and 0 hides it.
				if (this.m_health != m_status.hp)
				{
					slider.backgroundWidget.width = this.width;
					this.m_health = m_status.hp;
					if (this.m_health > 0)
					{
						infoFader.ResetTimer();
					}
					else
					{
						infoFader.Reset();
					}
				}
				
				// For example, hp 250 out of 1000 gives a slider value of 0.25.
				float percentage = (float) m_health / m_healthTotal;
				slider.value = percentage;
				infoFader.Update();
				
			}
		}

		private void UpdateChargeTimer()
		{
			if(chargeTimer == null) return;
			
			// A new updateTime counts as charge activity. The charge widget is shown only when the
			// insufficient-SP widget is fully transparent.
			if(m_updateChargeTime != chargeTimer.updateTime)
			{
				m_updateChargeTime = chargeTimer.updateTime;
				
				if(insufficientSPFader.target.alpha == 0f)
					chargeFader.ResetTimer();
			}
			
			if(chargeTimer.updateTime != 0f)
			{
				// The fill shows what is left, so a percentage of 0.3 gives a fill of 0.7.
				chargeTimerSprite.fillAmount = 1-(chargeTimer.percentage);
				var text = chargeTimer.level.ToString();
				// The scale pulse plays only when the level text changes to a non-zero level.
				if(chargeTimer.level != 0 && chargeLevelLabel.text != text)
				{
					chargeScale.ResetToBeginning();
					chargeScale.PlayForward();
				}
				chargeLevelLabel.text = text;
				chargeFlicker.gameObject.SetActive(chargeTimer.maximum);
			}
			else if(chargeFlicker.gameObject.activeSelf)
			{
				chargeFlicker.alpha = 0;
				chargeFlicker.gameObject.SetActive(false);
			}
			
			// Insufficient SP takes over from the charge display.
			if(chargeTimer.insufficientSP)
			{
				insufficientSPFader.ResetTimer();
				chargeFader.Reset();
			}
			
			insufficientSPFader.Update();
			chargeFader.Update();
		}

		private void OnDespawned(){
			// Returns the icons to the panel root, so a reused bar starts from the same parent.
			elementIcons.transform.parent = this.panel.transform;
			elementIcons.transform.Reset();
		}
    }
}
