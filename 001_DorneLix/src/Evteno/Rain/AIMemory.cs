/*
 * Exposes a Clear method with an empty body, so calling it changes nothing.
 */
using UnityEngine;

namespace DorneLix.Evteno.Rain
{
	public class AIMemory
	{
		public void Clear()
		{
		}
	}
}
