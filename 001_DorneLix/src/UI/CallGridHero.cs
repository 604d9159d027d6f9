using System.Collections;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// One slot of the ten-draw result grid (CallSuccessPanel). CloneItem puts one award square
	/// from the template into the slot, once; ShowDataEnd shows a result at once, ShowData shows it
	/// and waits revealTime so the slots open one after another.
	/// </summary>
	public class CallGridHero : MonoBehaviour
	{
		public float revealTime = 0.2f;

		private GridAwardSquare m_award;

		public void CloneItem(GameObject template)
		{
			if (null != m_award || null == template)
				return;
			m_award = UICommon.InstantiatePrefabToHolder(template, transform).GetComponent<GridAwardSquare>();
		}

		public void ShowDataEnd(DrawAward result)
		{
			gameObject.SetActive(true);
			if (null != m_award && null != result)
			{
				m_award.gameObject.SetActive(true);
				m_award.BindData(new GridAward.AwardInfo(result.type, result.id, result.cnt));
			}
		}

		public IEnumerator ShowData(DrawAward result)
		{
			ShowDataEnd(result);
			yield return new WaitForSeconds(revealTime);
		}
	}
}
