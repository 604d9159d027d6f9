/*
 * Runs a capturable zone: every fixed step it counts each faction's living heroes within range and
 * works out which faction outnumbers all others. That faction's capture progress grows in integer
 * units, while factions with nobody present decay. Reaching the threshold on the master object
 * makes the faction the occupier, resets every other faction's progress, recolours the zone effect
 * and fires OnCZCaptured. Factions are built from battle players when game event 1004 arrives, so
 * the zone does nothing before then. Occupier changes are written into the sync message, and a
 * full sync carries every faction's progress.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Evteno;
using DorneLix.Evteno.Sync;

namespace DorneLix.Evteno.SceneWidgets {
	[AddComponentMenu("Scene Widgets/SW ConflictZone")]
	public class ConflictZone : Widget {
		/// <summary>
		/// Progress is kept as integers scaled by intScale; a faction takes the zone when its
		/// progress equals captureThreashold.
		/// </summary>
		public const int captureThreashold = 100000, intScale = 1000;
		static Rig.Event[] s_emitEvent = new Rig.Event[] { Rig.Event.OnCZCaptured };
		public static Color[] campColors = {
			new Color(0, 0.5f, 1), Color.red,
			new Color(1, 0.65f, 0f), Color.yellow,
			Color.green, Color.blue,
			new Color(0.55f, 0f, 1)
	    };

		public enum OccState { Conflict, Occupied }
		public class Faction {
			public int camp;
			public Color color;
			public List<BattlePlayer> players = new List<BattlePlayer>();

			/// <summary>
			/// playersInZone and overheadCount are recomputed every step; captureProgress persists
			/// and stays between 0 and captureThreashold.
			/// </summary>
			public int playersInZone, overheadCount, captureProgress;

			public Faction(int camp, Color color) {
				this.camp = camp;
				this.color = color;
			}
		}

		public string czName;
		public int captureSpeed;
		public int captureExclFlag;
		public int captureDropSpeed;
		public float range;
		public int contriPts;
		public int czSeq;

		internal List<Faction> mFactions = new List<Faction>();
		internal Faction mOccupiedFaction;
		internal Faction mCapturingFaction;
		internal int mPlayersInZone;

		public override Rig.Event[] emitEvents { get { return s_emitEvent; } }
		/// <summary>
		/// The local player's camp is blue and every other camp red, so colours depend on the
		/// viewing client.
		/// </summary>
		public static Color CampColor(int camp) {
			if (camp == BattlefieldManager.Instance.player.mine.camp) {
				return new Color(0f, 0.5f, 1f);
			}
			return Color.red;
		}
		AnimateCZFx mAnimateFx;
		AnimateCZFx animateFx { get { if (null == mAnimateFx) { mAnimateFx = GetComponentInChildren<AnimateCZFx>(); } return mAnimateFx; } }

		public OccState occState { get { return mOccupiedFaction == null ? OccState.Conflict : OccState.Occupied; } }
		public List<Faction> factions { get { return mFactions; } }
		public Faction occupiedFaction { get { return mOccupiedFaction; } }
		public Faction capturingFaction { get { return mCapturingFaction; } }

		public override void Initialize() {
			base.Initialize();
			GameEvent.Subscribe(1004, OnHeroReady);
			RegisterSync<MSG_CC_SyncConflictZone>(Apply, FullSyncOut);
		}
		public override void CFixedUpdate() {
			UpdatePlayersInZone();
			UpdateCapture();
		}
		public bool PlayerInZone(BattlePlayer player) {
			Character hero = player.hero;
			// Inactive or dead heroes never count, and the distance is full 3D, height included.
			if (hero.activeInHierarchy && hero.status.alive) {
				float distance = Vector3.Distance(hero.cachedTransform.position, cachedTransform.position);
				return distance <= range;
			}
			return false;
		}
		Faction GetFaction(int camp) {
			for (int i = 0; i < mFactions.Count; i++) {
				if (mFactions[i].camp == camp) {
					return mFactions[i];
				}
			}
			return null;
		}

		void UpdatePlayersInZone() {
			// The first pass counts heroes per faction and the zone total; the second derives each
			// faction's lead.
			mPlayersInZone = 0;
			for (int i = 0; i < mFactions.Count; i++) {
				Faction faction = mFactions[i];
				faction.playersInZone = 0;
				for (int j = 0; j < faction.players.Count; j++) {
					BattlePlayer player = faction.players[j];
					if (PlayerInZone(player)) {
						faction.playersInZone++;
					}
				}
				mPlayersInZone += faction.playersInZone;
			}
			// calculate overhead
			for (int i = 0; i < mFactions.Count; i++) {
				Faction faction = mFactions[i];
				faction.overheadCount = faction.playersInZone;
				// Overhead ends as the faction's count minus the largest other count, floored at
				// zero, and the loop stops at zero. Example with A=3, B=1, C=2: A goes 3, then
				// min(3,2)=2, then min(2,1)=1; B goes 1, then max(0,1-2)=0. At most one faction
				// can have a positive overhead.
				for (int j = 1; j < mFactions.Count && faction.overheadCount > 0; j++) {
					Faction next = mFactions[(i + j) % mFactions.Count];
					faction.overheadCount = Mathf.Max(0, Mathf.Min(faction.overheadCount, faction.playersInZone - next.playersInZone));
				}
			}
		}
		void UpdateCapture() {
			// Battle time in thousandths of a second, truncated; a 0.02 s step gives dt 20.
			int dt = (int)(BattleUpdater.deltaTime * intScale);
			mCapturingFaction = null;
			for (int i = 0; i < mFactions.Count; i++) {
				Faction f = mFactions[i];
				// The occupier neither gains nor decays.
				if (f == mOccupiedFaction) {
					continue;
				}
				if (f.playersInZone == 0) {
					// The absolute value means a negative captureDropSpeed still lowers progress.
					int diff = Mathf.Abs(captureDropSpeed) * dt;
					f.captureProgress = Mathf.Max(0, f.captureProgress - diff);
				}
				else if (f.overheadCount > 0) {
					// captureExclFlag applies while other factions also stand in the zone; a
					// faction alone uses a multiplier of 1.
					int flag = f.overheadCount != mPlayersInZone ? captureExclFlag : 1;
					// Example: one player alone with captureSpeed 5 and dt 20 gains 100 per step,
					// so 1000 steps reach 100000.
					int diff = f.overheadCount * flag * captureSpeed * dt;
					f.captureProgress = Mathf.Min(captureThreashold, f.captureProgress + diff);
					if (f.captureProgress == captureThreashold) {
						// Only the master object acts on this; elsewhere progress sits at the
						// threshold until a sync message names the occupier.
						occFaction = f;
					} else {
						// Reset at the start of every step, so it names the faction still
						// advancing in this step, or null.
						mCapturingFaction = f;
					}
				}
			}
		}

		public Faction occFaction {
			get {
				return mOccupiedFaction;
			}
			private set {
				// Ignored for null, for the current occupier, and on non-master objects.
				if (value != null && mOccupiedFaction != value && isMasterObject) {
					Capture(value);
					if (multiplayer) {
						SyncOccFactionChanged();
					}
				}
			}
		}
		void Capture(Faction faction) {
			if (faction != null) {
				mOccupiedFaction = faction;
				UpdateCaptureColor();

				for (int i = 0; i < mFactions.Count; i++) {
					if (mFactions[i] != mOccupiedFaction) {
						// Every other faction restarts from zero, and the winner is pinned at the
						// threshold.
						mFactions[i].captureProgress = 0;
					} else {
						mFactions[i].captureProgress = captureThreashold;
					}
				}
				// ConflictZoneScore unpacks sequence, points and camp by position, so this
				// argument order matters.
				rig.Fire(Rig.Event.OnCZCaptured, czSeq, contriPts, mOccupiedFaction.camp);
			}
		}
		void UpdateCaptureColor() {
			if (mOccupiedFaction != null) {
				if (mOccupiedFaction.camp == BattlefieldManager.Instance.player.mine.camp) {
					animateFx.TransitTo("blue");
				} else {
					animateFx.TransitTo("red");
				}
			}
		}
		/// <summary>
		/// Returns null when nobody is in the zone. Otherwise it returns the last faction whose
		/// count is at least the running pick, and sets tie whenever an equal count replaces that
		/// pick.
		/// </summary>
		internal Faction AdvantageousFaction(out bool tie) {
			tie = false;
			Faction selected = null;
			if (mPlayersInZone > 0) {
				for (int i = 0; i < mFactions.Count; i++) {
					Faction faction = mFactions[i];
					if (selected == null) {
						selected = faction;
					} else if (faction.playersInZone >= selected.playersInZone) {
						tie |= faction.playersInZone == selected.playersInZone;
						selected = faction;
					}
				}
			}
			return selected;
		}

		void OnHeroReady(int e, object[] p) {
			// Each call appends every battle player to its camp's faction, creating factions in
			// the order their camps first appear.
			List<BattlePlayer> battlePlayers = battlefield.player.battlePlayers;
			for (int i = 0; i < battlePlayers.Count; i++) {
				BattlePlayer player = battlePlayers[i];
				Faction faction = GetFaction(player.camp);
				if (faction == null) {
					faction = new Faction(player.camp, CampColor(player.camp));
					mFactions.Add(faction);
				}
				faction.players.Add(player);
			}
		}
		void OnDespawned() {
			GameEvent.Unsubscribe(1004, OnHeroReady);
		}

		protected override IExtensible SerializeData() {
			swc.WidgetConflictZone data = new swc.WidgetConflictZone();
			data.name = czName;
			data.capture_speed = captureSpeed;
			data.capture_excl_flag = captureExclFlag;
			data.capture_drop_speed = captureDropSpeed;
			data.range = range;
			data.contri_pts = contriPts;
			data.seq = czSeq;
			return data;
		}
		protected override void DeserializeData(IExtensible src) {
			swc.WidgetConflictZone data = (swc.WidgetConflictZone)src;
			czName = data.name;
			captureSpeed = data.capture_speed;
			captureExclFlag = data.capture_excl_flag;
			captureDropSpeed = data.capture_drop_speed;
			range = data.range;
			contriPts = data.contri_pts;
			czSeq = data.seq;
		}

		MSG_CC_SyncConflictZone sync { get { return SyncMsg<MSG_CC_SyncConflictZone>(); } }
		void SyncOccFactionChanged() {
			// -1 marks no occupier.
			sync.current_camp = mOccupiedFaction == null ? -1 : mOccupiedFaction.camp;
		}
		void Apply(IExtensible msg) {
			MSG_CC_SyncConflictZone scz = (MSG_CC_SyncConflictZone)msg;
			// A full message restores progress and occupier silently, with no event or colour
			// change; a partial one runs Capture, which ignores a camp with no local faction.
			if (scz.full) {
				for (int i = 0; i < scz.factions.Count; i++) {
					MSG_CC_SyncConflictZone.Faction sf = scz.factions[i];
					Faction f = GetFaction(sf.camp);
					if (f != null) {
						f.captureProgress = sf.capture_progress;
					}
				}
				mOccupiedFaction = GetFaction(scz.current_camp);
			} else {
				Faction current = GetFaction(scz.current_camp);
				Capture(current);
			}
		}
		/// <summary>
		/// Full snapshot with full set, so the receiver's Apply takes the silent restore path.
		/// </summary>
		IExtensible FullSyncOut() {
			MSG_CC_SyncConflictZone scz = new MSG_CC_SyncConflictZone();
			scz.full = true;
			scz.current_camp = mOccupiedFaction == null ? -1 : mOccupiedFaction.camp;
			for (int i = 0; i < mFactions.Count; i++) {
				scz.factions.Add(new MSG_CC_SyncConflictZone.Faction() {
					camp = mFactions[i].camp,
					capture_progress = mFactions[i].captureProgress,
				});
			}
			return scz;
		}
	}
}
