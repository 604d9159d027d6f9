/*
 * Binds a chat line to a slot. ChatAdapter carries the text and the chat type, and the slot uses
 * the type as an index into parallel arrays of title strings, title backgrounds and outline
 * colours.
 */
using System.Collections.Generic;

using UnityEngine;
using proto;
using table;

using DorneLix.UI;
using DorneLix.Util;

namespace DorneLix.UI
{
    /// <summary>
    /// Data object handed to SlotChatItem.BindData. Only label_text and chat_type are read by the
    /// slot.
    /// </summary>
    public class ChatAdapter
    {
        public string label_text;
        public int index = 0;
        public ChatType chat_type;
        public List<ChatColorChangeRecord> colors = null;
    }

	public class SlotChatItem : SlotTypeBase
    {
		public UILabel label_title;
        public UISprite sprite_title_bg;
        public UILabel label_text;
        public UIWidget widget;

        /// <summary>
        /// Returns null when GridData is not a ChatAdapter.
        /// </summary>
        public ChatAdapter talks {
            get { return GridData as ChatAdapter; }
        }

        public UIEventListener.VoidDelegate TalkClick {
            // The setter adds a handler with +=, so assigning twice leaves both handlers attached.
            set { UIEventListener.Get(label_text.gameObject).onClick += value; }
        }

        public override UIWidget ElementBG {
            get { return widget; }
        }

        public override bool BindData (object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(true);
            // A null adapter, or data of another type, hides the slot and makes BindData return
            // false.
            if (talks != null)
            {
                string text = talks.label_text;

                // chat_type must be a valid index into all three arrays.
                label_title.text = Locale.Text.chat_types[(int)talks.chat_type];
                sprite_title_bg.spriteName = Atlas.Sprite.chat_title_bgs[(int)talks.chat_type];
                label_title.effectColor = ColorConst.chat_type_title_effect_colors[(int)talks.chat_type];

                label_text.text = text;

                // Anchors are updated after the text is set, so the background widget follows the
                // new label contents.
                if (ElementBG != null)
                    ElementBG.UpdateAnchors ();
            }
            else
            {
                gameObject.SetActive(false);
                return false;
            }

            return true;
        }

    }
}
