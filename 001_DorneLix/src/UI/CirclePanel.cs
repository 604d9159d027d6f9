/*
 * Keeps a set of overlapping masks keyed by MaskType and shows this panel while any of them is
 * open. Open copies the mask's default settings into mask_list, shows the panel and either shows
 * the juhua object at once or arms a delay timer; a kNetWork mask also arms a timeout from
 * GlobalVars.Instance.packetWaitTime. CloseMask removes one mask, hides the panel once none
 * remain, and hides the juhua only if no remaining mask wants it. Update counts both timers down,
 * and float.MaxValue is the disarmed value. When the timeout expires, NetworkManager's TimeOut
 * runs and the kNetWork mask closes.
 */
using DorneLix.Network;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
	public sealed class CirclePanel : Panel
	{
		public enum MaskType
		{
			kNetWork,
			kPanelLoad,
			kBuyDiamond,
			kActivity,
			kLoadExploreMap,
			kLoadStoryRes,
			kNum
		}

		struct MaskData
		{
			public MaskData(bool juhua, float juhua_delay_time = 0)
			{
				this.juhua = juhua;
				this.juhua_delay_time = juhua_delay_time;
			}

			public bool juhua;
			public float juhua_delay_time;
		}

		/// <summary>
		/// Indexed by (int)MaskType, so entries must stay in enum order; kNetWork shows its juhua
		/// after 0.5s and kLoadExploreMap masks without one.
		/// </summary>
		private static MaskData[] default_mask_data = {
			new MaskData(true, 0.5f),   // kNetWork,
			new MaskData(true),         // kPanelLoad
			new MaskData(true),         // kBuyDiamond,
			new MaskData(true),         // kActivity,
			new MaskData(false),        // kLoadExploreMap,
			new MaskData(true, 0.3f)    // kLoadStoryRes
		};

		private const float kDelayShowJuhuaTime = 0.5f;

		Dictionary<MaskType, MaskData> mask_list = new Dictionary<MaskType, MaskData>();
		float show_juhua_timer_ = float.MaxValue;
		float timeout_timer_ = float.MaxValue;

		public UILabel script_label_msg;
		public GameObject script_juhua_go;

		/// <summary>
		/// Written only by UpdataInspector, which is compiled only in the editor, as a snapshot of
		/// the open mask keys.
		/// </summary>
		public List<MaskType> activied_mask_list;

		protected override void OnEventSetup()
		{
		}

		protected override void OnVisible()
		{

		}

		protected override void OnInvisible()
		{
			// Hiding drops every open mask and disarms both timers, so a later Open starts from an
			// empty set.
			mask_list.Clear();
			show_juhua_timer_ = float.MaxValue;
			timeout_timer_ = float.MaxValue;
			HideJuhua();
			CancelInvoke();
		}

		public void Open(MaskType mtype)
		{
			// Opening a mask that is already open changes nothing, so the delay and timeout timers
			// are not restarted.
			if (mask_list.ContainsKey(mtype))
				return;

			MaskData data = default_mask_data[(int)mtype];
			mask_list.Add(mtype, data);
			Show = true;

			// An already visible juhua is left alone. Example: kNetWork arms a 0.5s delay; if
			// kPanelLoad opens 0.2s later, the juhua is not yet shown, so it appears at once and
			// the pending delay is disarmed.
			if (data.juhua && !IsJuhuaShow())
			{
				if (data.juhua_delay_time > 0.0f)
				{
					show_juhua_timer_ = data.juhua_delay_time;
				}
				else
				{
					show_juhua_timer_ = float.MaxValue;					
					ShowJuhua();
				}
			}

			if (mtype == MaskType.kNetWork)
			{
				timeout_timer_ = GlobalVars.Instance.packetWaitTime;
			}
		}

		public void CloseMask(MaskType mtype)
		{
			// kNum only hides the panel and skips the per-mask bookkeeping below.
			if (mtype == MaskType.kNum)
			{
				Show = false;
				return;
			}

			MaskData data;
			if (!mask_list.TryGetValue(mtype, out data))
				return;

			mask_list.Remove(mtype);

			if (mask_list.Count <= 0)
			{
				Show = false;
			}
			
			// The juhua stays while another open mask wants it; closing kNetWork while kActivity
			// is open keeps it visible.
			if (data.juhua)
			{
				bool canHide = true;
				foreach (var kv in mask_list)
				{
					if (kv.Value.juhua)
					{
						canHide = false;
						break;
					}
				}

				if (canHide)
				{
					show_juhua_timer_ = float.MaxValue;
					HideJuhua();
				}
			}

			if (mtype == MaskType.kNetWork)
			{
				timeout_timer_ = float.MaxValue;
			}
		}

		bool IsJuhuaShow()
		{
			return script_juhua_go.activeSelf;
		}

		void ShowJuhua()
		{
			script_juhua_go.SetActive(true);
			script_label_msg.gameObject.SetActive(true);
		}

		void HideJuhua()
		{
			script_juhua_go.SetActive(false);
			script_label_msg.gameObject.SetActive(false);
		}

		void NetWorkTimeOut()
		{
			NetworkManager.Instance.TimeOut();
			CloseMask(MaskType.kNetWork);
		}

        [System.Diagnostics.Conditional("UNITY_EDITOR")]
		void UpdataInspector()
		{
			activied_mask_list = new List<MaskType>(mask_list.Keys);
		}

		void Update()
		{
			// Unscaled time keeps both timers running even when Time.timeScale is zero.
			show_juhua_timer_ -= Time.unscaledDeltaTime;
			if (show_juhua_timer_ <= 0.0f)
			{
				ShowJuhua();
				show_juhua_timer_ = float.MaxValue;
			}

			timeout_timer_ -= Time.unscaledDeltaTime;
			if (timeout_timer_ <= 0.0f)
			{
				NetWorkTimeOut();
				timeout_timer_ = float.MaxValue;
			}
		}
	}
}
