/*
 * Shows a TipsPanel for this object, with text taken from the string table key dict or, when dict
 * is empty, from tipsText. tipsHyperlink chooses between a click trigger and a press trigger. A
 * press with need_press_delay polls PressTime every 0.01 s. Once the press has been held for 0.3
 * s, the tips open. Releasing closes them, and a release before 0.3 s calls on_press_delegate as a
 * short tap. The panel is fetched asynchronously through a UIManager coroutine.
 */
using UnityEngine;
using System;
using DorneLix.Table;

namespace DorneLix.UI {
	[RequireComponent(typeof(BoxCollider))]
	public class ButtonTips : MonoBehaviour {
	
		public delegate void OnPressDelegate();
		public delegate void OnTipsShowDelegate();
		public delegate void OnShowTipsPanelFinishedCallBack(TipsPanel p);
		
		public 	string							dict;
		public 	TipsPanel.ePivot 	tipsPivot;
		public 	TipsPanel.eType 	tipsType;
		public	OnTipsShowDelegate 	onTipsShow;
		//显示短时间的tips 专用字段
		public  bool need_press_delay = true;
		public  OnPressDelegate		on_press_delegate;
		public  OnShowTipsPanelFinishedCallBack FinishedCallBack;
		public 	TipsPanel.eHyperlink tipsHyperlink;
		[NonSerialized]
		public	string							tipsText = string.Empty;
		public  int one_line_label_num = 10;
		[HideInInspector]
		public  bool can_show_tips = true;

		private TipsPanel tips;
		private bool Onpress;
		private float on_press_time = 0.001f;

		void Awake () {
			SetEventListner();
		}

		public void SetEventListner(){
			var listener = UIEventListener.Get(gameObject);
			// A handler is installed only if none is set yet, so handlers assigned elsewhere are
			// kept.
			if(tipsHyperlink == TipsPanel.eHyperlink.on_click && listener.onClick == null){
				listener.onClick = OnTipsClick;
			}else if(tipsHyperlink == TipsPanel.eHyperlink.tips && listener.onPress == null){
				listener.onPress = OnTipsPress;	
			}
		}

		public void RemoveClick()
		{
			var listener = UIEventListener.Get (gameObject);
			if (listener.onClick != null) {
				listener.onClick = null;
			}
		}
		
		/// <summary>
		/// Overwrites both handlers. Any value other than on_click selects the press handler.
		/// </summary>
		public void GetNeedTriggerType(TipsPanel.eHyperlink triggerType)
		{
			if(triggerType == TipsPanel.eHyperlink.on_click)
			{
				UIEventListener.Get(gameObject).onClick = OnTipsClick;
				UIEventListener.Get(gameObject).onPress = null;
			}
			else
			{
				UIEventListener.Get(gameObject).onClick = null;
				UIEventListener.Get(gameObject).onPress = OnTipsPress;
			}
		}

		public void OnTipsPress(GameObject go, bool b){
			// Onpress is recorded before the can_show_tips check, so the asynchronous callback in
			// PressTime sees the current press state.
			Onpress = b;
			if(!can_show_tips)
				return;
			if(b){
				if(need_press_delay){
					// PressTime first runs after 0.001 s and then every 0.01 s until CancelInvoke
					// on release.
					InvokeRepeating("PressTime",0.001f,0.01f);		
				}else{
					if(tipsHyperlink == TipsPanel.eHyperlink.tips && !UIManager.Instance.IsPanelVisible<TipsPanel>()){
						UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TipsPanel>((p)=>
				    	{
							if(onTipsShow != null)
								onTipsShow();
							
							tips = p as TipsPanel;
							ShowTips(tips);
							
							if(FinishedCallBack != null)
								FinishedCallBack(tips);
						},false,false));
					}
				}
			}else{
				CancelInvoke("PressTime");
				// on_press_time starts at 0.001 and gains 0.01 per tick, so it reaches 0.3 after
				// about 30 ticks. A release before that counts as a tap.
				if(need_press_delay && on_press_time < 0.300f && on_press_delegate != null){
					on_press_delegate();
				}	
				if(tipsHyperlink == TipsPanel.eHyperlink.tips && tips != null){
					tips.Close();
				}
				// Restored to the start value for the next press.
				on_press_time = 0.001f;
			}
		}

		private void PressTime (){
			on_press_time += 0.01f;
			if(on_press_time >= 0.300f){
				// PressTime keeps running while the press is held, so a panel is requested only
				// while no TipsPanel is visible.
				if(tipsHyperlink == TipsPanel.eHyperlink.tips && !UIManager.Instance.IsPanelVisible<TipsPanel>()){
					UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TipsPanel>((p)=>
					                                    {
						if(onTipsShow != null)
							onTipsShow();
						
						tips = p as TipsPanel;
						ShowTips(tips);
						
						if(FinishedCallBack != null)
							FinishedCallBack(tips);
						
						// The panel arrives asynchronously. If the press was released while it
						// loaded, the panel is closed right away.
						if(!Onpress){
							tips.Close();
						}
					},false,false));
				}
			}
		}
		
		private int OneSecondsIsOnPress(bool b){
			if(b)
				return 1;
			else
				return 0;
		}
		
		private void OnTipsClick(GameObject go){
			if(!can_show_tips)
				return;
			
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TipsPanel>((p)=>
			{
				// This object may be destroyed while the panel loads. In that case the fetched
				// panel is unloaded and not shown.
				if(this == null || transform == null){
					UIManager.Instance.UnLoadPanel(p);
					return;
				}
				var tip = p as TipsPanel;
			  ShowTips(tip);
			  
			 if(FinishedCallBack != null)
			 	FinishedCallBack(tip);	
				},false,false));
		}
		
		private void ShowTips(TipsPanel tips){
			// A non-empty dict key takes precedence over tipsText.
			string	r_tipsText = !string.IsNullOrEmpty(dict) ? StringTable.getUiValue(dict) : tipsText;
			tips.ShowTips(transform,tipsPivot, tipsType, tipsHyperlink ,r_tipsText, one_line_label_num);
		}
	}
}
