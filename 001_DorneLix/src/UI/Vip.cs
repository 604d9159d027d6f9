/*
 * Shows a VIP level as one or two digit sprites taken from Atlas.Sprite.user_vip_level by digit,
 * hiding the whole block for zero or less.
 */
using System;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.UI {
    [Serializable]
    public class Vip {
        //---------------------------------------------------------------
        public Transform xform;
        public UISprite _0;
        public UISprite _1;
        public UISprite bg;

        //---------------------------------------------------------------
        public Int32 level
        {
            set
            {
                if (value <= 0) {
                    xform.gameObject.SetActive(false);
                } else {
                    xform.gameObject.SetActive(true);

                    if (value <= 9) {
                        // Levels 1 to 9 use a single digit and a background of width 87.
                        _0.spriteName = Atlas.Sprite.user_vip_level[value];
                        _0.gameObject.SetActive(true);
                        _1.gameObject.SetActive(false);

                        // The background is optional.
                        if (null != bg) {
                            bg.width = 87;
                        }
                    } else {
                        // Two digits: level 23 shows index 2 in _0 and index 3 in _1, and the
                        // background widens to 105.
                        _0.spriteName = Atlas.Sprite.user_vip_level[value / 10];
                        _0.gameObject.SetActive(true);
                        _1.spriteName = Atlas.Sprite.user_vip_level[value % 10];
                        _1.gameObject.SetActive(true);
                        if (null != bg) {
                            bg.width = 105;
                        }
                    }
                }
            }
        }
    } // Vip
} // namespace DorneLix.UI
