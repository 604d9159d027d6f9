/*
 * Shows one mail attachment slot: an award square created on demand under the holder, the award's
 * name and a claimed marker. CloneAward has to run before ShowData, because ShowData calls
 * BindData on the square in every branch.
 */
using UnityEngine;
using DorneLix;
using AwardType = table.AwardType;
using DorneLix.UI;

public class MailInboxSystemItem : MonoBehaviour {

    public UILabel award_name;
    public Transform hoder;
    public GameObject already_get;

    private GridAwardSquare award = null;

    /// <summary>
    /// Creates the square only on the first call and keeps it afterwards, so the panel can call
    /// this on every refresh without stacking copies.
    /// </summary>
    public void CloneAward(GameObject go)
    {
        if (award == null)
        {
            award = UICommon.InstantiatePrefabToHolder(go, hoder, 1, 0, 0).GetComponent<GridAwardSquare>();
        }
    }

    public void ShowData(proto.MailAttachmentInfo info,int unget_num)
    {
        if (info != null)
        {
            AwardType type = (AwardType)info.type;
            // A positive count hides the claimed marker and zero or less shows it.
            if (unget_num > 0)
            {
                already_get.gameObject.SetActive(false);
            }
            else
            {
                already_get.gameObject.SetActive(true);
            }

            // An attachment of type NONE empties the slot and hides the marker that was just set
            // above.
            if (type == AwardType.NONE)
            {
                award.BindData(null);
                already_get.gameObject.SetActive(false);
                award_name.gameObject.SetActive(false);
            }
            else
            {
                award.BindData(new DorneLix.UI.GridAward.AwardInfo(info.type, info.id, info.num));
                award_name.gameObject.SetActive(true);
                award_name.text = UICommon.GetAwardName((int)type, info.id);
            }
        }
        else
        {
            award.BindData(null);
            already_get.gameObject.SetActive(false);
            award_name.gameObject.SetActive(false);
        }
    }
}
