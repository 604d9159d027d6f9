/*
 * Shows one equipment cell: binds award info into the award square, hands it the name label, shows
 * the cast marker when flagged, and draws both at half alpha when the equipment is not owned.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class EquipmentsSpectrumItemOneCell : MonoBehaviour
	{
		public UILabel name_;
		public UISprite obj_cast;
		public int Key { get; set; }
		[HideInInspector]
		public GridAwardSquare award;
		public Transform hoder;

		public void ShowData(GridAward.AwardInfo info,bool has_equip, bool is_cast)
		{
			award.Alpha = has_equip ? 1f : 0.5f;
			award.BindData(info);
			award.SetAwardName(name_);

			obj_cast.gameObject.SetActive(is_cast);
			obj_cast.alpha = 	has_equip ? 1f : 0.5f;
		}
	}
}
