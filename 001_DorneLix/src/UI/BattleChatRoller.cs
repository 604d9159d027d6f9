/*
 * Scrolling chat ticker fed by event 1211. Each message is taken from the pool or created, then
 * placed one block below the newest one using `nextHeight`. `Update` moves all messages up
 * together until the newest sits where the most recent `lines` rows fill the clip window. It then
 * returns messages that have left the top of the window to `mCachedMessages`. The widget fades in
 * while a push happened within `stay` seconds, and out afterwards. All timing uses unscaled time,
 * so scrolling and fading keep running while game time is scaled.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Evteno;
using DorneLix.UI.Battle;
namespace DorneLix.UI
{
	public class BattleChatRoller : MonoBehaviour
	{
		public int lines = 3;
		public float stay;
		public float rollSpeed;
		public UIPanel rollingPanel;
		public Transform chatMessagePool;
		public GameObject chatMessagePrefab;
		public UIWidget widget;
		public float fadeSpeed;

		private List<ChatMessage> mRollingMessages = new List<ChatMessage>();
		private List<ChatMessage> mCachedMessages = new List<ChatMessage>();		
		private float mWidth;
		private float mHeight;
		private float mPushTime;
		private float mPosX;
		private BattlePanelLayout.Habit mLayout;
		
		public void Push(string playerName, string text)
		{			
			this.mPushTime = Time.unscaledTime;			
			NewMessage(playerName, text);
		}
		public void Clear()
		{
			while (this.mRollingMessages.Count > 0)
			{
				RemoveMessage(this.mRollingMessages[0]);
			}
		}		
		/// <summary>
		/// Right restores the x position saved in `Awake`, and Left mirrors it to -x. Setting the
		/// current value does nothing.
		/// </summary>
		private BattlePanelLayout.Habit layout
		{
			set 
			{
				if (value != this.mLayout) 
				{
					this.mLayout = value;
					Vector3 pos = this.transform.localPosition;
					if (value == BattlePanelLayout.Habit.Right) {
						pos.x = mPosX;
					} else {
						pos.x = -mPosX;
					}
					this.transform.localPosition = pos;
				}
			}
		}		
		private float nextHeight {
			get {
				if (mRollingMessages.Count > 0)
				{
					ChatMessage lastMessage = mRollingMessages[mRollingMessages.Count - 1];
					// Example: the newest message at y -27 with 2 lines puts the next one at -81.
					// An empty list starts at 0.
					return lastMessage.xform.localPosition.y - (lastMessage.lines * 27f);
				}
				return 0;
			}
		}		
		private void NewMessage(string playerName, string text)
		{
			ChatMessage cm;
			if (this.mCachedMessages.Count > 0)
			{
				// The pool is used last-in first-out. Reused messages keep their `xform` and
				// `label`, which are set only when a message is instantiated.
				cm = this.mCachedMessages[this.mCachedMessages.Count - 1];
				this.mCachedMessages.RemoveAt(this.mCachedMessages.Count - 1);
			}
			else
			{
				GameObject newMessage = (GameObject)UnityEngine.Object.Instantiate(this.chatMessagePrefab);
				cm = newMessage.GetComponent<ChatMessage>();
				cm.xform = newMessage.transform;
				cm.label = newMessage.GetComponent<UILabel>();
			}
			cm.xform.parent = this.rollingPanel.transform;
			cm.xform.Reset();
			cm.gameObject.SetActive(true);			
			cm.Set(playerName, text, nextHeight);
			mRollingMessages.Add(cm);
		}
		private void RemoveMessage(ChatMessage cm)
		{
			cm.gameObject.SetActive(false);
			cm.xform.parent = this.chatMessagePool;
			cm.xform.Reset();
			this.mRollingMessages.Remove(cm);
			this.mCachedMessages.Add(cm);
		}		
		private float CalcLastMessageHeight()
		{	
			if (mRollingMessages.Count > 0) {
				int count = 0;
				for (int i = mRollingMessages.Count - 1; i >= 0; i --) 
				{
					ChatMessage cm = mRollingMessages[i];
					if (count + cm.lines > this.lines){
						break;
					}
					count += cm.lines;					
				}
				ChatMessage lastCm = mRollingMessages[mRollingMessages.Count - 1];
				int nextLines = count - lastCm.lines;
				return - nextLines * 27f;
			}
			return 0;
		}
		
		private void OnBattleChat(int e, object[] p)
		{
			string name = (string)p[0];
			string text = (string)p[1];
			Push(name, text);
		}
		
		void Awake()
		{			
			float width = 270f;
			float height = 27f * lines;
			// The clip rectangle spans x 0..270 and y 0..-height, with its centre given first.
			// With `lines` 3, the height is 81.
			Vector4 clipRegion = new Vector4(width / 2, -height / 2, width, height);
			mWidth = width;
			mHeight = height;
			mPosX = transform.localPosition.x;
			mLayout = BattlePanelLayout.Habit.Right;
			rollingPanel.baseClipRegion = clipRegion;
			GameEvent.Subscribe(1211, OnBattleChat);
		}
		void OnDestroy()
		{
			GameEvent.Unsubscribe(1211, OnBattleChat);
		}
		void Update()
		{
			if (this.mRollingMessages.Count > 0)
			{
				ChatMessage cm = mRollingMessages[this.mRollingMessages.Count - 1];
				float y = cm.xform.localPosition.y;
				float targetLastMessageHeight = CalcLastMessageHeight();
				float delta = targetLastMessageHeight - y;
				if (Mathf.Abs(delta) > 0.001f)
				{	
					for (int i = 0; i < this.mRollingMessages.Count; i ++) 
					{
						// The step is capped at `delta`, so upward scrolling stops exactly on the
						// target. A negative delta is applied in one step.
						float roll = rollSpeed * Time.unscaledDeltaTime;
						if (roll > delta) {
							roll = delta;
						}
						cm = this.mRollingMessages[i];						
						Vector3 pos = cm.xform.localPosition;
						pos.y += roll;
						cm.xform.localPosition = pos;
					}
				}
				
				while (true)
				{
					if (this.mRollingMessages.Count <= 0)
					{
						break;
					}
					
					cm = this.mRollingMessages[0];
					// Only the oldest messages are checked, in order. Once a message's bottom edge
					// (y - 27) is at or above 0, it is outside the clip window and gets recycled.
					if (cm.xform.localPosition.y - 27f >= 0)
					{
						RemoveMessage(cm);
					}
					else
					{
						break;
					}
				}
			}
			
			// Alpha eases toward 1 within `stay` seconds of the last push and toward 0 afterwards.
			// Writes stop once alpha is within 0.003 of the target.
			float a = (Time.unscaledTime - this.mPushTime <= this.stay) ? 1 : 0;
			if (Mathf.Abs(this.widget.alpha - a) > 0.003f)
			{
				this.widget.alpha = Mathf.Lerp(this.widget.alpha, a, fadeSpeed * Time.unscaledDeltaTime);
			}
		}
	}
}
