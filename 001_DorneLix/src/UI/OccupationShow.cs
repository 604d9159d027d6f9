/*
 * Sets the occupation icon and shows only the name label whose list index equals occupation_type;
 * null entries are skipped, and a type outside the list hides every label.
 */
namespace DorneLix.UI {
using DorneLix;
using System.Collections.Generic;

using UnityEngine;

public class OccupationShow : MonoBehaviour {
	public UISprite occupation_icon;
	public UISprite occupation_icon_bg;
	public List<UILabel> occupation_names;

	public void ShowOccupation(string occupation_sprite_name, string occupation_bg_sprite_name, int occupation_type, bool show_effect)
	{
		occupation_icon.spriteName = occupation_sprite_name;

		for (int i = 0; i < occupation_names.Count; ++i) {
			if (occupation_names[i] != null)
				occupation_names[i].gameObject.SetActive(i == occupation_type);
		}
	}
}
}
