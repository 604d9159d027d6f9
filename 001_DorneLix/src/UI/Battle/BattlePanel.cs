/*
 * Battle HUD panel. The hero-frame prefab is loaded in `OnLoadRes` and fetched in `OnEventSetup`,
 * where the sibling panes are collected and the events are wired. Either event 1203 or 1204 runs
 * `Init`: it builds the hero frames, hands them to the partner and candidate panes, initialises
 * the teammate pane, skill button, SP bar and delegate toggle, then shows the panel. Frame lists
 * are filled only while empty and the main-hero frame is created only while null, so a repeated
 * `Init` reuses them. The hero-switch event 1003 re-initialises the main-hero frame with the
 * player's current hero.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Evteno;
using SceneDirector = DorneLix.Evteno.SceneDirectors.SceneDirector;
using disk_data;
namespace DorneLix.UI.Battle
{
	public class BattlePanel : Panel
	{
		public GameObject	skillIconPrefab;
		public Transform	mainHeroAnchor;
		public UIGrid		teammateGrid;		
		public UITexture    minimapTexture;
	    public GameObject   pause;
	    public GameObject	hostMark;
		public List<Transform> upperLeft;
		public List<Transform> upperRight;
		public UIToggle delegateToggle;
		
		[NonSerialized]
		public GameObject heroFramePrefab;
		[NonSerialized]
		public PartnerPane partnerPane;
		[NonSerialized]
		public TeammatePane teammatePane;
		[NonSerialized]
		public CandidatePane candidatePane;
		[NonSerialized]
		public SkillBtn	skillBtn;
		[NonSerialized]
		public SpBar  spBar;
		[NonSerialized]
		public BattlePanelLayout layout;
		[NonSerialized]
		public List<Battle.BattleHeroFrame> heroFrames = new List<Battle.BattleHeroFrame>();
		[NonSerialized]
		public List<Battle.BattleHeroFrame> partnerFrames = new List<Battle.BattleHeroFrame>();
		[NonSerialized]
		public Battle.BattleHeroFrame mainHero;
		
		/// <summary>
		/// The local player's `BattlePlayer` is reached through this singleton, via `player.mine`.
		/// </summary>
		private BattlefieldManager battlefield
		{
			get{
				return BattlefieldManager.Instance;
			}
		}
	    private BattlePlayer player
		{
			get{
				return this.battlefield.player.mine;
			}
		}		
		protected override void OnLoadRes ()
		{
			// This path must match the one passed to `GetLoadRes` in `OnEventSetup`.
			AddLoadRes("Prefabs_UI/Common/new_grid_battle_hero", ResourceManager.AssetType.UI);
		}
		protected override void OnEventSetup()
		{
			heroFramePrefab = (GameObject)GetLoadRes("Prefabs_UI/Common/new_grid_battle_hero");
			this.partnerPane 	= this.GetComponent<PartnerPane>();
			this.teammatePane	= this.GetComponent<TeammatePane>();
			this.candidatePane	= this.GetComponent<CandidatePane>();
			skillBtn	= this.GetComponent<SkillBtn>();
			spBar	= this.GetComponent<SpBar>();
			layout = this.GetComponent<BattlePanelLayout>();
			// The minimap widget displays whatever the minimap camera renders into its target
			// texture.
			this.minimapTexture.mainTexture = BattlefieldManager.Instance.miniMap.mapCamera.targetTexture;		    
		    UIEventListener.Get(this.pause).onClick = OnPauseClicked;
			GameEvent.Subscribe(1203, this.Init);
			GameEvent.Subscribe(1204, this.Init);
			GameEvent.Subscribe(1206, ShowPanel);		    
			GameEvent.Subscribe(1003, OnHeroSwitch);
		}
	    protected override void OnDestroy()
		{		    
			GameEvent.Unsubscribe(1203, this.Init);
			GameEvent.Unsubscribe(1204, this.Init);
			GameEvent.Unsubscribe(1206, ShowPanel);
		    GameEvent.Unsubscribe(1003, OnHeroSwitch);
		    base.OnDestroy();
		}		
		
		private void InitHeroFrames()
		{
			InitHeroFrames(heroFrames);
			InitHeroFrames(partnerFrames);
			// The main-hero frame sits under `mainHeroAnchor` with its SP gem hidden, and shows
			// `heroConfigs[heroIndex]`.
			if (null == mainHero) {
				GameObject frame = (GameObject)UnityEngine.Object.Instantiate(heroFramePrefab);
				frame.name = "main_hero";
				frame.transform.parent = mainHeroAnchor;
				frame.transform.Reset();
				frame.SetActive(true);
				mainHero = frame.GetComponent<Battle.BattleHeroFrame>();
                mainHero.showSpGem = false;
				mainHero.Init(player.hero, player.heroConfigs[player.heroIndex]);				
			}
		}
		private void InitHeroFrames(List<Battle.BattleHeroFrame> list)
		{
			// A filled list is left alone, which keeps repeated `Init` events from duplicating
			// frames.
			if (list.Count > 0) {
				return;
			}
	        // `heroConfigs` is indexed in step with `heros`, so both lists must be the same length
	        // and order. `heroFrames` and `partnerFrames` each get their own frame per hero.
	        for (int i = 0, numOfHeros = player.heros.Count; i < numOfHeros; i ++) {
		       	Character hero = player.heros[i];
				BattlePlayer.CacheConfig config = this.player.heroConfigs[i];
				GameObject frame = (GameObject)UnityEngine.Object.Instantiate(heroFramePrefab);				
				frame.name = hero.status.characterName;
				frame.transform.parent = this.transform;
				frame.transform.Reset();
				frame.SetActive(true);
				Battle.BattleHeroFrame frameClass = frame.GetComponent<Battle.BattleHeroFrame>();
				frameClass.Init(hero, config,true);
				list.Add(frameClass);
			}
		}
		private void InitDelegateToggle()
		{
			// The toggle is hidden unless delegation is allowed. When shown, it starts at the
			// current delegate state, and later changes go to `OnDelegateChanged`.
			bool canDelegate = battlefield.battleDelegate.canDelegate;
			this.delegateToggle.gameObject.SetActive(canDelegate);
			if (canDelegate) {
				this.delegateToggle.value = battlefield.battleDelegate.state;
				delegateToggle.onChange.Add(new EventDelegate(OnDelegateChanged));
			}
		}		
		void Update()
		{
			if (null != battlefield) {
                // The host mark shows only in a multiplayer battle where this client is the host.
                hostMark.SetActive(battlefield.connectivity.multiplayer && battlefield.isHost);
			}
		}
		private void OnPauseClicked(GameObject go)
		{
			// The settings panel opens only while in battle and while the scene director holds no
			// `TransportInScene`.
			if (BattlefieldManager.Instance.inBattle && !SceneDirector.Instance.Contains<Evteno.SceneDirectors.TransportInScene>()) {
				StartCoroutine(UIManager.Instance.AsyncGetPanel<FightSetPanel>(delegate(Panel p) {
					((FightSetPanel)p).Open();
				}, false));
			}
		}
		private void OnHeroSwitch(int e, object[] p)
		{
			// `OnHeroSwitch` reads `heroIndex` after the switch, so the main frame shows the newly
			// active hero.
			mainHero.Init(player.hero, player.heroConfigs[player.heroIndex]);
		}
		private void Init(int e, object[] p)
		{		
			// Frames must exist before the panes receive the lists.
			InitHeroFrames();
			partnerPane.Init(partnerFrames);
			teammatePane.Init(heroFramePrefab);
			candidatePane.Init(heroFrames);
			skillBtn.Init();
			spBar.Init();
			InitDelegateToggle();
			Show = true;
		}
		private void ShowPanel(int e, object[] p)
		{
			Show = true;
		}		
		
		private void OnDelegateChanged()
		{
			battlefield.battleDelegate.SetState(delegateToggle.value);
		}
	}
}
