/*
 * Fills one welfare slot with the award's ring, icon, count and name, looking each up through
 * UICommon by type and id. A Null or Other type hides the slot instead of drawing it.
 */
using UnityEngine;
using proto;
using table;

namespace DorneLix.UI
{
    public class VipWelfareItem : MonoBehaviour
    {
        public UISprite bg;
        public TexturePoint icon;
        public UILabel icon_num;
        public UILabel name_;

        public void ShowData(AwardType type, int id, int num)
        {
            this.gameObject.SetActive(true);

            // The slot is activated first, so a valid award always ends up visible.
            if (type != AwardType.Null && type != AwardType.Other)
            {
                bg.spriteName = UICommon.GetAwardRing((int)type,id);
                icon.spriteName =UICommon.GetAwardIcon((int)type, id);
                icon_num.text =num.ToString();
                name_.text=UICommon.GetAwardName((int)type, id); 
            }
            else
            {
                this.gameObject.SetActive(false);
            }
            
        }
    }
}
