/*
 * Turns a server dialogue message into a popup, a bubble, the gold panel or a floating message.
 * Buttons are built first from whichever of the left and right button names are set, left before
 * right, and the popup and bubble paths share them. Without a dialogue type the plain popup is
 * used; otherwise the type picks the display.
 */
namespace DorneLix.Network
{
	using proto;
	using UnityEngine;
	using System.Collections.Generic;
	using DorneLix;
	using DorneLix.UI;
			[MessageHandler(typeof(MSG_SC_SystemDialogue))]

            public sealed class MSG_SC_SystemDialogueHandler
            {

                public static int Execute(MSG_SC_SystemDialogue message)
                {
					List<PopupWindowPanel.BtnSetup> btn_list = new List<PopupWindowPanel.BtnSetup>();
					if (message.left_btn_nameSpecified)
					{
						btn_list.Add(new PopupWindowPanel.BtnSetup(message.left_btn_name, message.left_btn_data));
					}
					if (message.right_btn_nameSpecified)
					{
						btn_list.Add(new PopupWindowPanel.BtnSetup(message.right_btn_name, message.right_btn_data));
					}
					// A missing type means a plain popup, even if the bubble fields are set.
					if (!message.dlg_typeSpecified)
					{
						UIManager.Instance.PopupWindow(message.title, message.content, btn_list);
						return 0;
					}

					switch (message.dlg_type)
					{
						case SystemDialogueType.kBubble:
							// kBubble uses the bubble panel only when is_bubble is both specified
							// and true; otherwise it falls back to the plain popup.
							if (message.is_bubbleSpecified && message.is_bubble)
                            {
								UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BubbleTipsPanel>(delegate (Panel p)
								{
									BubbleTipsPanel panel = (BubbleTipsPanel)p;
									panel.Open(btn_list, message.title, message.content);
								}));
							}
							else
                            {
								UIManager.Instance.PopupWindow(message.title, message.content, btn_list);
							}
							break;
						// kLight takes no action.
						case SystemDialogueType.kLight:								
							break;
						case SystemDialogueType.kNoEnoughDiamond:
							// The first integer parameter is passed as the diamond amount to
							// check; an empty list skips the check.
							if(message.int_params.Count > 0)
                                UserManager.Instance.IsDiamondEnough(message.int_params[0], true);
							break;
						case SystemDialogueType.kGetGold:
							UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GetGoldPanel>(delegate (Panel p)
							{
								GetGoldPanel panel = (GetGoldPanel)p;
								panel.Open();
							}));
							break;
						case SystemDialogueType.kFloatyMsg:
							UIManager.Instance.LightPopupWindow(UIManager.Instance, message.content);
							break;
						default:
							// An unknown type shows a notice naming the type instead of a
							// dialogue.
							UIManager.Instance.Notice("invalid dialogue type " + message.dlg_type);
							break;
					}

					return 0;
                }
            }
	}
