/*
 * Passes the equip cast info message to the cast manager's task progress update, with false as the
 * second argument.
 */
using UnityEngine;
using proto;
using DorneLix.Table;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandlerAttribute (typeof(proto.MSG_SC_EquipCastInfo))]
	public sealed class MSG_SC_EquipCastInfoHandler
	{
		public static int Execute (proto.MSG_SC_EquipCastInfo message) {
			EquipCastManager.Instance.UpdateTaskProcess (message, false);
			return 0;
		}
	}
}
