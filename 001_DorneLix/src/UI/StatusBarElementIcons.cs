/*
 * Shows element icons with coloured backgrounds on a status bar, at most one per slot in elements,
 * and lays them out with the UIGrid. Each Setup clears first, then activates only the slots it
 * fills. Clear hides only the icon objects. OnDespawned clears the bar when it goes back to the
 * pool.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
	public class StatusBarElementIcons : MonoBehaviour
	{

		[System.Serializable]
		public class Element{
			public UISprite icon;
			public UISprite background;
		}
		public Element[] elements;

		private UIGrid mGrid;

		/// <summary>
		/// Four background colours, picked by the same element index that selects the sprite in
		/// bar_element_icons.
		/// </summary>
		static Color[] elementBackground = new Color[]{
				new Color(0x03/255f, 0x80/255f, 1, 1),
				new Color(228f/255f, 0,0,1),
				new Color(255f/255f, 120f/255f,0,1),
				new Color(222f/255f, 41f/255f,255f/255f,1)
		};
		private void Awake(){
			mGrid = GetComponent<UIGrid>();
		}


		private void OnDespawned(){
			Clear ();
		}


		public void Setup(proto.ElementType element)
		{
			Clear();

			int index = (int)element;
			// This overload accepts only indices 0 to 3, matching the four colours, and fills just
			// the first slot.
			if(index >= 0 && index < 4){
				elements[0].icon.spriteName = Atlas.Sprite.bar_element_icons[index];
				elements[0].background.color = elementBackground[index];
				elements[0].icon.gameObject.SetActive(true);
			}

			mGrid.Reposition();
		}
		
		public void Setup(List<int> elementList)
		{


			if(elementList == null) return;
			Clear();

			// An overlong list is logged, but the loop still shows the first elements.Length
			// entries; 5 entries with 3 slots show the first 3.
			if(elementList.Count > elements.Length){
				Debug.LogError(string.Format("elementList.Count({0}) > elements.Length({1}), at most {1} element icons can be showed on a status bar", elementList.Count, elements.Length));
			}

			for(int i = 0; i < elementList.Count && i < elements.Length; i++){
				var index = elementList[i];
				// An index out of range skips its slot, and that slot stays hidden after Clear.
				if(index >=0 && index < Atlas.Sprite.bar_element_icons.Length){
					elements[i].icon.spriteName = Atlas.Sprite.bar_element_icons[index];
					elements[i].background.color = elementBackground[index];
					elements[i].icon.gameObject.SetActive(true);
				}
			}
			
			mGrid.Reposition();
		}
		
		
		public void Clear(){
			for(int i = 0; i < elements.Length; i++)
			{
				elements[i].icon.gameObject.SetActive(false);
			}
		}

	}
}
