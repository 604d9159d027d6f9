using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno
{
	/// <summary>
	/// Game-wide publish/subscribe by integer event id. A handler gets the id and the arguments
	/// given to Fire. The argument array is lent for the call only: arrays of 1 to 10 arguments
	/// come from mParamPool and are cleared and handed back after dispatch, so a handler copies
	/// what it keeps. Handlers may subscribe, unsubscribe or fire again while they run; one that
	/// throws is logged and the others still run.
	/// </summary>
	public static class GameEvent
	{
		public delegate void Handler(int e, object[] p);

		/// <summary>
		/// Start-up ids, as ExtractRes fires them by number: 0 progress (a float), 1 version text,
		/// 2 status and log line.
		/// </summary>
		public enum EventCatagory
		{
			InitGameProgress = 0,
			InitGameVersion = 1,
			InitGame = 2,
			/// <summary>Arguments: whether to show the warning, and its text when shown.</summary>
			InitGameTimeout = 3,
			CloseInitPanel = 4,
		}

		/// <summary>
		/// Battle player events; the numbers sit with the ids the battle UI subscribes to by number
		/// (1003: a player switched hero).
		/// </summary>
		public enum Event
		{
			/// <summary>Arguments: the hitting Character, the damage.</summary>
			HeroAttackHit = 1000,
			/// <summary>Arguments: the BattlePlayer, the index of its dead hero.</summary>
			HeroDead = 1002,
			/// <summary>Arguments: the BattlePlayer, the index of the hero switched in.</summary>
			SwitchHero = 1003,
		}

		public enum ID
		{
			/// <summary>The demo battle's boss level is won; the demo battle ends.</summary>
			BossLevel_Success = 1205,
		}

		public enum EventId
		{
			/// <summary>The server reset activity run counts (MSG_SC_ActivityResetRuntimes).</summary>
			ACTIVITY_TIMES = 2019,
		}

		/// <summary>Arguments: status text (null keeps the old one), log line.</summary>
		public const int LogFeedEvent = (int)EventCatagory.InitGame;
		/// <summary>Argument: progress from 0 to 1, a float.</summary>
		public const int LoadProgressEvent = (int)EventCatagory.InitGameProgress;
		/// <summary>Arguments: title, main, sub and tiny text, list of InitGamePopup.BtnSetup.</summary>
		public const int PopupEvent = 5;
		/// <summary>The start scene is up: the start-up panel closes.</summary>
		public const int OnWorldInitialized = (int)EventCatagory.CloseInitPanel;
		/// <summary>Raised when the demo battle, the only battle InitGame starts, is won.</summary>
		public const int OnBattleEnd = (int)ID.BossLevel_Success;

		/// <summary>Arguments: the accepting TargetObject, the SkillEffect.EffectBase.</summary>
		public const int ACCEPT_EFFECT = 1001;
		public const int HERO_ATTACK_HIT = (int)Event.HeroAttackHit;
		public const int BATTLE_HERO_DEAD = (int)Event.HeroDead;
		public const int ID_ON_BATTLE_PLAYER_HERO_DEAD = (int)Event.HeroDead;
		/// <summary>
		/// The battle's heroes are ready, before the fighting starts: raised with BATTLE_STRAT, the
		/// only event fired when the intro ends.
		/// </summary>
		public const int ID_ON_BATTLE_BEFORE_START = (int)BattleEventDef.BATTLE_STRAT;
		/// <summary>
		/// Counter ids of BattleCounters (1100 to 1103, one label each). Arguments: caption,
		/// total, current.
		/// </summary>
		public const int ID_ON_MONSTER_KILLED = 1101;
		public const int ID_ON_ENEMY_INFO_UPDATE = 1102;
		public const int SHOW_OPEN_BOX_TEXT = 1103;
		/// <summary>Argument: whole seconds left.</summary>
		public const int ID_ON_BATTLE_TIME_UPDATE_GENERAL = 1207;
		/// <summary>Argument: notice text.</summary>
		public const int DISPATCH_NOTICE = 1208;
		/// <summary>Argument: seconds until the next arena challenge.</summary>
		public const int ARENA_CD_UPDATE = 2013;

		private static readonly CallbackDict mHandlers = new CallbackDict();
		private static readonly object[] mNoParams = new object[0];
		/// <summary>Slot len-1 holds the free arrays of length len; each starts with one.</summary>
		private static List<object[]>[] mParamPool = CreatePool(10);

		private static List<object[]>[] CreatePool(int maxLength)
		{
			var pool = new List<object[]>[maxLength];
			for (int i = 0; i < maxLength; i++)
			{
				pool[i] = new List<object[]>();
				pool[i].Add(new object[i + 1]);
			}
			return pool;
		}

		public static void Subscribe(int e, Handler handler)
		{
			mHandlers.Add(e, handler, -1);
		}

		public static void Unsubscribe(int e, Handler handler)
		{
			mHandlers.Remove(e, handler);
		}

		public static void Subscribe<T>(T e, Handler handler) where T : struct, IConvertible
		{
			Subscribe(e.ToInt32(null), handler);
		}

		public static void Unsubscribe<T>(T e, Handler handler) where T : struct, IConvertible
		{
			Unsubscribe(e.ToInt32(null), handler);
		}

		public static void Fire<T>(T e, params object[] p) where T : struct, IConvertible
		{
			Fire(e.ToInt32(null), p);
		}

		public static void Fire(int e, params object[] p)
		{
			if (null == p || 0 == p.Length)
			{
				Dispatch(e, mNoParams);
				return;
			}
			if (p.Length > mParamPool.Length)
			{
				Dispatch(e, p);
				return;
			}
			List<object[]> pool = mParamPool[p.Length - 1];
			object[] args;
			if (pool.Count > 0)
			{
				args = pool[pool.Count - 1];
				pool.RemoveAt(pool.Count - 1);
			}
			else
			{
				args = new object[p.Length];
			}
			Array.Copy(p, args, p.Length);
			try
			{
				Dispatch(e, args);
			}
			finally
			{
				Array.Clear(args, 0, args.Length);
				pool.Add(args);
			}
		}

		/// <summary>
		/// Calls the handlers subscribed when the dispatch starts; one subscribed meanwhile is
		/// first called on the next Fire.
		/// </summary>
		private static void Dispatch(int e, object[] p)
		{
			List<Callback> list = mHandlers.BeginList(e);
			if (null == list)
			{
				return;
			}
			try
			{
				int count = list.Count;
				for (int i = 0; i < count; i++)
				{
					Callback item = list[i];
					if (item.disposed || item.expired)
					{
						continue;
					}
					try
					{
						((Handler)item.Invoke())(e, p);
					}
					catch (Exception ex)
					{
						Debug.LogException(ex);
					}
				}
			}
			finally
			{
				mHandlers.EndList(ref list);
			}
		}
	}
}
