/*
 * Shows one prop item as a UI slot. Init looks up the item record by id, reads how many the player
 * owns, and styles the frame, glow and icon from that record. Consume lowers the local count, and
 * UpdateCountText redraws the number and the low-stock markers. Awake routes NGUI click and press
 * events on the slot and on its "more" object to the public delegates, which callers set and
 * Dispose clears so the slot can be reused. Call Init before Consume, because the count and the
 * consume amount come from Init.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class ConsumableItem : MonoBehaviour, System.IDisposable
	{
		public int id { get; private set; }
		public int count { get; private set; }
		public int consumeNum { get; private set; }
		public table.PropItemRecord record{get;private set;}
		
		public UISprite frame;
		public UISprite[] frameLight;
		public TexturePoint icon;
		public UILabel num;
		public GameObject clickForMore;
		public GameObject plusLayer;
		public GameObject emptyFrame;

		public delegate void OnClick (ConsumableItem ci);
		public OnClick onClick;
		public delegate void OnPress (ConsumableItem ci, bool state);
		public OnPress onPress;
		public delegate void OnClickForMore (ConsumableItem ci);
		public OnClickForMore onClickForMore;

		[System.NonSerialized]
		public bool showConsumeNum = false;

		//is the item vaild
		public bool isNull{get;private set;}

		public void Init(int id, int consumeNum=1)
		{
			this.id = id;
			record = TableManager.Instance.prop_item_.GetRecord(id);
			// isNull is true when the table has no record for this id. In that case the empty
			// frame shows and Init returns early, so count and consumeNum keep their values from
			// any earlier Init.
			isNull = null==record;

			frame.gameObject.SetActive(!isNull);
			emptyFrame.SetActive(isNull);
			
			if (null==record)
				return;
			
			count = ItemManager.Instance.GetPropItemCountByID(id);
			this.consumeNum = consumeNum;
			
			frame.spriteName = ItemManager.Instance.PropBgSpriteName(record);
			// The frame sprite's colour index selects matching entries from two colour tables, so
			// frameLight needs at least two elements.
			int idx = UICommon.GetItemColorIndex(frame.spriteName);
			frameLight[0].color = ColorConst.new_light_color[idx];
			frameLight[1].color = ColorConst.new_kuang_color[idx];
			
			icon.SetIcon(record.icon, false, true);
			
			UpdateCountText();
		}

		public void Consume()
		{
			// Clamped at zero, so the count never shows a negative number. For example, count 3
			// with consumeNum 5 gives 0.
			count = Mathf.Max(0, count-consumeNum);
			UpdateCountText();
		}

		public void Consume(int num)
		{
			count = Mathf.Max(0, count-num);
			UpdateCountText();
		}

		void UpdateCountText ()
		{
			// For example, with showConsumeNum set, count 2 and consumeNum 5, the label reads
			// "2/5" in a reddish tint and the more object shows. The plus layer stays hidden
			// because the count is not zero.
			num.text = showConsumeNum ? string.Format("{0}/{1}", count, consumeNum) : count.ToString();
			bool enough = count >= consumeNum;
			bool none = count == 0;
			num.color = enough ? Color.white : new Color(1, 0.267f, 0.231f);
			clickForMore.SetActive(!enough);
			plusLayer.SetActive(none);
		}

		/// <summary>
		/// Resets the slot for pooling: shows the frame, hides the more object and the empty frame,
		/// and drops every callback. id, count and record stay as they are until the next Init.
		/// </summary>
		public void Dispose()
		{
			frame.gameObject.SetActive(true);
			clickForMore.SetActive(false);
			emptyFrame.SetActive(false);
			consumeNum = 0;
			onClick = null;
			onPress = null;
			onClickForMore = null;
			showConsumeNum = false;
		}


		// Use this for initialization
		void Awake () 
		{
			// Registered once in Awake, so callbacks can be swapped later through the delegate
			// fields without touching the listeners.
			UIEventListener.Get(gameObject).onClick = OnClickCallback;
			UIEventListener.Get(gameObject).onPress = OnPressCallback;
			UIEventListener.Get(clickForMore).onClick = OnClickForMoreCallback;
		}
		
		void OnClickCallback (GameObject go) 
		{
			if (null!=onClick)
			{
				onClick(this);
			}
		}

		void OnPressCallback (GameObject go, bool state) 
		{
			if (null!=onPress)
			{
				onPress(this, state);
			}	
		}

		void OnClickForMoreCallback (GameObject go) 
		{
			if (null!=onClickForMore)
			{
				onClickForMore(this);
			}		
		}


	}

}
