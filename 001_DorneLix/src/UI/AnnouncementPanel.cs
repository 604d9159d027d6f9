/*
 * Fills an announcement row from a table record, and opens a web view inside the panel's widget
 * while the panel is shown. BindData stores the record and hides the row, and only a valid binding
 * shows it again through Refresh. The web view opens one frame after the panel becomes visible,
 * and it is closed, with its cache cleared, when the panel hides.
 */
using System.Collections;
using UnityEngine;

namespace DorneLix.UI
{
	public class AnnouncementItem : SlotTypeBase
	{
		public UISprite icon;
		public UILabel announcement_item;
		public UILabel time;
		public UILabel des;
		public UISprite bg_short;
		public UISprite bg_long;
		public table.AnnouncementRecord Data
		{
			get
			{
				return GridData as table.AnnouncementRecord;
			}
		}
		
		public override bool BindData(object grid_data)
		{
			GridData = grid_data;

			gameObject.SetActive(false);

			if (Valid == false) return false;
			Refresh();
			return true;
		}
		void Refresh()
		{
			gameObject.SetActive(true);

			icon.spriteName = Data.icon;
			announcement_item.text = Data.title;
			time.text = Data.short_desc;
			des.text = Data.desc;
			// The description's line count is estimated as label height divided by font size,
			// using integer division. For example, height 100 at size 20 gives 5, so the long
			// background shows and the short one hides.
			bg_short.gameObject.SetActive(des.height /des.fontSize <= 4);
			bg_long.gameObject.SetActive(des.height /des.fontSize > 4);
		}

	}

	public sealed class AnnouncementPanel : Panel
	{
		public UIWidget widget;
		protected override void OnEventSetup()
		{
		}
		
		protected override void OnVisible()
		{
			StartCoroutine(OpenCorotine());
		}
		
		protected override void OnInvisible()
		{
			WebViewManager.Instance.CleanCache(false);
			WebViewManager.Instance.Close();
		}
		
		public void Open()
		{
			Show = true;
		}
        IEnumerator OpenCorotine()
        {
            // Yields once so the web view opens on the frame after OnVisible rather than during
            // it.
            yield return null;
            WebViewManager.Instance.Open(widget);
        }
	}
}
