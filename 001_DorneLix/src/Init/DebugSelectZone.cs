/*
 * Lets a tester pick a resource server and adjust debug settings at startup. Run creates a
 * temporary GameObject carrying this component and polls each frame until
 * build_config.res_server_id is non-empty, then destroys the object. While the object exists,
 * Unity calls OnGUI every frame. OnGUI draws one centred button per configured server, and a click
 * sets res_server_id, which ends Run's wait. Around those buttons OnGUI draws debug controls that
 * change TableManager, GlobalVars, DownloadBase and WebViewManager values and trigger SDK,
 * device-info and APK-download actions. mHttp and mWebviewUrl hold their values between frames.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Util;

namespace DorneLix.Init
{
	class DebugSelectZone : MonoBehaviour
	{
		/// <summary>
		/// The caller must keep enumerating this coroutine, for example through StartCoroutine. The
		/// Destroy call is reached only after a server id has been set, so if enumeration stops
		/// early the picker stays on screen.
		/// </summary>
		public static IEnumerator Run()
		{
			GameObject go = new GameObject("DebugSelectZone", typeof(DebugSelectZone));
			while (string.IsNullOrEmpty(InitGame.Instance.build_config.res_server_id))
				yield return null;
			
			Destroy(go);
		}

		/// <summary>
		/// Gives the ratio of the longer screen side to the shorter one, so it is at least 1 in
		/// either orientation. For example, 1920x1080 gives about 1.78, which enlarges the server
		/// buttons on dense screens.
		/// </summary>
		float screenScale
		{
			get
			{
				if (Screen.height > Screen.width)
					return (float)Screen.height / (float)Screen.width;
				else return (float)Screen.width / (float)Screen.height;
			}
		}

		void OnGUI()
		{
			int index = 0;
			if (InitGame.Instance.build_config.res_servers != null) {
				foreach (ResOper.BuildConfigServerInfo sinfo in InitGame.Instance.build_config.res_servers.Values) {
					// Each button is centred horizontally and is 160*scale wide, and the
					// post-increment moves each one down by 40*scale. With a scale of 1.78, the
					// second server's top edge is at height/2 - 100 + 71.2.
					if (GUI.Button(new Rect(Screen.width / 2 - 80f * screenScale, Screen.height / 2 - 100 + index++ * 40 * screenScale, 160f * screenScale, 30f * screenScale), sinfo.name)) {
						InitGame.Instance.build_config.res_server_id = sinfo.id;
					}
				}
			}
			// i counts the rows of the fixed-size left column, with each control 50 px below the
			// previous one. Because the platform-specific blocks only sometimes add rows, later
			// buttons move depending on the platform.
			int i = 0; 
			if (GUI.Button(new Rect(10, 10 + i++ *50, 160, 30), "ReleaseMem")) {
				MainRoot.Instance.ReleaseMem(true);
			}
			if (GUI.Button(new Rect(10, 10 + i++ *50, 160, 30), "LoadTable")) {
				TableManager.Instance.LoadAllTableInThread();
			}
			if (GUI.Button(new Rect(10, 10 + i++ *50, 160, 30), "ReleaseTable")) {
				TableManager.ReleaseAll();
			}

			GUI.Label(new Rect(10, 10 + i++ *50, 160, 30), TableManager.Instance.load_level.ToString());
			// The field is drawn with an empty string every frame, so each keystroke is read at
			// once as a one-character value and must parse as an integer.
			string input = GUI.TextField(new Rect(10, 10 + i++ *50, 160, 30), string.Empty);
			if (input.Length > 0) {
				TableManager.Instance.load_level = int.Parse(input);
			}
			GUI.Label(new Rect(10, 10 + i++ *50, 160, 30), "跳过资源更新: " + GlobalVars.Instance.DisableCheckVersion.ToString());
			string input1 = GUI.TextField(new Rect(10, 10 + i++ *50, 160, 30), string.Empty);
			if (input1.Length > 0) {
				// Zero turns the version check skip off, and any other integer turns it on.
				GlobalVars.Instance.DisableCheckVersion = int.Parse(input1) == 0 ? false : true;
			}
			GUI.Label(new Rect(10, 10 + i++ *50, 160, 30), "HTTP下载: " + DownloadBase.downloadType.ToString());
			string input2 = GUI.TextField(new Rect(10, 10 + i++ *50, 160, 30), string.Empty);
			if (input2.Length > 0) {
				// The integer is cast directly to eDownLoadType, with no range check here.
				DownloadBase.downloadType = (DorneLix.Util.DownloadBase.eDownLoadType)int.Parse(input2);
			}
			// Channel login and logout are offered only on Android and iPhone players. The login
			// callback logs success or the returned message.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
				if (GUI.Button(new Rect(10, 10 + i++ *50, 160, 30), "登录")) {
					SDKManager.Instance.ChannelLogin(
					    delegate(bool success, string msg) {
						if (success) Debug.Log("Login Success!"); else Debug.Log(msg);
					});
				}
				if (GUI.Button(new Rect(10, 10 + i++ *50, 160, 30), "登出")) {
					SDKManager.Instance.ChannelLogout();
				}
			}
			if(Application.platform == RuntimePlatform.Android || Application.platform ==  RuntimePlatform.WindowsEditor) {
				if (GUI.Button(new Rect(10, 10 + i++ *50, 160, 30), "下载APK")) {
					// mHttp is created lazily and reused across frames and clicks. It is cleared
					// only by the pause button further down.
					if (mHttp == null) {
						mHttp = new HttpDownloader();	
					}
					// The same name format is rebuilt when opening the APK below, so both places
					// must produce the same file name.
					string filename = string.Format("{0}_{1}", "dornelix", "dhw");
					string url = string.Format("http://downloads.example:37043/res_test/Android/pkg/{0}.apk", filename);
					// Only these four states are logged. Any other state reported by the
					// downloader is ignored here.
					mHttp.Download (url, Application.temporaryCachePath + "/download", delegate(DownloadBase.eDownloadState state) {
						switch(state)
						{
						case DownloadBase.eDownloadState.DownloadState_Complete:
							Debug.Log("下载成功");
							break;
						case DownloadBase.eDownloadState.DownloadState_DiskErr:
							Debug.Log("网络异常");
							break;
						case DownloadBase.eDownloadState.DownloadState_FileAccessErr:
							Debug.Log("磁盘异常");
							break;
						case DownloadBase.eDownloadState.DownloadState_Err:
							Debug.Log("下载失败");
							break;	
						}
					});
				}
				if (mHttp != null) {
					// GUI.Button is evaluated first, so the progress button is always drawn.
					// Clicking it does something only at 100: it deletes the download folder and
					// resets progress so a new download can start.
					if (GUI.Button(new Rect(10, 10 + i++ *50, 160, 30), "下载进度 = " + mHttp.progress) &&
					    mHttp.progress == 100) {
						FileSystem.DeleteFolder(Application.temporaryCachePath + "/download", true);
						mHttp.progress = 0;
					}
				}
				// The button's label and action depend on progress. At 100 it opens the downloaded
				// file. Below 100 it closes the downloader and drops it, so the next download
				// click builds a fresh HttpDownloader. It does nothing while mHttp is null.
				string content = "暂停下载";
				if(mHttp != null && mHttp.progress == 100) {
					content = "打开APK";
				}

				if (GUI.Button(new Rect(10, 10 + i++ *50, 160, 30), content)) {
					if(mHttp != null) {
						if(mHttp.progress == 100) {
							DeviceInfoManager.Instance.OpenFile(Application.temporaryCachePath + "/download/" + 
							                                    string.Format("{0}_{1}", "dornelix", "dhw"));
						}
						else {
							mHttp.Close();
							mHttp = null;
						}
					} 
				}
			}
			if (GUI.Button(new Rect(10, 10 + i++ *50, 160, 30), "Payment")) {
				// The receipt is logged whatever the success flag is.
				SDKManager.Instance.LaunchPay(
				    delegate(bool success, string receipt) {
					    Debug.Log("Receipt = " + receipt);
				    
				},"1","0",false);
			}
			if (GUI.Button(new Rect(10, 10 + i++ *50, 160, 30), "DeviceInfo")) {
				Debug.Log("GetIMEI = " + DeviceInfoManager.Instance.GetIMEI());
				Debug.Log("GetMacAddress = " + DeviceInfoManager.Instance.GetMacAddress());
				Debug.Log("GetOSVersion = " + DeviceInfoManager.Instance.GetOSVersion());
				Debug.Log("GetPhoneVersion = " + DeviceInfoManager.Instance.GetPhoneVersion());
				Debug.Log("GetNetworkName = " + DeviceInfoManager.Instance.GetNetworkName());
				Debug.Log("GetPackageName = " + DeviceInfoManager.Instance.GetPackageName());
				Debug.Log("bundle = " + ConfigManager.Instance.GetParam("bundle"));
				Debug.Log("uaid = " + ConfigManager.Instance.GetParam("uaid"));
				Debug.Log("uwid = " + ConfigManager.Instance.GetParam("uwid"));
				Debug.Log("IsDebug = " + ConfigManager.Instance.GetParam("IsDebug"));
				Debug.Log("ReportPlayerPoint = " + ConfigManager.Instance.GetParam("ReportPlayerPoint"));
				Debug.Log("ReportLantaVex = " + ConfigManager.Instance.GetParam("ReportLantaVex"));
			}

			if (GUI.Button(new Rect(10, 10 + i++ *50, 160, 30), "Webview")) {
                    WebViewManager.Instance.Open(null);
			}
			if (GUI.Button(new Rect(10, 10 + i++ *50, 160, 30), "GetAdid")) {
				SDKManager.Instance.GetAdid();
			}
			// j counts rows in a second column anchored 170 px from the right edge.
			int j = 0;
			GUI.Label(new Rect(Screen.width - 160 - 10, 10 + j++ * 50, 160f, 30), "隐藏调试按钮和fps: " + GlobalVars.Instance.HideDebugBtnFps.ToString());
			string input3 = GUI.TextField(new Rect(Screen.width - 160 - 10, 10 + j++ *50, 160, 30), string.Empty);
			if (input3.Length > 0) {
				GlobalVars.Instance.HideDebugBtnFps = int.Parse(input3) == 0 ? false : true;
			}
			GUI.Label(new Rect(Screen.width - 160 - 10, 10 + j++ * 50, 160f, 30f), "WebReqTimeout: " + DownloadBase.WebRequest_Timeout.ToString());
			// Unlike the left-column fields, these start with the current value, so multi-digit
			// values can be edited. Clearing the field leaves the timeout unchanged.
			string input4 = GUI.TextField(new Rect(Screen.width - 160 - 10, 10 + j++ * 50, 160f, 30f), DownloadBase.WebRequest_Timeout.ToString());
			if (input4.Length > 0) {
				DownloadBase.WebRequest_Timeout = int.Parse(input4);
			}
			GUI.Label(new Rect(Screen.width - 160 - 10, 10 + j++ * 50, 160f, 30f), "WebReqRWTimeout: " + DownloadBase.WebRequest_ReadWriteTimeout.ToString());
			string input5 = GUI.TextField(new Rect(Screen.width - 160 - 10, 10 + j++ * 50, 160f, 30f), DownloadBase.WebRequest_ReadWriteTimeout.ToString());
			if (input5.Length > 0) {
				DownloadBase.WebRequest_ReadWriteTimeout = int.Parse(input5);
			}
			bool isActive = WebViewManager.Instance != null;
			if (!mHaveSize) {
				if (isActive) {
					mWebviewUrl = WebViewManager.Instance.url.Replace("http://", string.Empty);
					mHaveSize = true;
				}
			}
			GUI.Label(new Rect(Screen.width - 160 - 10, 10 + j++ * 50, 160f, 50), "Webview url :\n" + mWebviewUrl);
			mWebviewUrl = GUI.TextField(new Rect(Screen.width - 160 - 10, 10 + j++ * 50, 160f, 30), mWebviewUrl);
			if (mWebviewUrl.Length > 0) {
				WebViewManager.Instance.url = mWebviewUrl.Contains("://") ? mWebviewUrl : mWebviewUrl.Insert(0, "http://");
			}
		}

		/// <summary>
		/// Persists across OnGUI calls so download progress and the open/pause buttons refer to the
		/// same download.
		/// </summary>
		HttpDownloader mHttp;
		bool mHaveSize;
		string mWebviewUrl = string.Empty;
	}
}
