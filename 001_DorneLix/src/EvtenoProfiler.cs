/*
 * Holds debug switches on a singleton component, one bool per Switch value. At Start it registers
 * console commands with the Spy dispatcher that toggle switches, start or stop the Fps helper,
 * boost hero attributes, and preload or reclaim AI. Set calls OnSwitchChanged only on a real
 * change; five switches act on the scene right away and the rest are read through getters.
 * LogSpawnPoolUsage writes a table of pooled prefab counts to a file when its switch is on.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using DorneLix;
using IFSpy;
using PathologicalGames;

namespace DorneLix
{
	public class EvtenoProfiler : MonoBehaviour
	{
		/// <summary>
		/// Set in Awake and cleared in OnDestroy, so it is null when no component is alive.
		/// </summary>
		public static EvtenoProfiler Instance { get; private set; }
		
		[Conditional("SHALLOW_PROFILER")]
		public static void BeginSample(string name)
		{

		}

		[Conditional("SHALLOW_PROFILER")]
		public static void BeginSample(string name, UnityEngine.Object targetObject)
		{

		}

		[Conditional("SHALLOW_PROFILER")]
		public static void EndSample()
		{

		}

		static Comparison<Usage.Prefab>	alf;

		[NonSerialized]
		public bool[] switches = new bool[Enum.GetValues(typeof(Switch)).Length];

		Fps mFps = new Fps();

		private void Awake()
		{
			Instance = this;
		}

		private void OnDestroy()
		{
			Instance = null;
		}

		private void Start()
		{
			// Commands are registered only if the Spy instance already exists when Start runs.
			if (null != Evteno.Spy.Instance)
			{
				var d = Evteno.Spy.Instance.theSpy.dispatcher;

				d.Subscribe("apswitch", OnSwitch);
				d.Subscribe("fps", Fps);
				d.Subscribe("boost_attr", Boost);
				d.Subscribe("load_ai", LoadAITest);
			}
		}

		public enum Switch
		{
			logSpawnPoolUsage,
			disableCharacterController,
			updateOnlyAnim,
			disableVfx,
			disableSfx,
			disableScene,
			disableRigs,
			disableAI,
			disableIndicators,
			disableTrophies,
			disableMultithreadLoading,
			disableControllerFx,
			disableRestrictAreaCheck,
			disableTransparentObjects,
			disableUI,
			disableMinimap,
		}

		public bool Get(Switch s)
        {
			return switches[(int)s];
        }

		/// <summary>
		/// Only a changed value reaches OnSwitchChanged, so setting a switch to its current value
		/// does nothing.
		/// </summary>
		public void Set(Switch s, bool v = true)
        {
			if(switches[(int)s] != v)
            {
				switches[(int)s] = v;

				OnSwitchChanged(s, v);
			}
        }

		public bool	logSpawnPoolUsage
        {
			get { return Get(Switch.logSpawnPoolUsage); }
        }

		public bool disableCharacterController
		{
			get { return Get(Switch.disableCharacterController); }
		}

		public bool updateOnlyAnim
        {
			get { return Get(Switch.updateOnlyAnim); }
        }

		public bool disableVfx
        {
			get { return Get(Switch.disableVfx); }
        }

		public bool disableSfx
        {
			get { return Get(Switch.disableSfx); }
        }

		public bool disableAI
        {
			get { return Get(Switch.disableAI); }
        }

		public bool disableIndicators
        {
			get { return Get(Switch.disableIndicators); }
        }

		public bool disableTrophies
		{
			get { return Get(Switch.disableTrophies); }
		}

		public bool disableMultithreadLoading
        {
			get { return Get(Switch.disableMultithreadLoading); }
        }

		public bool disableControllerFx
        {
			get { return Get(Switch.disableControllerFx); }
        }

		public bool disableRestrictAreaCheck
        {
			get { return Get(Switch.disableRestrictAreaCheck); }
        }

		public class Sample : IDisposable
        {
            public Sample(string name)
            {
            }

            public void Dispose()
            {
            }
        }

		/// <summary>
		/// Each of the five handled switches applies !v to its target; other switches have no
		/// immediate effect here.
		/// </summary>
		void OnSwitchChanged(Switch s, bool v)
		{
			if (s == Switch.disableScene)
			{
				MainRoot.Instance.EnableSceneModel(!v);
			}
			else if (s == Switch.disableRigs)
			{
				Evteno.SceneWidgets.SceneWidgetManager.Instance.gameObject.SetActive(!v);
			}
			else if (s == Switch.disableTransparentObjects)
			{
                Evteno.SceneTransparentObjects.enabled = !v;
            }
			else if (s == Switch.disableUI)
			{
				GameObject.FindGameObjectWithTag("UICamera").camera.enabled = !v;
			}
			else if (s == Switch.disableMinimap)
			{
				BattlefieldManager.Instance.miniMap.gameObject.SetActive(!v);
			}
		}

		[Dispatcher.CmdDesc("apswitch [EvtenoProfieler.Switch]")]
		string OnSwitch(string[] args)
		{
			// args[0] is the command name. Each further argument is an index to toggle, e.g.
			// "apswitch 3 4" flips disableVfx and disableSfx. A bad number or an index past the
			// array returns the exception message, and toggles made before it stay.
			if (args.Length > 1)
			{
				try
				{
					for (var i = 1; i < args.Length; ++i)
					{
						var s = (Switch)int.Parse(args[i]);

						Set(s, !Get(s));
					}
					return null;
				}
				catch (System.Exception ex)
				{
					return ex.Message;
				}
			}

			// With no arguments, lists every switch as "  index. name:value".
			var sb = new StringBuilder("Switch status:\n");

			for (var i = 0; i < switches.Length; ++i)
			{
				sb.AppendFormat("  {0}. {1}:{2}\n", i, (Switch)i, switches[i]);
			}

			return sb.ToString();
		}

		[Dispatcher.CmdDesc("fps [on/off]")]
		string Fps(string[] args)
		{
			if (args.Length > 1)
			{
				// Any argument other than "off" turns the counter on; with no argument nothing
				// happens and null is returned.
				if (args[1] != "off")
				{
					mFps.Start(1.0f);
					return "fps on";
				}
				else
				{
					mFps.Stop();
					return "fps off";
				}
			}

			return null;
		}

		[Dispatcher.CmdDesc("boost [attr...]")]
		string Boost(string[] args)
        {
			if(args.Length > 1)
            {
				try
				{
					var heros = BattlefieldManager.Instance.player.mine.heros;
					
					for(var i = 1; i < args.Length; ++i)
                    {
						// Each argument is converted to an Attr, and every hero of the local
						// player gets that base attribute set to AMOUNT. If that attribute has a
						// handler in onAttrChanged, it then gets the new value and the change cur
						// - old. An exception returns its message, and heroes already changed stay
						// changed.
						var attr = Util.EnumCvt<Evteno.Attr>.Get(args[i], true);
						const int AMOUNT = 2147483;

						for(var j = 0; j < heros.Count; ++j)
                        {
							var a = heros[j].attr.aoAttr;
							var old = a.GetAttr(attr);

							a.SetBaseAttr(attr, AMOUNT);

							var cur = a.GetAttr(attr);

							if(a.onAttrChanged[(int)attr] != null)
                            {
								a.onAttrChanged[(int)attr](attr, cur, cur - old);
                            }
                        }
                    }

					return "boosted";
				}
				catch(System.Exception ex)
                {
					return ex.Message;
                }
            }

			return null;
        }

		[Dispatcher.CmdDesc("load_ai [preloadAmount]")]
		string LoadAITest(string[] args)
        {
			if(args.Length > 1)
            {
				int amount;
				// An unparsable argument leaves amount at 0, which the clamp raises to 1; "load_ai
				// 50" becomes 10.
				int.TryParse(args[1], out amount);

				amount = Mathf.Clamp(amount, 1, 10);

				Evteno.Preload.Preloader.PreloadAllAIs(amount);

				return "load_ai " + amount;
            }
			else
            {
				SpawnPoolManager.Instance.Reclaim(SpawnPoolManager.PoolKey.AI);

				return "reclaim AI";
			}
        }

		/// <summary>
		/// Skipped when the switch is off or no battle phase is active. Each pool becomes a column
		/// headed by its name, listing count and prefab pairs.
		/// </summary>
		public void	LogSpawnPoolUsage()
        {
			if(!Get(Switch.logSpawnPoolUsage))
            {
				return;
            }

			var bm = BattlefieldManager.Instance;

			if(bm.battlePhase == BattlefieldManager.BattlePhase.None)
            {
				return;
            }

			var sb = new StringBuilder();

			var headers = new List<Usage>();

			var count = 0;

			foreach (var kv in PoolManager.Pools)
			{
				sb.AppendFormat("{0}\t\t", kv.Key);

				var usage = new Usage() { spawnPool = kv.Key, };

				foreach (var pkv in kv.Value.prefabPools)
				{
					var pp = pkv.Value;

					usage.prefabs.Add(new Usage.Prefab() { count = pp.totalCount, prefab = pkv.Key });
				}

				// Comparing r to l sorts by descending count, so counts 3 and 7 list 7 first.
				usage.prefabs.Sort(delegate (Usage.Prefab l, Usage.Prefab r)
				{
					return r.count - l.count;
				});

				headers.Add(usage);

				if (usage.prefabs.Count > count)
				{
					count = usage.prefabs.Count;
				}
			}

			sb.Append('\n');

			// The row count is the largest prefab list of any pool, and shorter columns are padded
			// with "\t\t" so later columns keep their position.
			for (var i = 0; i < count; ++i)
			{
				for (var j = 0; j < headers.Count; ++j)
				{                    
					if (i < headers[j].prefabs.Count)
					{
						sb.AppendFormat("{0}\t{1}\t", headers[j].prefabs[i].count, headers[j].prefabs[i].prefab);
					}
					else
					{
						sb.Append("\t\t");
					}
				}
				sb.Append('\n');
			}

			var bs = BattleSceneManager.Instance.BattleStage();
			var mapid = bs.TBStage.id;

			// The file is named after the current stage id and overwrites any earlier one.
			var fn = string.Format("{0}.spawn_pool.usage", mapid);
			var path = Path.Combine(Application.persistentDataPath, fn);

			File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

		class Usage
		{
			public class Prefab
			{
				public int count;
				public string prefab;
			}

			public string spawnPool;
			public List<Prefab> prefabs = new List<Prefab>();
		}
	}
}
