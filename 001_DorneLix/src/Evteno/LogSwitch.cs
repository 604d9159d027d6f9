/*
 * Holds one bool flag per Switch value, indexed by the enum value.
 */
using System;

namespace DorneLix.Evteno
{
	public static class LogSwitch
	{
		public enum Switch
		{
			EffectRunner,
		}
		public static bool[] switches = new bool[Enum.GetValues(typeof(Switch)).Length];
	}
}
