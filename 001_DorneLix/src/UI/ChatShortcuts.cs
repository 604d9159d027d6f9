/*
 * Quick-chat buttons. `Awake` collects every active child that has a `UIButton`, and `Add`
 * instantiates the prefab with a given label. A click reports the text of the button's first child
 * label through `onClick`. Because the component runs in edit mode, click handlers are attached
 * only while playing.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace DorneLix.UI
{
	[ExecuteInEditMode]
	public class ChatShortcuts : MonoBehaviour
	{
		public UIGrid grid;
		public UIButton prefab;	
		public int wordsLimit = 6;		
		public delegate void OnClick(string text);
		public OnClick onClick;
		
		private List<UIButton> mButtons = new List<UIButton>();
		void Awake()
		{
			// The serialized `grid` reference is replaced by the `UIGrid` on this same object.
			grid = this.GetComponent<UIGrid>();
			for(int i = 0; i < transform.childCount; i ++)
			{
				Transform child = transform.GetChild(i);
				if (child.gameObject.activeSelf) {
					UIButton button = child.GetComponent<UIButton>();
					if (null != button) 
					{
						mButtons.Add(button);
						if (UnityEngine.Application.isPlaying) {
							UIEventListener.Get(button.gameObject).onClick = OnBtnClick;
						}
					}					
				}
			}
		}
		private void OnBtnClick(GameObject go)
		{
			if (onClick != null) {
				// The button's first child must carry the `UILabel`. With no `onClick` set, clicks
				// are ignored.
				UILabel label = go.transform.GetChild(0).GetComponent<UILabel>();
				onClick(label.text);
			}
		}
		public List<UIButton> buttons {
			get{
				return this.mButtons;
			}
		}
		public void Add(string text)
		{
			GameObject go = (GameObject)UnityEngine.Object.Instantiate(prefab.gameObject);
			go.SetActive(true);
			go.transform.parent = transform;
			go.transform.Reset();
			UILabel label = go.transform.GetChild(0).GetComponent<UILabel>();
			label.text = text;
			go.name = text;
			if (UnityEngine.Application.isPlaying) {
				UIEventListener.Get(go).onClick = OnBtnClick;
			}
			mButtons.Add(go.GetComponent<UIButton>());			
			// New buttons are parented under this object and the grid is laid out again, so the
			// grid presumably sits on that same object.
			grid.Reposition();
		}
	}	
}
