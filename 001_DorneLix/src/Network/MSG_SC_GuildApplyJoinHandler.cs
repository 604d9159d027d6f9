/*
 * Posts one chat system message listing the guild names in the reply, but only when guild_id is
 * negative and guild_list has at least one entry.
 */
using System.Text;
using DorneLix;
using DorneLix.Locale;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildApplyJoin))]
	public sealed class MSG_SC_GuildApplyJoinHandler
	{
		public static int Execute(MSG_SC_GuildApplyJoin message)
		{
			if (message.guild_id < 0 && message.guild_list.Count > 0)
			{
				StringBuilder stringBuilder = new StringBuilder(128);
				for (int i = 0; i < message.guild_list.Count; i++)
				{
					// Text.DC_GUILD_02 goes between names, not before the first. For names A and B
					// the result is "A", then the separator, then "B".
					if (i != 0)
					{
						stringBuilder.Append(Text.DC_GUILD_02);
					}
					stringBuilder.Append(message.guild_list[i].name);
				}
				StringBuilder stringBuilder2 = new StringBuilder(256);
				// The joined names are passed as the single format argument of Text.DC_GUILD_01.
				stringBuilder2.AppendFormat(Text.DC_GUILD_01, stringBuilder);
				ChatManager.Instance.AddSystemMsg(stringBuilder2.ToString());
			}
			return 0;
		}
	}
}
