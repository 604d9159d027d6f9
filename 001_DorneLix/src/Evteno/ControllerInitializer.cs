using UnityEngine;
using System.Collections.Generic;

using proto;

namespace DorneLix.Evteno
{
	/// <summary>
	/// Picks one of four setups by battle type (BT_NORMAL uses the Pve ones) and by whether the
	/// battle is multiplayer.
	/// </summary>
	public static class ControllerInitializer
	{
		public static IControllerInitializer New()
		{
			if (battlefield.battleType == BattleType.BT_NORMAL)
			{
				if (battlefield.Multiplayer)
					return new OnlinePve();
				else
					return new OfflinePve();
			}
			else
			{
				if (battlefield.Multiplayer)
					return new OnlinePvp();
				else
					return new OfflinePvp();
			}
		}

		private static BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }

		/// <summary>
		/// Offline, every hero is master. The local player's lead hero is player-driven, another
		/// player's lead hero gets partner AI, and the rest get Monster AI.
		/// </summary>
		private class OfflinePve : IControllerInitializer
		{
			public OfflinePve()
			{
			}

			public void Init(BattlePlayer player)
			{
				if (player.localPlayer)
					player.hero.controller.controller = new PlayerController(player.guid, PlayerController.Type.Local);
				else
					player.hero.controller.controller = new AIController(AIController.Type.Partner);

				for (int i = 0; i < player.heros.Count; ++i)
				{
					if (player.heros[i] != player.hero)
						player.heros[i].controller.controller = new AIController(AIController.Type.Monster);

					player.heros[i].syncObject.isMasterObject = true;
				}
			}
		}
		
		private class OnlinePve : IControllerInitializer
		{
			public OnlinePve()
			{
			}
			
			public void Init(BattlePlayer player)
			{
				Character hero = player.hero;
				List<Character> heros = player.heros;

				// Every hero starts without a controller. A hero that gets none below stays
				// non-master.
				for (int i = 0; i < heros.Count; ++i)
				{
					heros[i].syncObject.isMasterObject = false;
					heros[i].controller.controller = null;
				}

				if (player.localPlayer ||												// the player itself
				    (player.connected && LockedStepTester.active)						// Locked Step, players will have no syncer
				    )
				{
					hero.controller.controller = new PlayerController(player.guid, PlayerController.Type.Local);			// current player is the controller of hero
					for (int i = 0; i < heros.Count; ++i)
					{
						if (heros[i] != hero)
							heros[i].controller.controller = new AIController(AIController.Type.Monster);			// current player is the controller of hero, while Type is AI.
					}
				}
				else if(!player.connected)
				{
					if (battlefield.isHost || LockedStepTester.active)					// only when the player is disconnected or test for locked step, hero will be controlled by AI
					{
						hero.controller.controller = new AIController(AIController.Type.Partner);		// player is disconnected, hero is controlled by AI
						for (int i = 0; i < heros.Count; ++i)
						{
							if (heros[i] != hero)
								heros[i].controller.controller = new AIController(AIController.Type.Monster);
						}
					}
				}

				// Being master means having a controller. Non-master motion is reset so that sync
				// data drives it.
				for (int i = 0; i < heros.Count; ++i)
				{
					heros[i].syncObject.isMasterObject = heros[i].controller.controller != null;

					// if it is disconnected, use sync data to restore its status
					if (!heros[i].syncObject.isMasterObject)
					{
						heros[i].motion.Reset();
					}
				}
			}
		}

		/// <summary>
		/// Offline Pvp gives every lead hero PvpPartner AI, the local player's included.
		/// </summary>
		private class OfflinePvp : IControllerInitializer
		{
			public OfflinePvp()
			{
			}
			
			public void Init(BattlePlayer player)
			{
				player.hero.controller.controller = new AIController(AIController.Type.PvpPartner);

				for (int i = 0; i < player.heros.Count; ++i)
				{
					if (player.heros[i] != player.hero)
						player.heros[i].controller.controller = new AIController(AIController.Type.Monster);

					player.heros[i].syncObject.isMasterObject = true;
				}
			}
		}

		/// <summary>
		/// The same steps as OnlinePve.
		/// </summary>
		private class OnlinePvp : IControllerInitializer
		{
			public OnlinePvp()
			{
			}
			
			public void Init(BattlePlayer player)
			{
				Character hero = player.hero;
				List<Character> heros = player.heros;

				for (int i = 0; i < heros.Count; ++i)
				{
					heros[i].syncObject.isMasterObject = false;
					heros[i].controller.controller = null;
				}
				
				if (player.localPlayer ||												// the player itself
				    (player.connected && LockedStepTester.active)						// Locked Step, players will have no syncer
				    )
				{
					hero.controller.controller = new PlayerController(player.guid, PlayerController.Type.Local);			// current player is the controller of hero
					for (int i = 0; i < heros.Count; ++i)
					{
						if (heros[i] != hero)
							heros[i].controller.controller = new AIController(AIController.Type.Monster);			// current player is the controller of hero, while Type is AI.
					}
				}
				else if(!player.connected)
				{
					if (battlefield.isHost || LockedStepTester.active)					// only when the player is disconnected or test for locked step, hero will be controlled by AI
					{
						hero.controller.controller = new AIController(AIController.Type.Partner);		// player is disconnected, hero is controlled by AI
						for (int i = 0; i < heros.Count; ++i)
						{
							if (heros[i] != hero)
								heros[i].controller.controller = new AIController(AIController.Type.Monster);
						}
					}
				}
				
				for (int i = 0; i < heros.Count; ++i)
				{
					heros[i].syncObject.isMasterObject = heros[i].controller.controller != null;
					
					// if it is disconnected, use sync data to restore its status
					if (!heros[i].syncObject.isMasterObject)
					{
						heros[i].motion.Reset();
					}
				}
			}
		}
	}
}
