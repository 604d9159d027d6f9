/*
 * A filter drop-down for choosing a profession, race or equipment type, depending on show_type.
 * Each item adapter pairs a button with its highlight sprite, its label and the three enum values,
 * and only the value that matches show_type is used. Picking a different value updates both main
 * labels, stores the value, calls refresh with it and closes the list. Picking the current value
 * only closes the list.
 */
namespace DorneLix.UI {
using System.Collections.Generic;
using System;
using UnityEngine;
using DorneLix;

[Serializable]
public class popupListItemAdapter
{
	public GameObject item_button;
	public UISprite item_select_sprite;
	public UILabel item_button_name;
	public eProfessionsType e_professions_type;
	public eEquipsType e_equips_type;
	public eHeroRaceType e_heroRace_type;
}


public class PopupListPanel : MonoBehaviour {
	public delegate void RefreshDelegate(int type);
	
	public ListShowType show_type;
	public RefreshDelegate refresh = null;
	public List<popupListItemAdapter> items;
	public UIToggle main_button;
	public UILabel main_button_1;
	public UILabel main_button_2;
	public TweenPosition tweenPosition;
	public GameObject box;

	/// <summary>
	/// -1 means nothing has been chosen yet. It is compared with the picked enum value to spot a
	/// repeated choice.
	/// </summary>
	[HideInInspector]public int selected_type_to_int = -1;

	/// <summary>
	/// Highlights the first item at start, although selected_type_to_int stays -1.
	/// </summary>
	void Awake() {
		UIEventListener.Get(main_button.gameObject).onClick += OnMainButtonClick;
		for (int i = 0; i < items.Count; i++) {
			items[i].item_select_sprite.gameObject.SetActive(i == 0);
			UIEventListener.Get(items[i].item_button).onClick += OnItemClick;
		}
		UIEventListener.Get(box).onClick += OnBoxClick;
	}
	
	private void OnBoxClick(GameObject go)
	{
		tweenPosition.PlayReverse();
		main_button.value = false;
		box.gameObject.SetActive(false);
	}

	
	private void OnMainButtonClick(GameObject go)
	{
		tweenPosition.PlayForward();
		main_button.value = true;
		box.SetActive(true);
	}
	
	/// <summary>
	/// Items are matched by GameObject name, so names must be unique. On a repeated choice the loop
	/// breaks at the matched item: items before it have already lost their highlight, and items
	/// after it keep theirs.
	/// </summary>
	void OnItemClick(GameObject go) {
		// Stays -2 when show_type matches none of the three cases, and is then passed to refresh.
		int selected_type = -2;

		for (int i = 0; i < items.Count; i++) {
			if(items[i].item_button.name == go.name) {
				if(show_type == ListShowType.PROFESSION) {
					if(selected_type_to_int != (int)items[i].e_professions_type) {
						selected_type = (int)items[i].e_professions_type;
					} else {
						tweenPosition.PlayReverse();
						main_button.value=false;
						box.SetActive(false);
						break;
					}
				} else if(show_type == ListShowType.RACE) {
					if(selected_type_to_int != (int)items[i].e_heroRace_type) {
						selected_type = (int)items[i].e_heroRace_type;
					} else {
						tweenPosition.PlayReverse();
						main_button.value=false;
						box.SetActive(false);
						break;
					} 
				} else if(show_type == ListShowType.EQUIP) {
					if(selected_type_to_int != (int)items[i].e_equips_type) {
						selected_type = (int)items[i].e_equips_type;
					} else {
						tweenPosition.PlayReverse();
						main_button.value=false;
						box.SetActive(false);
						break;
					}
				}

				main_button_1.text = items[i].item_button_name.text;
				main_button_2.text = items[i].item_button_name.text;
				selected_type_to_int = selected_type;
				refresh(selected_type);
				tweenPosition.PlayReverse();
				main_button.value=false;
				box.SetActive(false);
				items[i].item_select_sprite.gameObject.SetActive(true);
			}
			else
			{
				items[i].item_select_sprite.gameObject.SetActive(false);
			}
		}
	}
}
}
