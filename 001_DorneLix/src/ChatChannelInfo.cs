/*
 * One chat channel's messages and sequence number, reset to empty and zero by CleanUp.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix {
	public class ChatChannelInfo {
		public List<proto.ChatMsg> msgs;
		public uint seq;

		public ChatChannelInfo()
		{
			CleanUp();
		}

		public void CleanUp()
		{
			msgs = new List<proto.ChatMsg>();
			seq = 0;
		}
	}
}
