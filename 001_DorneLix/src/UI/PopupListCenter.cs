/*
 * A drop-down list. The main toggle slides the item panel in with a tween and shows a background
 * box. Clicking or dragging on the box, or clicking any button, slides it back out. InitPopupList
 * can rebuild the buttons through a CreatePopupList on the same object, wires the handlers, puts
 * the active buttons in one toggle group and selects an index. Choosing an item moves the
 * highlight sprite onto it, copies its name into the main label and passes its index to refresh.
 */
namespace DorneLix.UI {
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using DorneLix;

public class PopupListCenter : MonoBehaviour {
	public delegate void RefreshDelegate(int type);

	public UIPanel itemPanel;
	public TweenPosition tweenPosition;
	public UIToggle mainButton;
	public UILabel mainLabel;
	public GameObject bgBox;
	public List<ToggleBtnTab> btns;
	public GameObject selectedSprite;
	public RefreshDelegate refresh = null;

	/// <summary>
	/// With btnsName, btns is rebuilt from the active buttons of CreatePopupList. Without it, the
	/// grid is repositioned and the background is sized to the number of active buttons.
	/// </summary>
	public void InitPopupList(string mainText, UIPanel fatherPanel, int selectedIndex = 0, 
	                          List<string> btnsName = null)
	{
		CreatePopupList cpl = gameObject.GetComponent<CreatePopupList>();
		if(cpl != null) {
			if(btnsName != null) {
				cpl.SetBtns(btnsName);
				btns.Clear();
				for (int i = 0; i < cpl.btns.Count; i++) {
					if(cpl.btns[i].isActiveAndEnabled) {
						btns.Add(cpl.btns[i]);
					}
				}
			}
			else {
				cpl.btnGrid.repositionNow = true;
				cpl.btnGrid.Reposition();
				int count = 0;
				for (int i = 0; i < btns.Count; i++) {
					if(btns[i].isActiveAndEnabled) 
						count++;
				}
				cpl.SetBg(count);
			}
		}

		mainLabel.text = mainText;
		
		// Handlers are removed before being added, so repeated calls keep a single copy.
		UIEventListener.Get(mainButton.gameObject).onClick -= OnMainButtonClick;
		UIEventListener.Get(mainButton.gameObject).onClick += OnMainButtonClick;
		UIEventListener.Get(bgBox).onClick -= OnBoxClick;
		UIEventListener.Get(bgBox).onClick += OnBoxClick;
		UIEventListener.Get(bgBox).onDragStart -= OnBoxClick;
		UIEventListener.Get(bgBox).onDragStart += OnBoxClick;
		for (int i = 0; i < btns.Count; i++) {
			UIEventListener.Get(btns[i].gameObject).onClick -= OnBoxClick;
			UIEventListener.Get(btns[i].gameObject).onClick += OnBoxClick;
			UIEventListener.Get(btns[i].gameObject).onDragStart -= OnBoxClick;
			UIEventListener.Get(btns[i].gameObject).onDragStart += OnBoxClick;
		}

		// A new group value for each call keeps this list's toggles in a group of their own. The
		// parameter stores the button's index in btns, and that index is what refresh receives.
		int tabValue = Panel.GenTabGroupValue();
		for (int i = 0; i < btns.Count; i++) {
			if(btns[i].isActiveAndEnabled) { 
				UIEventListener uiel = UIEventListener.Get(btns[i].gameObject);
				uiel.onClick -= OccupationSelected;
				uiel.onClick += OccupationSelected;
				uiel.parameter = i;
				btns[i].script_toggle.group = tabValue;
			}
		}

		// selectedIndex must be a valid index into btns.
		btns[selectedIndex].script_toggle.value = true;
		// Example: a father depth of 10 and an item depth of 5 give 15. The sum is stored, so each
		// later call adds the father's depth again.
		itemPanel.depth = fatherPanel.depth + itemPanel.depth;
		UIManager.Instance.StartCoroutine(ResetSelectedPosition(selectedIndex));
	}

	/// <summary>
	/// Waits one frame, then shows the highlight sprite at the selected button's local position.
	/// </summary>
	private IEnumerator ResetSelectedPosition(int index) {
		yield return null;
		selectedSprite.gameObject.SetActive(true);
		selectedSprite.gameObject.transform.localPosition = btns[index].transform.localPosition;
	}

	/// <summary>
	/// Selects the first button and updates the label and highlight without calling refresh.
	/// </summary>
	public void InitSelectedPosition() {
		if(btns.Count > 0) {
			btns[0].script_toggle.value = true;
			mainLabel.text = btns[0].script_bg_name.text;
			selectedSprite.gameObject.transform.localPosition = btns[0].transform.localPosition;
		}
	}

	/// <summary>
	/// Each button also carries OnBoxClick, so a click both closes the list and selects the item.
	/// </summary>
	void OccupationSelected(GameObject go)
	{
		int index = (int)UIEventListener.Get(go).parameter;
		selectedSprite.gameObject.transform.localPosition = btns[index].transform.localPosition;
		btns[index].script_toggle.value = true;
		mainLabel.text = btns[index].script_bg_name.text;
		OnItemClick();

		if(refresh != null)
			refresh(index);
	}

	
	private void OnBoxClick(GameObject go)
	{
		tweenPosition.PlayReverse();
		mainButton.value=false;
		bgBox.gameObject.SetActive(false);

	}
	
	
	private void OnMainButtonClick(GameObject go)
	{
		tweenPosition.PlayForward();
		mainButton.value=true;
		bgBox.SetActive(true);
	}
	
	void OnItemClick() {
		tweenPosition.PlayReverse();
		mainButton.value=false;
		bgBox.SetActive(false);
	}
}
}
