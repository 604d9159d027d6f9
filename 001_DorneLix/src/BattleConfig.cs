/*
 * Builds the settings for one battle from the server's start-battle message. Create starts from
 * the field defaults, then overrides them from the scene group table record, the message's init
 * data, its stage parameters and its optional timing config. A message with no scenes throws
 * InitException, which names the ids that identify the battle. Demo battles skip the stage and
 * star data. The finished object is passed to a test hook before it is returned.
 */
using System;
using System.Collections.Generic;

namespace DorneLix
{
	public class BattleConfig
	{
		/// <summary>
		/// Thrown by Create when the start message lists no scenes; its message formats the battle
		/// type, scene group, stage type and stage id.
		/// </summary>
		public class InitException : ApplicationException
		{
			public InitException(proto.BattleType battleType, int sceneGroupId, proto.StageType stageType, int stageId) : 
				base(string.Format("battleType:{0}, sceneGroupId:{1}, stageType:{2}, stageId:{3}", battleType, sceneGroupId, stageType, stageId)) { }
		}

		public proto.MSG_SC_StartBattle message;

		public int firstSpawnpointID;

		public bool canRevive;

		public List<proto.BattleSceneData> sceneData = new List<proto.BattleSceneData>();

		/// <summary>
		/// Stays -1 when the scene group table has no record for the message's group.
		/// </summary>
		public int battleEvents = -1;

		public bool canDelegate;

		public bool canStopDelegate;

		public string battleGameplay;
		
		public List<proto.BattleInitData.FakeAwardList> treasureFakeRewards;
		
		public StageUnit stage;
		
		public byte starFlag;
		
		public bool isFirstFinish;
		
		public Evteno.BattleEvents.EventNode.OnResultChanged onBattleEnd;

		public List<proto.BattlePlayerData> players;

		public int randSeed;

		public proto.BattleType battleType;
		
		public int topDamage;
		
		public proto.LineUpType lineupType;
		
		public bool needStory = true;
		
		// 时间
		public float battletickInterval = 0.25f;
		
		/// <summary>
		/// Seconds without a server response before the battle counts as disconnected;
		/// BattleConnectivity.connectedToServer compares against a value with the same default.
		/// </summary>
		public float responseThreashold = 1f;
		
		/// <summary>
		/// Seconds between syncs; Create derives it from a frame rate, so 20 fps gives 1/20 = 0.05.
		/// </summary>
		public float syncInterval = 0.05f;
		
		public float disconnectTimeout = 40f;

		// 组队副本类型
		public proto.StageType stageType = proto.StageType.STAGE_TYPE_NULL;
		// 多人副本小队ID	
		public int teamId = -1;
		// 多人副本战场ID
		public int battlefieldId = -1;

		public bool demoBattle;

		// 无尽之塔
		public proto.StageBattleParam.InfiniteCache infiniteCache;


		public static BattleConfig Create(proto.MSG_SC_StartBattle message, Evteno.BattleEvents.EventNode.OnResultChanged onBattleEnd = null)
		{
			BattleConfig bc = new BattleConfig();
			bc.message = message;
			bc.canDelegate = message.init_dat.can_delegate;
			bc.canStopDelegate = message.init_dat.can_stop_delegate;
			bc.needStory = message.init_dat.need_story;

			// With no record, the spawn point stays 0, revive stays off, battleEvents stays -1 and
			// battleGameplay stays null.
			table.BattleSceneGroupRecord bsgRecord = TableManager.Instance.battlescene_group_.GetRecord(message.init_dat.scene_group_id);
			if( null != bsgRecord ) {		
				bc.firstSpawnpointID = bsgRecord.spawn_index;
				bc.canRevive = bsgRecord.revive_enable == (int)Enum_Common.eBool.Enabled;
				bc.battleEvents = bsgRecord.battle_events;
				bc.battleGameplay = bsgRecord.battle_gameplay;
			}

			bc.treasureFakeRewards = message.init_dat.all_fake_award_list;
			// Scenes are added one by one into this object's own list, so later changes to
			// sceneData leave the message's list untouched.
			for( int i=0; i<message.init_dat.scenes.Count; ++i ) {
				bc.sceneData.Add(message.init_dat.scenes[i]);
			}
			// A battle needs at least one scene, so an empty list aborts creation here, before any
			// further field is set.
			if( bc.sceneData.Count == 0 ) {
				throw new InitException(message.battle_type, message.init_dat.scene_group_id, 
				                        message.stage_battle_param.stage_type, message.stage_battle_param.stage_id);
			}
			// For demo battles, stage stays null, starFlag 0 and isFirstFinish false.
			if( !message.demo_battle ) {
				bc.starFlag = (byte)message.stage_battle_param.star_flag;
				bc.stage = new StageUnit(message.stage_battle_param.stage_id, bc.starFlag);
				bc.isFirstFinish = message.stage_battle_param.is_first_finish;
			}
			if( null != message.config ) {
				bc.battletickInterval = message.config.battletick_interval;
				bc.responseThreashold = message.config.response_threshold;
				// The config carries a frame rate, not an interval; a sync_framerate of 0 gives a
				// float division result of infinity.
				bc.syncInterval = 1f/message.config.sync_framerate;
				bc.disconnectTimeout = message.config.disconnect_timeout;
			}
			bc.onBattleEnd = onBattleEnd;
			bc.stageType = message.stage_type;	
			bc.players = message.player_data;
			bc.randSeed = message.randseed;
			bc.battleType = message.battle_type;
			
			bc.topDamage = message.top_damage;
			bc.teamId = message.team_id;
			bc.battlefieldId = message.battlefield_id;
			bc.lineupType = message.lineup_type;
			bc.demoBattle = message.demo_battle;
			// infiniteCache is filled only for infinite-tower stages and stays null for every
			// other stage type.
			if( message.stage_type == proto.StageType.STAGE_TYPE_INFINITE ) {
				bc.infiniteCache = message.stage_battle_param.infinite;
			}

			//test
			Test.TestBattleScene.Instance.OnStartBattle(bc);

			return bc;
		}
	}
}
