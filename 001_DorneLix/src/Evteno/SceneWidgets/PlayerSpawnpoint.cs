/*
 * Places battle players on a formation when the battle scene is entered and, if respawnInterval is
 * positive, revives dead players after a countdown. Initialize sizes the per-player timer and
 * dead-state arrays from the battle player count and subscribes OnEnterScene; OnDespawned
 * unsubscribes. On entry, a spawnpoint whose battle type matches the battlefield places PVE
 * players by start point and playerIndex, or PVP players by camp. If the local player was placed,
 * it switches to the battle camera. CFixedUpdate runs the respawn timers and applies respawnBuf to
 * a player's heroes when they come back alive.
 */
using System;
using UnityEngine;
using DorneLix.Evteno.Sync;

namespace DorneLix.Evteno.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW PlayerSpawnpoint")]
	public class PlayerSpawnpoint : Widget
	{
		public proto.BattleType battleType;
		public int index;      // pve default 0, pvp team
		/// <summary>
		/// A negative value places every player in PVE; zero or more places only that player.
		/// </summary>
		public int playerIndex = -1;
		public float cameraAngle;
		public int areaId;
		public Formation formation;
		public float formationRotateAngle;
		public int respawnInterval;
		public int respawnBuf;

		/// <summary>
		/// Holds the battle time at which each player's countdown started, or 0 when no countdown
		/// is running.
		/// </summary>
		[NonSerialized]
		internal float[] respawnTimer;
		/// <summary>
		/// Holds the last seen allHeroDead value for each player, using the same index as
		/// battlePlayers.
		/// </summary>
		bool[] deadStates;

		#region UNITY CALLBACKS

		void OnEnterScene(int e, object[] p)
		{
			// Every spawnpoint subscribes to the same global event, so only those under the
			// current scene root respond.
			if (this.rig.root != SceneWidgetManager.Instance.root)
			{
				return;
			}

			var battleType = this.battlefield.battleType;
			if (this.battleType != battleType)
			{
				Debug.LogWarning(string.Format("inconsistent battleType, expect:{0} but psp({1}) is {2}, stage:{3}, scene:{4}", 
					battleType, this.rig.id, this.battleType, BattleSceneManager.Instance.BattleStage().TBStage.id, this.rig.root.sceneId));

				return;
			}

			// Rotates the formation before its positions are read below.
			this.UpdateFormation();

			bool local = false;
			if (this.battleType == proto.BattleType.BT_PVE)
			{
				local = this.SpawnPve();
			}
			else
			{
				local = this.SpawnPvp();
			}

			if (local)
			{
				// The enter event must carry a bool in p[0], or this cast throws.
				bool forceFollow = (bool)p[0];
				var ap = new CameraSystem.ActiveParams(BattlefieldManager.UpdateHeroForCameraSystem, BattlefieldManager.Instance.player.mine.cameraAngle, forceFollow);
				CameraManager.Instance.Use("battle", ap);
                DorneLix.Evteno.XInput.InputSystem.enabled = false;
			}
		}

		bool SpawnPve()
		{
			if (this.index != BattleSceneManager.Instance.GetStartPointID())
			{
				return false;
			}

			var battlePlayers = this.battlefield.player.battlePlayers;
			float facing = this.transform.rotation.eulerAngles.y;
			var pos = this.formation.Positions();
			if (this.playerIndex < 0)
			{
				for (int i = 0; i < battlePlayers.Count; ++i)
				{
					// Clamping makes extra players share the last slot; with 5 players and 3
					// positions, players 3 and 4 both go to pos[2].
					this.SetSpawnPosition(battlePlayers[i], facing, pos[Mathf.Clamp(i, 0, pos.Length - 1)]);
				}
				return true;
			}
			else if (this.playerIndex < battlePlayers.Count)
			{
				var bp = battlePlayers[this.playerIndex];
				// An active hero means another spawnpoint has already placed this player, and that
				// is treated as a setup error.
				if (bp.hero.gameObject.activeSelf)
				{
					throw new Exception(string.Format("heros of player {0} are already active, player spawn points are been setup incorrectly", this.playerIndex));
				}
				this.SetSpawnPosition(bp, facing, pos[0]);
				// The camera switches only if the one player placed here is the local player.
				return bp == this.battlefield.player.mine;
			}

			return false;
		}

		bool SpawnPvp()
		{
			var player = this.battlefield.player;
			float facing = this.transform.rotation.eulerAngles.y;
			var pos = this.formation.Positions();
			bool local = false;
			for (int i = 0, j = 0; i < player.battlePlayers.Count; ++i)
			{
				var bp = player.battlePlayers[i];
				if (bp.camp == this.index)
				{
					bp.cameraAngle = this.cameraAngle;
					bp.sceneArea = this.areaId;
					// j counts only players in this camp, so they fill slots in order whatever
					// their index in battlePlayers.
					this.SetSpawnPosition(bp, facing, pos[Mathf.Clamp(j++, 0, pos.Length - 1)]);
					local |= (bp == this.battlefield.player.mine);
				}
			}

			return local;
		}
		#endregion

        public override void CFixedUpdate()
        {
			// A respawnInterval of zero or less turns off both respawning and the respawn buff.
			if (this.respawnInterval > 0)
			{
				var battleType = this.battlefield.battleType;
				if (this.battleType == battleType)
				{
					if (this.battleType == proto.BattleType.BT_PVE)
					{
						this.PveRespawnUpdate();
					}
					else
					{
						this.PvpRespawnUpdate();
					}

					for (int i = 0; i < this.battlefield.player.battlePlayers.Count; ++i)
					{
						var bp = this.battlefield.player.battlePlayers[i];
						bool dead = bp.allHeroDead;
						// The buff is sent only when a player goes from all dead to alive.
						if (this.deadStates[i] != dead)
						{
							this.deadStates[i] = dead;
							if (!dead)
							{
								for (int h = 0; h < bp.heros.Count; ++h)
								{
									ApplyEffect.SendEffectsDirectly(this.respawnBuf, bp.heros[h], false);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The countdown starts on the first tick that finds a controlled player with all heroes
		/// dead. For example, with interval 5 and death at time 10, the timer stores 10 and the
		/// count is 5. At time 12.3, countdown is ceil(2.3)=3 and the count is 2. At 15 or later
		/// the count is 0, so the player respawns and the timer clears. The count is fired every
		/// tick while the player is dead, and any other state resets the timer.
		/// </summary>
		bool RespawnTimerUpdate(int index)
		{
			bool respawn = false;
			var bp = this.battlefield.player.battlePlayers[index];
			float timer = this.respawnTimer[index];
			if (bp.hasControl && bp.allHeroDead)
			{
				int count = this.respawnInterval;
				if (timer <= 0)
				{
					timer = BattleUpdater.time;
				}
				else
				{
					int countdown = Mathf.CeilToInt(BattleUpdater.time - timer);
					count = Mathf.Max(0, this.respawnInterval - countdown);
				}
				if (count == 0)
				{
					respawn = true;
					timer = 0;
				}

				GameEvent.Fire((int)EventParamDefine.RAISE_COUNT_DOWN, count);
			}
			else
			{
				timer = 0;
			}
			this.respawnTimer[index] = timer;

			return respawn;
		}

		void Respawn(int index)
		{
			var bp = this.battlefield.player.battlePlayers[index];
			var pos = this.formation.Positions();
			// Respawn picks a random formation slot instead of the slot the player was first
			// given.
			var sp = pos[SRand.Range(0, pos.Length)];
			float facing = this.transform.rotation.eulerAngles.y;
			bp.hero.movement.Warp(sp, Quaternion.Euler(0, facing, 0));
			for (int h = 0; h < bp.heros.Count; ++h)
			{
				bp.heros[h].status.Revive();
			}
			// After the revive, control returns to the first hero.
			if (bp.heroIndex != 0)
			{
				bp.SwitchHeroTo(0, false);
			}
		}

		void PveRespawnUpdate()
		{
			if (this.index != BattleSceneManager.Instance.GetStartPointID())
			{
				return;
			}

			int bpc = this.battlefield.player.battlePlayers.Count;
			// Uses the same playerIndex rule as SpawnPve: one player when it is in range, or all
			// players when it is negative.
			if (this.playerIndex >= 0 && this.playerIndex < bpc)
			{
				if (this.RespawnTimerUpdate(this.playerIndex))
				{
					this.Respawn(this.playerIndex);
				}
			}
			else if (this.playerIndex < 0)
			{
				for (int i = 0, c = bpc; i < c; ++i)
				{
					if (this.RespawnTimerUpdate(i))
					{
						this.Respawn(i);
					}
				}
			}
		}

		void PvpRespawnUpdate()
		{
			var bps = this.battlefield.player.battlePlayers;
			for (int i = 0; i < bps.Count; ++i)
			{
				var bp = bps[i];
				if (bp.camp == this.index)
				{
					if (this.RespawnTimerUpdate(i))
					{
						this.Respawn(i);
					}
				}
			}
		}

		internal void UpdateFormation()
		{
			float facing = this.transform.rotation.eulerAngles.y;
			// The formation's yaw is the spawnpoint's yaw plus formationRotateAngle; a facing of
			// 90 and an angle of 45 give 135 degrees.
			this.formation.transform.rotation = Quaternion.Euler(0, facing + this.formationRotateAngle, 0);
		}

		void SetSpawnPosition(BattlePlayer bp, float facing, Vector3 position)
		{
			bp.cameraAngle = this.cameraAngle;
			bp.hero.movement.Warp(position, Quaternion.Euler(0, facing, 0));
			bp.hero.SetActive(true);
			bp.sceneArea = areaId;
		}

		#region SERIALIZATION
		public override void Initialize()
		{
			base.Initialize();

			// Both arrays are indexed by battle player, not by hero.
			int heroCount = this.battlefield.player.battlePlayers.Count;
			this.respawnTimer = new float[heroCount];
			this.deadStates = new bool[heroCount];
			GameEvent.Subscribe((int)EventParamDefine.UI_BATTLESCENE_ENTER, OnEnterScene);
		}

		void OnDespawned()
		{
			 GameEvent.Unsubscribe((int)EventParamDefine.UI_BATTLESCENE_ENTER, OnEnterScene);
		}

		protected override ProtoBuf.IExtensible SerializeData()
		{
			var proto = new swc.WidgetPlayerSpawnpoint();
			proto.battle_type = (int)this.battleType;
			proto.index = this.index;
			proto.camera_angle = this.cameraAngle;
			proto.area_id = this.areaId;
			proto.formation_rotate_angle = this.formationRotateAngle;
			proto.player_index = this.playerIndex;
            proto.formation = this.formation.Serialize();
			proto.respawn_interval = this.respawnInterval;
			proto.respawn_buf = this.respawnBuf;
			return proto;
		}

		protected override void DeserializeData(ProtoBuf.IExtensible wps)
		{
			var proto = wps as swc.WidgetPlayerSpawnpoint;
			this.battleType = (global::proto.BattleType)proto.battle_type;
            index = proto.index;
			this.cameraAngle = proto.camera_angle;
			this.areaId = proto.area_id;
			this.formationRotateAngle = proto.formation_rotate_angle;
			this.playerIndex = proto.player_index;
            // A missing formation message leaves the current formation unchanged.
            if (proto.formation != null)
            {
                this.formation.Deserialize(proto.formation);
            }
			this.respawnInterval = proto.respawn_interval;
			this.respawnBuf = proto.respawn_buf;
		}
		#endregion
	}
}
