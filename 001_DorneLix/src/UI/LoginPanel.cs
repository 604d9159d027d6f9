/*
 * Drives the login screen. Open checks that the SDK is initialised, shows the background and,
 * through Opening and OnLoginAuto, starts an automatic login. ExcuteLogin picks the route for that
 * login from the current account type. Each route either shows the QQ/WeChat buttons for a manual
 * choice or asks the SDK to log in, and on success invokes the OnLogin delegate set by the caller.
 * The caller then passes zone data to FreshZoneData, which picks the last-played or a recommended
 * zone, stores it in LoginManager.mCurrentPartInfo and switches the buttons to zone mode. Entering
 * the game either opens the terms panel or passes that zone id to the select callback given to
 * FreshZoneData.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
	public sealed class LoginPanel : Panel
    {
		public delegate void OnLoginD(AccountType channel_path_id);
		public delegate void OnSelectD(uint zoneID);
        public delegate void VerifySuccessDel();
		public delegate void customLoginDel(string acount, string pwd);
		/// <summary>
		/// Invoked with an account type after a successful login. Every login path checks it for
		/// null first and shows a popup or notice instead when it is unset.
		/// </summary>
		public OnLoginD OnLogin;
		/// <summary>
		/// Zone-selection callback stored by the first FreshZoneData overload and called by
		/// OnZoneClick with the current zone id. It stays null until that overload runs.
		/// </summary>
		private OnSelectD m_onSelect;
        public VerifySuccessDel SuccDel;
        
		private int logo_index = -1;

		public GameObject btn_qq_login;
		public GameObject btn_wechat_login;
		public GameObject btn_login_acount_manage;
		public GameObject btn_choose_zone;
		public GameObject btn_enter_game;
		public GameObject btn_login_again;
		public GameObject btn_announce;
		public GameObject btn_transform;
		public GameObject btn_account_reset;

		//服务器信息
		public UILabel lb_zone_info;
		public UILabel lb_zone_name;
		public UISprite sp_state;
		public UILabel lb_login_account;
		public UILabel lb_version;
		public GameObject new_part;
		public GameObject logo;
		public GameObject uiParent;
		public Animator background;

		/// <summary>
		/// Indexes into Atlas.Sprite.select_zone_status. SetPartState maps PartStatus onto these,
		/// and a NEW zone uses the WELL sprite plus the new_part marker, so the NEW member is not
		/// used as an index there.
		/// </summary>
		private enum ZoneStatus
		{
            WELL    = 0,//0
			BUSY 	= 1,//1
			HOT 	= 2,//2
			MAINTAIN = 3,//3
			NEW 	= 4,//NEW
		};

		/// <summary>
		/// Zone list and login history from the server, set by the first FreshZoneData overload.
		/// GetLastLoginZone, GetFirstRecommand and ChooseZoneClick all read it, so they expect that
		/// overload to have run first.
		/// </summary>
		private MSG_SC_PublicY y_message;
		private bool is_guest = false;
        /// <summary>
        /// Asks the SDK on every access, so each check below uses the SDK's current answer rather
        /// than a cached one.
        /// </summary>
        public AccountType NowChannelType
        {
            get
            {
                return SDKManager.Instance.GetAccountType();
            }
        }
        // 蛋疼的判断来了= =
        private bool NeedAccountManage
        {
            get
            {
                return NowChannelType == AccountType.ELMERO || NowChannelType == AccountType.INVALIED;
            }
        }
        private bool TencentChannel
        {
            get
            {
                return NowChannelType == AccountType.QQ || NowChannelType == AccountType.WECHAT;
            }
        }
         
		/// <summary>
		/// Switches between two layouts: true shows the QQ and WeChat buttons and hides the
		/// account, zone and enter buttons, and false does the reverse. The zone button's parent is
		/// toggled rather than the button, so its siblings go with it.
		/// </summary>
		public bool ChannelButtonState
		{
			set
			{
				btn_qq_login.SetActive(value);
				btn_wechat_login.SetActive(value);
				btn_login_acount_manage.SetActive(!value);
				btn_choose_zone.transform.parent.gameObject.SetActive(!value);
				btn_enter_game.SetActive(!value);
			}
		}

		protected override void OnEventSetup()
		{
			UIEventListener.Get(btn_qq_login).onClick += QQLoginClick;
			UIEventListener.Get(btn_wechat_login).onClick += WechatLoginClick;
			UIEventListener.Get(btn_choose_zone).onClick += ChooseZoneClick;
			// Assigned with = rather than +=, so it replaces any handler already on this button
			// instead of adding another.
			UIEventListener.Get(btn_enter_game).onClick = delegate(GameObject go) {
				OnZoneClick();
			};
			UIEventListener.Get(btn_login_acount_manage).onClick += loginAccountManageClick;
			UIEventListener.Get(btn_login_again).onClick += LoginAgainClick;
			UIEventListener.Get(btn_announce).onClick += AnnounceClick;
			UIEventListener.Get(btn_transform).onClick += TransformClick;
			UIEventListener.Get(btn_account_reset).onClick += ResetAccount;

            // Only the zone button itself is hidden here. ChannelButtonState toggles its parent,
            // which can still be shown for TOKYO.
            if (NowChannelType == AccountType.TOKYO)
            {
                btn_choose_zone.SetActive(false);
            }
		}

		/// <summary>
		/// Passes no callback, so nothing is notified when saving ends. LoginSavePhotoPanel makes
		/// the same call with a callback.
		/// </summary>
		public void OnSaveRegisterPhoto(GameObject go)
		{
			DeviceInfoManager.Instance.SavePhoto(null);
		}

		protected override void OnVisible()
        {
            base.OnVisible();
        }

        /// <summary>
        /// Reads the ShareGlobal disk data before setting the account label, whose text depends on
        /// NeedAccountManage.
        /// </summary>
        public void SetupLogin()
        {
            DiskDataManager.Instance.Read(DiskDataManager.DiskDataType.ShareGlobal);
            lb_login_account.text = NeedAccountManage ? Text.login_account_label01 : Text.login_account_label02;
        }

        /// <summary>
        /// Returns early when already shown, so a second call does not start another Opening
        /// coroutine. Show is set before the SDK check, so with an uninitialised SDK the panel
        /// stays visible behind the failure popup and no login is attempted.
        /// </summary>
        public void Open()
        {
            if (Show)
                return;
            Show = true;
            if (!SDKInitResult())
                return;
			UpdateVersion();
            StartCoroutine(Opening());
        }

        /// <summary>
        /// Shows the background, waits 0.1 seconds only for the ByteDanceChannel pay type, then
        /// starts the automatic login.
        /// </summary>
        private IEnumerator Opening()
        {
            background.gameObject.SetActive(true);
            if (SDKManager.Instance.GetPayType() == PayType.ByteDanceChannel)
            {
                yield return new WaitForSeconds(0.1f);
            }
            OnLoginAuto();
        }

        /// <summary>
        /// A pending logout is handled only when the account type needs no account management. The
        /// flag is cleared afterwards, so the next open logs in normally. Otherwise it counts as a
        /// first login when there is no shared disk data or its account history is empty; for
        /// example, an empty history list gives ExcuteLogin(false, true).
        /// </summary>
        public void OnLoginAuto()
        {
            if(LoginManager.Instance.IsLogOut == true && NeedAccountManage == false)
            {
                LogOutEvent();
                LoginManager.Instance.IsLogOut = false;
            }
            else
            {
                var share = ShareGlobal.disk_share_global_;
                if (share == null)
                {
                    ExcuteLogin(false, true);
                }
                else
                {
                    var is_frist_login = (share.account_history_list.Count == 0);
                    ExcuteLogin(false, is_frist_login);
                }
            }
        }

        #region Channel Button Click Func
		/// <summary>
		/// Does anything only when OnLogin is set and the SDK login result is marked as a channel
		/// login; without that flag a click is ignored. On success it shows the SDK message and
		/// invokes OnLogin with the current account type, not a fixed QQ. OnLogin is checked again
		/// inside the callback because the callback runs later and the delegate can be null by
		/// then.
		/// </summary>
		public void QQLoginClick(GameObject go)
		{
			if(OnLogin != null)
			{
				if(SDKManager.Instance.loginRes.isChannel)
				{
					SDKManager.Instance.ChannelLogin((bool success, string msg) => {
                        if(success)
                        {
                            UIManager.Instance.Notice(msg);
                            if (OnLogin != null)
                            {
                                OnLogin(NowChannelType);
                            }
                            else
                            {
                                Debug.Log("Click Many times On QQButton");
                            }
                        }
                        else
                        {
                            UIManager.Instance.Notice(msg);
                        }
					});
				}
			} else
			{
				UIManager.Instance.PopupOnLoginNoneWindow(Text.login_failed_onlogin_none);
				Debug.Log("QQLoginClick : OnLogin == null");
			}
        }

		/// <summary>
		/// Same flow as QQLoginClick, but through the SDK's second channel login.
		/// </summary>
		public void WechatLoginClick(GameObject go)
		{
			if(OnLogin != null)
			{
				if(SDKManager.Instance.loginRes.isChannel)
				{
					SDKManager.Instance.SecondChannelLogin((bool success, string msg) => {
						if(success)
						{
							UIManager.Instance.Notice(msg);
							if (OnLogin != null)
							{
                                OnLogin(NowChannelType);
							}
                            else
                            {
                                Debug.Log("Click Many times On WeChatButton");
                            }
						}
                        else
                        {
                            UIManager.Instance.Notice(msg);
                        }
					});
				}
			} else
			{
				UIManager.Instance.PopupOnLoginNoneWindow(Text.login_failed_onlogin_none);
				Debug.Log("WechatLoginClick : OnLogin == null");
			}
        }

		/// <summary>
		/// A switch value of 3 for ELMERO_SDK_LOGIN sends an init-role message for the current zone
		/// instead of any account action. Otherwise, account types that need management open
		/// LoginInfoPanel, and every other type logs out through LoginManager.
		/// </summary>
		public void loginAccountManageClick(GameObject go)
		{
			int switchState = UIManager.Instance.GetSwitchOnOffValue(SwitchOnoffKey.ELMERO_SDK_LOGIN);
			if (switchState == 3)
			{
				InitRoleState();
				return;
			}
			if(NeedAccountManage)
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginInfoPanel>((Panel p) => (p as LoginInfoPanel).Open()));
			}else
			{
				LoginManager.Instance.LogOut(go);
			}
        }

        /// <summary>
        /// Sets the logout flag before returning to login, so the next OnLoginAuto takes the logout
        /// route when the account type needs no account management.
        /// </summary>
        public void LoginAgainClick(GameObject go)
		{
			LoginManager.Instance.IsLogOut = true;
			UIManager.Instance.OnClickReturn2Login(go);
		}

		/// <summary>
		/// Passes the stored server zone message to the area list. That message is null until
		/// FreshZoneData(message, select) has run.
		/// </summary>
		public void ChooseZoneClick(GameObject go)
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginSelectAreaListPanel>((Panel p)=>(p as LoginSelectAreaListPanel).Open(y_message)));
        }

		/// <summary>
		/// Sends a BI event for the notice before opening the announcement panel. Unlike the other
		/// panel openings here, the coroutine runs on this panel rather than on UIManager.
		/// </summary>
		public void AnnounceClick(GameObject go)
		{
			// 打点
			SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.NOTICE), ElmeroBiConfig.channelPoint);
			
			StartCoroutine(UIManager.Instance.AsyncGetPanel<AnnouncementPanel>((Panel p) => (p as AnnouncementPanel).Open()));
		}

		public void TransformClick(GameObject go)
		{
		}

		/// <summary>
		/// Asks for confirmation in a popup. Only the confirm button calls InitRoleState for the
		/// current zone; the cancel handler does nothing itself.
		/// </summary>
		public void ResetAccount(GameObject go) 
		{
			List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
			btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Confirm, delegate(GameObject btn) {
				InitRoleState();
			}));
            btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate(GameObject btn) {
			}));
			UIManager.Instance.PopupWindow(string.Empty, StringTable.getUiValue("D_UI_LOGIN_PANEL_14"), btns);
		}

		/// <summary>
		/// Stores the server message and the select callback, then picks the zone to show with
		/// GetLastLoginZone. If no zone is found (no history match and an empty part list), it
		/// shows the failure popup and returns before touching the UI, leaving mCurrentPartInfo
		/// unchanged. Otherwise it records the zone in LoginManager, fills the labels and switches
		/// to zone mode with the relogin button hidden.
		/// </summary>
		public void FreshZoneData(proto.MSG_SC_PublicY message, OnSelectD select)
		{
			y_message = message;
			m_onSelect = select;

			// Only the RG_JUNGLE account type shows the SDK float button here.
			if (NowChannelType == AccountType.RG_JUNGLE)
			{
				SDKManager.Instance.ShowFloatButton(80, 50, true);
			}
            
            PartInfo info = GetLastLoginZone();
            if(info == null)
            {
                UIManager.Instance.PopupSDKInitFailWindow(StringTable.getValue("D_OUTLINE_TIPS07"));
                return;
            }
            LoginManager.Instance.mCurrentPartInfo = info;
            lb_zone_info.text = string.Format(Text.login_zone_name, LoginManager.Instance.mCurrentPartInfo.id);
			lb_zone_name.text = info.name;
			SetPartState(info);            
            uiParent.SetActive(true);
			ChannelButtonState = false;
			btn_login_again.gameObject.SetActive(false);
            // Visibility follows HideAccountManageBtn's return value directly: a true result shows
            // the button.
            btn_login_acount_manage.gameObject.SetActive(LoginManager.Instance.HideAccountManageBtn());
            // 打点
			SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.DISPLAYACCOUNTSCENE), ElmeroBiConfig.channelPoint);
		}

		/// <summary>
		/// Repeats the other overload's UI update for a given zone. It keeps the stored message and
		/// select callback and sends no BI event.
		/// </summary>
		public void FreshZoneData(proto.PartInfo info)
		{
			LoginManager.Instance.mCurrentPartInfo = info;
			lb_zone_info.text = string.Format(Text.login_zone_name, LoginManager.Instance.mCurrentPartInfo.id);
			lb_zone_name.text = info.name;
			SetPartState(info);
			uiParent.SetActive(true);
			ChannelButtonState = false;
			btn_login_again.gameObject.SetActive(false);
			btn_login_acount_manage.gameObject.SetActive(LoginManager.Instance.HideAccountManageBtn());
		}

		public void UpdateVersion()
		{
			lb_version.text = ManifestManager.Instance.DisplayVersionStr;
			lb_version.gameObject.SetActive(true);
		}
		#endregion

		public void Close()
		{
			Show = false;
		}

		/// <summary>
		/// Hides the new-zone marker first, so it shows only when the current zone is NEW and
		/// flagged new. A null info falls back to GetLastLoginZone, and if that also finds nothing
		/// the failure popup is shown. A status other than the five handled leaves the previous
		/// sprite in place.
		/// </summary>
		private void SetPartState(PartInfo info)
		{
			if(new_part.activeSelf)
				new_part.SetActive(false);
            if(info == null)
            {
                info = GetLastLoginZone();
            }
            if ( info == null )
            {
                UIManager.Instance.PopupSDKInitFailWindow(StringTable.getValue("D_OUTLINE_TIPS07"));
                return;
            }
			PartStatus d = info.status;
			switch(d)
			{
			case PartStatus.NEW:
				sp_state.spriteName = Atlas.Sprite.select_zone_status[(int)ZoneStatus.WELL];
				// @new escapes the C# keyword so the field can be read. The marker follows the
				// zone's own flag.
				new_part.SetActive(info.@new);
				break;
			case PartStatus.HOT:
				sp_state.spriteName = Atlas.Sprite.select_zone_status[(int)ZoneStatus.HOT];
				break;
			case PartStatus.BUSY:
				sp_state.spriteName = Atlas.Sprite.select_zone_status[(int)ZoneStatus.BUSY];
				break;
			case PartStatus.WELL:
				sp_state.spriteName = Atlas.Sprite.select_zone_status[(int)ZoneStatus.WELL];
				break;
			case PartStatus.MAINTAIN:
				sp_state.spriteName = Atlas.Sprite.select_zone_status[(int)ZoneStatus.MAINTAIN];
				break;

			}
		}

		/// <summary>
		/// Returns the first part with recommend set; for example, parts [A, B(recommended), C]
		/// give B. With none recommended it falls back to the first part, and it returns null only
		/// when the list is empty.
		/// </summary>
		private PartInfo GetFirstRecommand()
		{
			foreach(var part in y_message.part_list)
			{
				if(part.recommend == true)
					return part;
			}
			return y_message.part_list.Count > 0 ? y_message.part_list[0] : null;
		}
        
		/// <summary>
		/// Walks the history ids in order and returns the first one that matches a part in the
		/// current list, so an id no longer in the list is skipped. For example, history [7, 3]
		/// with parts {3, 5} returns part 3. With no match it falls back to GetFirstRecommand.
		/// </summary>
		private PartInfo GetLastLoginZone()
		{
			for(int i = 0; i < y_message.history_part_id_list.Count; ++i)
			{
				foreach(var part in y_message.part_list)
				{
					if(y_message.history_part_id_list[i] == part.id)
					{
						return part;
					}
				}
			}
			return GetFirstRecommand();
		}

		/// <summary>
		/// When openTermPanel is set, the terms panel opens and the select callback is not called
		/// here. Otherwise m_onSelect receives the current zone id, which needs
		/// FreshZoneData(message, select) to have set both the callback and mCurrentPartInfo.
		/// LoginSavePhotoPanel also calls this after its dialog.
		/// </summary>
		public void OnZoneClick()
		{
			//开启/关闭 协议弹窗
			if (LoginManager.Instance.openTermPanel)
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TermOfUsePanel>((Panel p) => (p as TermOfUsePanel).Open(TermOfUsePanel.ModeType.Term)));
			}
			else
			{
				m_onSelect(LoginManager.Instance.mCurrentPartInfo.id);
			}
		}

		public void RegisterClick(GameObject go)
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginRegisterPanel>((Panel p) => (p as LoginRegisterPanel).Open()));
		}

		/// <summary>
		/// Acts on the zone stored in LoginManager, which is whichever zone FreshZoneData last set.
		/// </summary>
		public void InitRoleState()
		{
			LoginManager.Instance.SendInitRoleMsg(LoginManager.Instance.mCurrentPartInfo.id);
		}

        #region Login Logic
        /// <summary>
        /// Used for the ELMERO account type.
        /// </summary>
        private void TestLogin(bool logout, bool is_first_login)
        {
            // A first login builds a random guest account locally without calling the SDK and
            // invokes OnLogin at once. The name is "a@" followed by a number in [10000000,
            // 999999999), and the password is fixed. On iOS the guest flag is also set.
            if (is_first_login)
            {
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    is_guest = true;
                }
                System.Random rand = new System.Random();
                string guest_name = "a" + '@' + rand.Next(10000000, 999999999).ToString();
                SDKManager.Instance.loginRes.InitTestAccout(guest_name, "123456", guest_name);
                Debug.Log("this is a test quest acount");

                if (OnLogin != null)
                {
                    OnLogin(NowChannelType);
                }
                else
                {
                    UIManager.Instance.Notice("OnLogin has no delegate!");
                }
            }
            else
            {
                // Later logins go through the SDK. When the result is not a channel login,
                // credentials come first from LoginManager's CurrentAccount and CurrentPwd, which
                // LoginRegisterPanel fills and this code clears, so they are used once. Otherwise
                // they come from the history entry whose account equals the last saved account.
                // OnLogin runs whether or not a history match was found.
                SDKManager.Instance.ChannelLogin((bool success, string msg) =>
                {
                    if (success)
                    {
                        if (!SDKManager.Instance.loginRes.isChannel)
                        {
                            if (LoginManager.Instance.CurrentAccount != string.Empty)
                            {
                                SDKManager.Instance.loginRes.InitTestAccout(LoginManager.Instance.CurrentAccount, LoginManager.Instance.CurrentPwd, LoginManager.Instance.CurrentAccount);
                                LoginManager.Instance.CurrentAccount = string.Empty;
                                LoginManager.Instance.CurrentPwd = string.Empty;
                            }
                            else
                            {
                                disk_data.ShareGlobal share = ShareGlobal.disk_share_global_;
                                if (share != null)
                                {
                                    if (share.account_history_list.Count != 0)
                                    {
                                        for (int i = 0; i < share.account_history_list.Count; ++i)
                                        {
                                            if (share.account_history_list[i].account == share.account)
                                            {
                                                SDKManager.Instance.loginRes.InitTestAccout(share.account, share.account_history_list[i].password, share.account);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (OnLogin != null)
                        {
                            OnLogin(NowChannelType);
                        }
                        else
                        {
                            UIManager.Instance.PopupOnLoginNoneWindow(Text.login_failed);
                        }
                    }
                    else
                    {
                        Debug.Log("failed to test channel");
                        UIManager.Instance.PopupOnLoginNoneWindow(Text.login_failed);
                        UIManager.Instance.Notice(msg);
                    }
                });
            }
        }

        /// <summary>
        /// First logins and logouts just show the channel buttons for a manual choice. Otherwise
        /// the first QQ or WECHAT entry in the account history decides whether QQLogin or
        /// WechatLogin is retried; for example, history [ELMERO, WECHAT, QQ] picks WECHAT. With no
        /// such entry, the buttons are shown.
        /// </summary>
        private void TencentLogin(bool logout, bool is_first_login)
        {
            if (is_first_login || logout)
            {
                ChannelButtonState = true;
            }
            else
            {
                disk_data.ShareGlobal share = ShareGlobal.disk_share_global_;
                AccountType qq_or_wechat = AccountType.INVALIED;
                for (int i = 0; i < share.account_history_list.Count; ++i)
                {
                    var channel = ((AccountType)share.account_history_list[i].account_type);
                    if (channel == AccountType.QQ || channel == AccountType.WECHAT)
                    {
                        qq_or_wechat = channel;
                        break;
                    }
                }

                if (qq_or_wechat != AccountType.INVALIED)
                {
                    if (qq_or_wechat == AccountType.QQ)
                    {
                        QQLogin(false, false);
                    }
                    else
                    {
                        WechatLogin(false, false);
                    }
                }
                else
                {
                    ChannelButtonState = true;
                }
            }
        }

        /// <summary>
        /// If the SDK already reports a successful login, OnLogin runs with QQ without a new SDK
        /// call, and the success notice appears only when the current type is QQ itself. Otherwise
        /// the channel buttons are shown first and a channel login is started, so the buttons stay
        /// available if that login fails.
        /// </summary>
        private void QQLogin(bool logout, bool is_first_login)
        {
            if (is_first_login || logout)
            {
                ChannelButtonState = true;
                return;
            }
            
			if(SDKManager.Instance.loginRes.success)
			{
				if(OnLogin != null)
				{
					if(NowChannelType == AccountType.QQ)
					{
						UIManager.Instance.Notice(Text.login_success);
					}

					OnLogin(AccountType.QQ);
				}
				else
				{
					UIManager.Instance.PopupOnLoginNoneWindow(Text.login_failed_onlogin_none);
				}
			}else
			{
				ChannelButtonState = true;
				SDKManager.Instance.ChannelLogin((bool success, string msg) => {
					if(success)
					{
						if(OnLogin != null)
						{
							UIManager.Instance.Notice(msg);
							OnLogin(AccountType.QQ);
						}
						else
						{
							UIManager.Instance.PopupOnLoginNoneWindow(Text.login_failed_onlogin_none);
						}
					}else
					{
						UIManager.Instance.Notice(msg);
						Debug.Log(" QQLogin(): ChannelLogin success is false , " + msg);
					}
				});
			}
        }

        /// <summary>
        /// Mirrors QQLogin for WECHAT, using the SDK's second channel login.
        /// </summary>
        private void WechatLogin(bool logout, bool is_first_login)
        {
            if (is_first_login || logout)
            {
                ChannelButtonState = true;
                return;
            }
			
			if(SDKManager.Instance.loginRes.success)
			{
				if(OnLogin != null)
				{
					if(NowChannelType == AccountType.WECHAT)
					{
						UIManager.Instance.Notice(Text.login_success);
					}
					
					OnLogin(AccountType.WECHAT);
				}
				else
				{
					UIManager.Instance.PopupOnLoginNoneWindow(Text.login_failed_onlogin_none);
				}
			}else
			{
				ChannelButtonState = true;
				SDKManager.Instance.SecondChannelLogin((bool success, string msg) => {
					if(success)
					{
						if(OnLogin != null)
						{
							UIManager.Instance.Notice(msg);
							OnLogin(AccountType.WECHAT);
						}
						else
						{
							UIManager.Instance.PopupOnLoginNoneWindow(Text.login_failed_onlogin_none);
						}
					}else
					{
						UIManager.Instance.Notice(msg);
						Debug.Log(" WechatLogin(): ChannelLogin success is false , " + msg);
					}
				});
			}
        }				

		/// <summary>
		/// When autoLogin is off, this call only turns it back on and logs nothing in, so just the
		/// next call proceeds. Otherwise the account type picks the route: QQ and WECHAT go to
		/// TencentLogin, ELMERO goes to TestLogin, INVALIED only logs an error, and any other type
		/// uses OnLoginCommonLogic.
		/// </summary>
		private void ExcuteLogin(bool logout, bool is_first_login)
		{
			if(!LoginManager.Instance.autoLogin)
			{
				LoginManager.Instance.autoLogin = true;
				return;
			}

			AccountType pay_type = NowChannelType;
			switch(pay_type)
			{
			case AccountType.INVALIED:
				Debug.LogError("AccountType.INVALID,Login()");
				break;
			case AccountType.QQ:
			case AccountType.WECHAT:
				TencentLogin(logout, is_first_login);
				break;
			case AccountType.ELMERO:
				TestLogin(logout, is_first_login);
				break;
			default:
				OnLoginCommonLogic(logout, is_first_login);
				break;
			}
		}

		/// <summary>
		/// Passes logout as true with a non-first login. Tencent types then show the channel
		/// buttons, and the other routes start a new SDK login instead of reusing the stored
		/// result.
		/// </summary>
		private void LogOutEvent()
		{
			ExcuteLogin(true, false);
			Debug.Log("channel : " + NowChannelType + " log out event");
		}
        #endregion
        #region TishikiManage
        /// <summary>
        /// Opens the save-photo panel with the SDK login result's account and password.
        /// </summary>
        private void GuestLoginClick(GameObject go)
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginSavePhotoPanel>((Panel p) => (p as LoginSavePhotoPanel).Open(SDKManager.Instance.loginRes.account, SDKManager.Instance.loginRes.user_pwd)));
        }
        #endregion
        #region Tool Func
        /// <summary>
        /// Shows the SDK-init failure popup when the SDK is not initialised. Open stops when this
        /// returns false.
        /// </summary>
        private bool SDKInitResult()
        {
            bool result = SDKManager.Instance.SDK_Inited;
            Debug.Log("SDKInitResult() : SDK_Inited = " + result);
            if (!result)
            {
                UIManager.Instance.PopupSDKInitFailWindow(Text.reconnect_sdk_init_failed);
            }
            return result;
        }
        #endregion
		/// <summary>
		/// Reuses an earlier successful SDK login only on a normal, non-first login; a logout or a
		/// first login always calls ChannelLogin again. On success it tracks an Adjust login event,
		/// invokes OnLogin and hides the relogin button. On failure, only the SDK-not-initialised
		/// case shows a popup; other failures are just logged.
		/// </summary>
		void OnLoginCommonLogic(bool logout, bool first_login)
		{
			if(SDKManager.Instance.loginRes.success && !logout && !first_login)
			{
				if(OnLogin != null)
				{
					OnLogin(NowChannelType);
                }
                else
                {
                    UIManager.Instance.PopupOnLoginNoneWindow(Text.login_failed_onlogin_none);
                }
			}else
			{
				SDKManager.Instance.ChannelLogin((pSuccess, msg) => 
				{
					if(pSuccess)
					{
						if(OnLogin != null)
						{
							com.adjust.sdk.Adjust.trackEvent(AdjustToken.GetToken("adevent_Login"), "adjust login");
							Debug.Log(msg);
							OnLogin(NowChannelType);
							btn_login_again.SetActive(false);
						}
						else
						{
							UIManager.Instance.PopupOnLoginNoneWindow(Text.login_failed_onlogin_none);
						}
					}
					else
					{
						Debug.Log(" OnLoginCommonLogic(): ChannelLogin is false , " + msg);
						if(!SDKManager.Instance.SDK_Inited)
						{
							UIManager.Instance.PopupSDKInitFailWindow(Text.reconnect_sdk_login_failed_01);
						}
					}
				});
            }
		}
	}
}
