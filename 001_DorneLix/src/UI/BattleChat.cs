/*
 * Team chat entry box. `Awake` captures the scene's initial input text as a placeholder and wires
 * the submit button, the input, the background and the shortcut buttons. `FadeIn` turns off game
 * input and shows the box with the placeholder, and `FadeOut` turns game input back on and hides
 * it. Typed text is sent as a team chat message only when it is non-empty, differs from the
 * placeholder and passes the illegal-character check. A shortcut sends its text directly and
 * closes the box. `BattleChatPanel` only holds references to the input and the roller.
 */
using UnityEngine;
using System;
using DorneLix.Network;
using DorneLix.Table;
namespace DorneLix.UI
{
	public class BattleChatInput : MonoBehaviour
	{
		public UIInput input;
		public UIButton submit;
		public TweenPosition tweenPosition;
		public GameObject background;
		public ChatShortcuts shortcuts;		
		
		private string mDefaultInputValue;		
		public void FadeIn()
		{
			// Game input stays off until `FadeOut` runs.
			Evteno.XInput.InputSystem.enabled = false;
			input.value = mDefaultInputValue;			
			gameObject.SetActive(true);
		}
		public void FadeOut()
		{
			Evteno.XInput.InputSystem.enabled = true;
			gameObject.SetActive(false);
		}			
		void Awake()
		{
			mDefaultInputValue = input.value;			
			UIEventListener.Get(submit.gameObject).onClick = SendChat;
			UIEventListener.Get(input.gameObject).onClick = (GameObject go) => {
				ClearInput();
			};
			UIEventListener.Get(input.gameObject).onPress = (GameObject go, bool s) => {
				ClearInput();
			};
			UIEventListener.Get(background).onClick = (GameObject go) => {
				FadeOut();
			};
			shortcuts.onClick = OnShortCut;
			input.onInputActive = OnInputActive;
			input.onInputHide = OnInputHide;
		}
		
		private void ClearInput()
		{
			// Only the untouched placeholder is cleared, so anything the user typed is kept.
			if (string.Compare(input.value, mDefaultInputValue) == 0)  {
				input.value = string.Empty;
			}	
		}		
		private void OnInputActive(GameObject go)
		{
			// Play, reset, then play again restarts the tween from its start even if it was
			// mid-run. `OnInputHide` does the same in reverse.
			tweenPosition.PlayForward();
			tweenPosition.ResetToBeginning();
			tweenPosition.PlayForward();
		}		
		private void OnInputHide(GameObject go)
		{
			tweenPosition.PlayReverse();
			tweenPosition.ResetToBeginning();
			tweenPosition.PlayReverse();
		}		
		private void OnShortCut(string text)
		{
			SendChat(text);
			FadeOut();
		}
		private void SendChat(GameObject go)
		{
			// Empty input shows a notice and leaves the box open.
			if (input.value.Length == 0) {
				UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS003"));
				return;
			}
			// Placeholder text closes the box without sending. Text that fails the
			// illegal-character check returns early, so the box stays open.
			if (string.Compare(input.value, mDefaultInputValue) != 0) 
			{
				if (ChatManager.Instance.HasIllegalCharacter(input.value)) {
					return;
				}
				SendChat(input.value);
			} 
			FadeOut();
		}
		
		private void SendChat(string text)
		{
			// The message is sent from the player's own guid to `InvalidGuid` as a team-type
			// message.
			proto.ChatMsg msg = new proto.ChatMsg {
			    type = proto.ChatType.CT_TEAM,
			    sequence = 0,
			    content  = text,
			    src = new proto.ChatUser {
   					guid = NetworkManager.Instance.Guid,
			    },
			    dest = new proto.ChatUser {
			        guid = Util.Guid.InvalidGuid,
			    },
			};
			ChatManager.Instance.Send_MSG_CS_Chat(msg);
		}		
	}
	public class BattleChatPanel : Panel
	{
		public BattleChatInput chatInput;
		public BattleChatRoller chatRoller;
		protected override void OnEventSetup()
		{
			
		}
	}
}
