/*
 * Accumulates a score per camp from the conflict zones it holds. OnCZCaptured events adjust each
 * camp's score rate and held-zone list. Every fixed step adds the rate times the elapsed
 * thousandths of a second to each score, capped at targetScore. The first time any camp reaches
 * the target, OnCZTargetScoreReached fires once and scoring stops. Camps are created from battle
 * players on game event 1004, and scores, rates and zone lists are mirrored through
 * MSG_CC_SyncConflictZoneScore.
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
	[AddComponentMenu("Scene Widgets/SW ConflictZoneScore")]
	public class ConflictZoneScore : Widget {
		static Rig.Event[] s_emitEvent = new Rig.Event[] { Rig.Event.OnCZTargetScoreReached };

		public class FactionScore {
			public int camp;
			public int score;
			/// <summary>
			/// Sum of the contribution points of the zones this camp currently holds.
			/// </summary>
			public int scoreSource;
			/// <summary>
			/// Sequence numbers of held zones; they stop a recapture from adding the same zone
			/// twice.
			/// </summary>
			public List<int> czSeqs = new List<int>();
			public FactionScore(int camp) {
				this.camp = camp;
			}
		}
		public int targetScore;

		internal bool mTargetScoreReached;
		internal List<FactionScore> mFactionScores = new List<FactionScore>();

		public override Rig.Event[] emitEvents { get { return s_emitEvent; } }
		public List<FactionScore> factionScores { get { return mFactionScores; } }

		public override void Initialize() {
			base.Initialize();
			GameEvent.Subscribe(1004, OnHeroReady);
			RegisterSync<MSG_CC_SyncConflictZoneScore>(Apply, FullSyncOut);
		}
		public override void CFixedUpdate() {
			if (mTargetScoreReached) {
				return;
			}
			for (int i = 0; i < mFactionScores.Count; i++) {
				FactionScore f = mFactionScores[i];
				// Example: scoreSource 3 over a 0.02 s step adds 3 * 20 = 60.
				int add = f.scoreSource * (int)(BattleUpdater.deltaTime * ConflictZone.intScale);
				f.score = Mathf.Min(targetScore, f.score + add);
				// Every camp still advances in the step where one reaches the target.
				mTargetScoreReached |= (f.score == targetScore);
			}
			if (mTargetScoreReached) {
				rig.Fire(Rig.Event.OnCZTargetScoreReached);
			}
		}
		[EventMethod]
		public void OnConflictZoneChanged(Rig sourceRig, Rig.Event e, params object[] p) {
			// Arguments arrive by position as ConflictZone fires them; values of other types make
			// these casts throw.
			int seq = (int)p[0];
			int contriPts = (int)p[1];
			int camp = (int)p[2];
			OnConflictZoneChanged(seq, contriPts, camp);
		}
		void OnConflictZoneChanged(int seq, int contriPts, int camp) {
			for (int i = 0; i < mFactionScores.Count; i++) {
				FactionScore f = mFactionScores[i];
				if (f.camp == camp) {
					if (!f.czSeqs.Contains(seq)) {
						f.scoreSource += contriPts;
						f.czSeqs.Add(seq);
					}
				} else {
					// A camp that loses the zone has its rate lowered by the same points, floored
					// at zero.
					if (f.czSeqs.Contains(seq)) {
						f.scoreSource = Mathf.Max(0, f.scoreSource - contriPts);
						f.czSeqs.Remove(seq);
					}
				}
			}
		}
		void OnHeroReady(int e, object[] p) {
			List<BattlePlayer> battlePlayers = battlefield.player.battlePlayers;
			for (int i = 0; i < battlePlayers.Count; i++) {
				BattlePlayer player = battlePlayers[i];
				FactionScore f = GetFaction(player.camp);
				// Only ensures one entry per camp; players themselves are not stored here.
				if (f == null) {
					f = new FactionScore(player.camp);
					mFactionScores.Add(f);
				}
			}
		}
		FactionScore GetFaction(int camp) {
			for (int i = 0; i < mFactionScores.Count; i++) {
				if (mFactionScores[i].camp == camp) {
					return mFactionScores[i];
				}
			}
			return null;
		}
		void OnDespawned() {
			GameEvent.Unsubscribe(1004, OnHeroReady);
		}

		protected override IExtensible SerializeData() {
			swc.WidgetConflictZoneScore data = new swc.WidgetConflictZoneScore();
			data.target_score = targetScore;
			return data;
		}
		protected override void DeserializeData(IExtensible src) {
			swc.WidgetConflictZoneScore data = (swc.WidgetConflictZoneScore)src;
			targetScore = data.target_score;
		}

		void Apply(IExtensible msg) {
			MSG_CC_SyncConflictZoneScore scz = (MSG_CC_SyncConflictZoneScore)msg;
			for (int i = 0; i < scz.factions.Count; i++) {
				MSG_CC_SyncConflictZoneScore.FactionScore sf = scz.factions[i];
				FactionScore f = GetFaction(sf.camp);
				// Camps unknown locally are skipped, and the reached flag is neither carried nor
				// recomputed here.
				if (f != null) {
					f.camp = sf.camp;
					f.score = sf.score;
					f.scoreSource = sf.source;
					f.czSeqs = new List<int>(sf.cz_seqs);
				}
			}
		}
		IExtensible FullSyncOut() {
			MSG_CC_SyncConflictZoneScore scz = new MSG_CC_SyncConflictZoneScore();
			for (int i = 0; i < mFactionScores.Count; i++) {
				FactionScore f = mFactionScores[i];
				MSG_CC_SyncConflictZoneScore.FactionScore sf = new MSG_CC_SyncConflictZoneScore.FactionScore() {
					camp = f.camp,
					score = f.score,
					source = f.scoreSource,
				};
				sf.cz_seqs.AddRange(f.czSeqs);
				scz.factions.Add(sf);
			}
			return scz;
		}
	}
}
