/*
 * Shows the active skill of whichever hero is in play as a single button. Init builds one icon per
 * hero with its SP cost text, and UpdateIcon shows only the icon for player.heroIndex. Each frame
 * Update greys the button when the skill cannot be cast, draws the cooldown fill, and replays
 * activeFx whenever the skill becomes ready. A click asks the input system to cast the skill.
 * Awake must run first, since Init adds the icons to the GreyableWidgets found there.
 */
using UnityEngine;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.UI.Battle
{
	public class SkillBtn : MonoBehaviour
	{
		const int HeroSwitchEvent = 1003;

		public GameObject iconPrefab;
		public Transform anchor;

		public UISprite sp;
		public UILabel spNum;

		public GameObject activeFx;
		public UISprite cd;

		#region logic

		BattlefieldManager battlefield
		{
			get { return BattlefieldManager.Instance; }
		}

		Evteno.BattlePlayer player
		{
			get { return battlefield.player.mine; }
		}

		bool mInitialized;

		public void Init()
		{
			if (!mInitialized)
			{
				// One slot per hero; a hero without an active skill icon keeps the default Icon,
				// whose texture is null.
				mIcons = new Icon[player.heros.Count];

				for (int i = 0; i < mIcons.Length; ++i)
				{
					var c = player.heros[i];
					var activeSkill = c.skill.GetSkill(Evteno.Skill.Type.ActiveSkill);
					if (null != activeSkill && !string.IsNullOrEmpty(activeSkill.icon))
					{
						/* icon */
						var go = (GameObject)GameObject.Instantiate(iconPrefab);
						go.transform.parent = anchor;
						go.transform.Reset();
						var tp = go.GetComponent<TexturePoint>();
						tp.SetIcon(activeSkill.icon);

						mIcons[i] = new Icon
						{
							texture = tp,
							spConsumeText = activeSkill.consumeSPText,
						};

						/* grey control by this script */
						mGreyableWidgets.tps.Add(tp);
					}
				}

				// Clicks on the shared anchor always cast the current hero's skill; the hidden
				// icons are never clicked on their own.
				UIEventListener.Get(anchor.gameObject).onClick = OnCast;

				mInitialized = true;
			}

			UpdateIcon();
		}

		struct Icon
		{
			public TexturePoint texture;
			public string spConsumeText;
		}

		Icon[] mIcons;

		void UpdateIcon()
		{
			int index = player.heroIndex;
			for (int i = 0; i < mIcons.Length; ++i)
			{
				bool active = (i == index);
				var icon = mIcons[i];
				if (null != icon.texture)
					icon.texture.gameObject.SetActive(active);
				if (active)
					spNum.text = icon.spConsumeText;
			}

			// The SP sprite is hidden when the current hero has no skill icon.
			sp.gameObject.SetActive(null != mIcons[index].texture);
			UpdateEnabledState(true);
		}

		bool mEnabledState = true;
		GreyableWidgets mGreyableWidgets;

		/// <summary>
		/// force re-applies the grey state even without a change, which is needed after a hero
		/// switch because the greyable set now shows a different icon.
		/// </summary>
		void UpdateEnabledState(bool force = false)
		{
			var c = player.hero;
			var s = c.skill.GetSkill(Evteno.Skill.Type.ActiveSkill);
			bool enabled = null != s && s.enabled && s.enoughSp && c.status.alive &&
				(!c.status.GetFlag(Evteno.CharacterStatus.Flag.Silence));

			if (force || enabled != mEnabledState)
			{
				// The effect plays only on a change from disabled to enabled, not on a forced
				// refresh that stays enabled.
				if (enabled && enabled != mEnabledState)
					ActiveFx();
				mEnabledState = enabled;
				mGreyableWidgets.grey = !enabled;
			}
		}

		bool mWasCD;

		void UpdateCD()
		{
			var c = player.hero;
			var s = c.skill.GetSkill(Evteno.Skill.Type.ActiveSkill);
			float fill = 0f;
			// When the skill is missing or disabled, the fill drops to 0 but the cooldown flag
			// keeps last frame's value, so no ready effect fires.
			bool cd = mWasCD;

			if (null != s && s.enabled)
			{
				fill = 1f - s.cdProgress;

				// Remaining cooldown below 0.1% counts as finished; for example, cdProgress 0.9995
				// gives 0.0005, so the fill snaps to 0.
				if (fill > 0.001f)
				{
					cd = true;
				}
				else
				{
					fill = 0f;
					cd = false;
				}
			}

			this.cd.fillAmount = fill;
			// Fires once on the frame a cooldown ends.
			if (!cd && cd != mWasCD)
				ActiveFx();

			mWasCD = cd;
		}

		void ActiveFx()
		{
			if (null != activeFx)
			{
				// Switching the effect off and on again restarts it even while it is still
				// playing.
				activeFx.SetActive(false);
				activeFx.SetActive(true);
			}
		}

		#endregion

		#region MonoBehaviour

		void Awake()
		{
			mGreyableWidgets = anchor.GetComponent<GreyableWidgets>();

			Evteno.GameEvent.Subscribe(
				HeroSwitchEvent, OnHeroSwitch);
		}

		void OnDestroy()
		{
			Evteno.GameEvent.Unsubscribe(
				HeroSwitchEvent, OnHeroSwitch);
		}

		void Update()
		{
			if (mInitialized)
			{
				UpdateEnabledState();
				UpdateCD();
			}
		}

		#endregion

		void OnHeroSwitch(int e, object[] p)
		{
			UpdateIcon();
		}

		void OnCast(GameObject go)
		{
			Evteno.Character c = player.hero;
			Evteno.Skill s = c.skill.GetSkill(Evteno.Skill.Type.ActiveSkill);
			if (null != s)
			{
				// Counts every press on a hero that has an active skill, including presses that
				// end up not casting.
				Evteno.InputStatistical.Instance.activeSkillInput ++;
				if (Evteno.XInput.InputSystem.enabled && mEnabledState && s.enabled)
				{
					Evteno.XInput.InputSystem.Instance.SetCastSkill(s.tableKey);
				}
			}
		}
	}
}
