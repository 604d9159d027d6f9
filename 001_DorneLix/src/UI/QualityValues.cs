/*
 * Shows only the label whose index equals the quality's integer value and sets its text and font
 * size; every other label is hidden.
 */
namespace DorneLix.UI {
using System.Collections.Generic;
using UnityEngine;

public class QualityValues : MonoBehaviour {
	public List<UILabel> qualityes;

	public void ShowQuality(EquipQuality quality, string text, int fontSize = 24)
	{
		for (int i = 0; i < qualityes.Count; ++i) {
			if ((int)quality == i) {
				qualityes[i].gameObject.SetActive(true);
				qualityes[i].text = text;
				qualityes[i].fontSize = fontSize;
			}
			else
			{
				qualityes[i].gameObject.SetActive(false);
			}
		}
	}
}
}
