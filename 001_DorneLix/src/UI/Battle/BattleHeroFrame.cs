/*
 * Fills one hero portrait frame: the icon, element sprite, quality-coloured frame and lights,
 * talent gems, assist-skill SP text and HP bar. `Init` can be called again on the same frame to
 * show a different hero. `Update` polls the hero every frame, redrawing the HP bar only when HP or
 * max HP changes. It also recomputes grey from the requested flag and the hero's alive state, but
 * only when greying was enabled in `Init`. The `grey` setter only records a request, and
 * `UpdateGrey` applies it through the `GreyableWidgets` component fetched in `Awake`.
 */
using System;
using UnityEngine;
using DorneLix.Evteno;
namespace DorneLix.UI.Battle
{
	public class BattleHeroFrame : MonoBehaviour
	{		
		[Serializable]
		public class StateLayer
		{
			public GameObject gameObject;
			public UISprite cd;
			public UILabel label;
		}
		public TexturePoint headIcon;		
		public UISprite frame;
		public UISprite frameLight;
		public UISprite fillLight;
		public UISprite element;	
		public UIGrid	qualityGems;
		public UIProgressBar hpBar;
		public GameObject spGem;
		public UILabel spLabel;		
		public StateLayer stateLayer;
		
		private int mHp;
		private int mHpTotal;
		private Character mHero;
		private bool mSetGrey;
		private bool mIsGrey;
		private GreyableWidgets mGreyables;
		private bool mIsValidGrey=false;
		private bool mIsShowHp=true;
		
		public Character hero
		{
			get{
				return this.mHero;
			}
		}
		public bool showSpGem
		{
			get{
				return spGem.activeSelf;
			}
			set{
				spGem.SetActive(value);
			}
		}
		public bool showElement
		{
			get{
				return element.gameObject.activeSelf;
			}
			set{
				element.gameObject.SetActive(value);
			}
		}		
		/// <summary>
		/// The getter returns the applied state. After a set, it stays unchanged until the next
		/// `Update`, and it never changes when greying is disabled.
		/// </summary>
		public bool grey{
			get{
				return this.mIsGrey;
			}
			set{
				this.mSetGrey = value;
			}
		}
		public void Init(Character hero, BattlePlayer.CacheConfig config,bool IsValidGrey = true,bool IsShowHp = true)
		{
			this.mHero = hero;
			this.mIsValidGrey = IsValidGrey;
			this.mIsShowHp = IsShowHp;
			headIcon.SetIcon(config.heroRecord.icon, false, true);			
			
			element.spriteName = Atlas.Sprite.elemet_type_icon[config.heroRecord.element_type];
			// With no `heroData`, quality and talent stay 0, so the frame uses the quality-0
			// colours and every gem is hidden.
			int quality = 0, talent = 0;
			if (config.heroData != null) {
				config.heroData.GetTalentQuality(out quality, out talent);
			}
			frame.spriteName = Atlas.Sprite.quality_to_color_string[quality];
			fillLight.color = ColorConst.new_light_color[quality];
			frameLight.color = ColorConst.new_kuang_color[quality];
			int i = 0, numOfGem = this.qualityGems.transform.childCount;
			for (; i < numOfGem; i ++) {
				Transform gem = this.qualityGems.transform.GetChild(i);
				// Gem i is shown only while i < talent. With talent 3 and five gem children, the
				// first three show, and every gem uses the star sprite for the quality.
				gem.gameObject.SetActive(i < talent);
				gem.GetComponent<UISprite>().spriteName = Atlas.Sprite.order_star[quality];
			}			
			qualityGems.repositionNow = true;
			qualityGems.Reposition();
			AsstSkill asstSkill = config.config.asstSkill;
			// Without an assist skill the SP gem is hidden. With one, only the text is set, and
			// visibility is left to `showSpGem`.
			if (asstSkill == null) {
				spGem.SetActive(false);
			} else {
				this.spLabel.text = asstSkill.spConsumeText;
			}
			this.hpBar.gameObject.SetActive(this.mIsShowHp);
			UpdateHp();
		}
		
		private void UpdateHp()
		{
			if (null != mHero && this.mIsShowHp) {
				int hp = mHero.status.hp;
				int hpTotal = mHero.attr.GetAttr(Attr.Health);				
				// Caching the last values avoids writing the bar every frame. Example: hp 50 of
				// 200 gives a bar value of 0.25.
				if (hp != mHp || hpTotal != mHpTotal) 
				{
					mHp = hp;
					mHpTotal = hpTotal;
					hpBar.value = (float)hp / (float)hpTotal;
				}
			}		
		}
		private void UpdateGrey()	
		{
			if(this.mIsValidGrey)
			{
			        // The frame goes grey when it was requested through `grey` or when the hero is
			        // dead.
			        bool newGrey = mSetGrey || (null != mHero && (!mHero.status.alive));
			        if (newGrey != mIsGrey) {
			            mIsGrey = newGrey;
			            mGreyables.grey = newGrey;
			        }
			}

		}
		void Awake()
		{
			mGreyables = this.GetComponent<GreyableWidgets>();
		}			
		void Update()
		{
			UpdateHp();
			UpdateGrey();
		}
	}
}
