/*
 * Editor-only effect logging: Info formats a line with battle time, effect identity and shortened
 * object names and sends it to sink. A line is written only when at least one filter accepts the
 * effect, so an empty filter list logs nothing. Because Info is marked Conditional, calls to it
 * are dropped in builds without UNITY_EDITOR.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using DorneLix.Evteno.SkillEffect;
using DorneLix.Evteno;
using UnityEngine;

namespace DorneLix.Evteno
{
	public static class SELog
	{
		public class Filter
		{
			public Type type;
			public Transform sender;
			public int id = -1;
			
			/// <summary>
			/// Unset fields (null sender, negative id, null type) match any effect.
			/// </summary>
			public bool Check(EffectBase e)
			{
				if (null != sender && sender != e.ctx.xform)
					return false;
				if (id >= 0 && id != e.id)
					return false;
				if (null != type && type != e.GetType())
					return false;
				return true;
			}
		}

		public static Action<string> sink;
		public static List<Filter> filters = new List<Filter>();

		[Conditional("UNITY_EDITOR")]
		public static void Info(EffectBase e, TargetObject target, string format, params object[] args)
		{
			if (null == sink)return;

			bool passed = false;
			// Stops at the first filter that accepts the effect.
			for (int i = 0; i < filters.Count && !passed; passed |= filters[i].Check(e), ++i) ;
			if (passed)
			{
				if (null != target)
					sink(string.Format("{0:f2} [{1}] [{2} -> {3}] - {4}", BattleUpdater.time, e.identity, SimplyName(e.ctx.xform.name), SimplyName(target.name), string.Format(format, args)));
				else
					sink(string.Format("{0:f2} [{1}] [{2}] - {3}", BattleUpdater.time, e.identity, SimplyName(e.ctx.xform.name), string.Format(format, args)));
			}
		}

		/// <summary>
		/// Keeps leading digits and brackets, skips one optional path segment ending in '/', then
		/// keeps the next run of word characters. "12[3]ui/hero_a (Clone)" gives "12[3]hero_a"; a
		/// name that does not match is returned unchanged.
		/// </summary>
		public static string SimplyName(string name)
		{
			var regex = new Regex(@"([0-9\[\]]*)(?:[^/]*/)?([\w_]+).*");
			var match = regex.Match(name);
			if (match.Success)
			{
				return string.Format("{0}{1}", match.Groups[1].Value, match.Groups[2].Value);
			}
			return name;
		}
	}
}
