/*
 * Base MonoBehaviour for per-platform SDK managers. Subclasses implement Init and ChannelLogin and
 * may override the logging stubs, while this class holds the shared login result, receipts,
 * callbacks and channel config. Channel config comes either synchronously from ConfigManager or
 * from an XML file through the GetConfig coroutine, and both fill channel_info and the UAID/UWID
 * values that the signed report URLs use. The report coroutines build query strings signed with an
 * MD5 of concatenated fields plus a key, then retry up to 30 times, 10 seconds apart, until the
 * reply matches a success value. They read channel_info and loginRes, so a config load must come
 * first and login data must be filled before the login and role reports start; marker files under
 * the persistent data path keep player-point steps and the demo-battle flag across runs.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using UnityEngine;

using proto;
using DorneLix;

/// <summary>
/// Abstract base: concrete managers must supply Init and ChannelLogin, and every other virtual
/// member has a default that logs or returns a fixed value. Being a MonoBehaviour lets the report
/// and config coroutines run through StartCoroutine on this same object.
/// </summary>
public abstract class BaseSDKManager : MonoBehaviour
{
    /// <summary>
    /// Step ids fall in four groups: 2 to 6 for start-up, 7 to 14 for account and game entry, 100
    /// to 108 for the opening demo and story, and 200 to 205 for resource fetching. Values 7, 8 and
    /// 9 coincide with TPPoint, and LantavexPlayerPoint dedups by number alone, so if both kinds
    /// are passed to it, a step of one kind suppresses the other with the same value.
    /// </summary>
    public const int C_STEP_LOWMEMORY = 2;
    public const int C_STEP_INIT_LOAD = 3;
    public const int C_STEP_EXTRACT_RES = 4;
    public const int C_STEP_UPDATE_RES = 5;
    public const int C_STEP_LOAD_RES = 6;

    public const int C_STEP_BEGIN_REG = 7;
    public const int C_STEP_REG_SUCCESS = 8;
    public const int C_STEP_SELECT_SERVER = 9;
    public const int C_STEP_GS_LOGIN = 10;
    public const int C_STEP_SELECT_AVATAR = 11;
    public const int C_STEP_CREATED_AVATAR = 12;
    public const int C_STEP_LOADING = 13;
    public const int C_STEP_ENTERGAME = 14;

    public const int C_STEP_DEMO_BATTLE_START = 100;
    public const int C_STEP_STORY_BEGIN_OVER = 101;
    public const int C_STEP_MOVE_GUID_OVER = 102;
    public const int C_STEP_ATTACK_GUID_OVER = 103;
    public const int C_STEP_RESCURE_PLOT_OVER = 104;
    public const int C_STEP_DRAGON_DEMO_OVER = 105;
    public const int C_STEP_DRAGON_STUNNING = 106;// 击晕龙
    public const int C_STEP_THE_EXECUTION = 107;// 执行处决
    public const int C_STEP_STORY_END_OVER = 108;

    public const int C_STEP_RES_READ_SERVERS = 200;
    public const int C_STEP_RES_SERVER_INFO = 201;
    public const int C_STEP_RES_LOCK = 202;
    public const int C_STEP_RES_VERSION = 203;
    public const int C_STEP_RES_MANIFEST = 204;
    public const int C_STEP_RES_DOWNLOAD = 205;

    /// <summary>
    /// Not assigned in this class; it stays null unless a subclass sets it.
    /// </summary>
    protected AndroidJavaClass unityPlayer;
    public class PayResult
    {
        public bool success = false;
    }

    /// <summary>
    /// Channel settings filled by either GetConfig overload. Until one runs, the report flags are
    /// false and is_debug is true, and inited marks that a load finished.
    /// </summary>
    public class SubChannelInfo
    {
        public string sub_pkg;
        public string channel_no;
        public string sdk_name;
        public string game_name;
        public string bundle_name;
		public bool report_lantavex;
        public bool report_playerpoint;
        public bool inited;
        public bool is_debug = true;
    }

    /// <summary>
    /// Selects types=1 instead of 2 in the login and role reports; set through
    /// SetUseLantavexLoginSystem.
    /// </summary>
    public          bool                            UseLantavexLogin = false;// 使用独立账号体系
    public          bool                            payResUnknown = false;
    public  SubChannelInfo channel_info = null;

    /// <summary>
    /// Marker file listing the player-point steps the server accepted, stored as bracketed numbers
    /// such as "[2][7]".
    /// </summary>
    private string PlayerPointStepFile { get { return Application.persistentDataPath + "/" + "step"; } }
    /// <summary>
    /// NeedDemoBattle checks only whether this file exists, never its content.
    /// </summary>
    private string FirstOpenGameFile { get { return Application.persistentDataPath + "/" + "opengame"; } }
	public const string LANTAVEX_KEY = "YOUR_KEY";
    public const string LANTAVEX_GID = "2";
    public const string LANTAVEX_HUOLUGGID = "38";

    public const string LANTAVEX_USERSYSTEM_URL = "http://reg.example/gameapi/test.api.game.reg.php?";
    /// <summary>
    /// Public and mutable: both GetConfig overloads can overwrite UAID and UWID, and every report
    /// signature and GMSystem (which sends UAID as cid) read the current value.
    /// </summary>
    public string LANTAVEX_UAID = "13";
    public string LANTAVEX_UWID = "14";
    /// <summary>
    /// Set only by the XML loader, where a value of "-1" leaves them unchanged.
    /// </summary>
    private string LANTAVEX_UADID = "0";
    private string LANTAVEX_USITE = "0";
    public const string LANTAVEX_SID = "0";

    public const string LANTAVEX_GM_URL = "http://gm.example/wmw_android_client.index.php?";
    public const string LANTAVEX_GM_KEY = "YOUR_GM_KEY";

    public const string LANTAVEX_GAMEOPEN_URL = "http://www.report.example/api/gameopen.php?";
    public const string LANTAVEX_GAMELOGIN_URL = "http://www.report.example/api/gamelogin.php?";
    public const string LANTAVEX_GAMEREG_URL = "http://www.report.example/api/create_role.php?";
    public const string LANTAVEX_GAME_KEY = "YOUR_GAME_KEY";

    ///////////////////////////////////////////////////////////////////////////
    public bool SDK_Init_success = true;
    public bool SDK_Inited = true;

    /// <summary>
    /// Shared login state; the report coroutines and GMSystem read account, user_id, zone_id, guid
    /// and role_Name from the single loginRes instance.
    /// </summary>
    public class LoginResult
    {
        public bool success = false;
        public bool isChannel = false;
        public string account = string.Empty;
        public string user_pwd = string.Empty;
        public string pf = string.Empty;
        public string pf_key = string.Empty;
        public string pay_token = string.Empty;
        public string account_ex = string.Empty;
        public string zone_id = string.Empty;
        public string advertising_id = string.Empty;
        public string user_id = string.Empty;
        public string guid = string.Empty;
        public string role_Name = string.Empty;
        public string role_Level = string.Empty;
        public string role_Diamond = string.Empty;
        public string role_VipLevel = string.Empty;
        public string role_PartyName = string.Empty;
        public string zone_Name = string.Empty;
        public string account_type = string.Empty;
        /// <summary>
        /// Order fields start at "-1" rather than empty.
        /// </summary>
        public string order_id = "-1";
        public string order_cnt = "-1";
        public string order_productid = "-1";
        public string order_cp_id = "-1";
        public string order_url = string.Empty;
        /// <summary>
        /// Raw "key=value" strings from the SDK; null until assigned, which FindSDKParam treats as
        /// no parameters.
        /// </summary>
        public List<String> sdk_params;
        public string sdk_user_id = string.Empty;
        public string sdk_app_user_id = string.Empty;
        public string andr_adid = string.Empty;

        //////////////////////////////////////////////////////////////////
        public void InitTestAccout(string account_value, string pwd_value, string id)
        {
            // Marks a successful, non-channel login with the given credentials and clears the
            // platform and zone fields. Fields it does not touch, such as guid or the role data,
            // keep their earlier values.
            account = account_value;
            user_pwd = pwd_value;
            pf = string.Empty;
            pf_key = string.Empty;
            pay_token = string.Empty;
            success = true;
            isChannel = false;
            zone_id = string.Empty;
            user_id = id;
        }
        /// <summary>
        /// Returns the value of the first entry containing "param=", with that text removed. For
        /// "uid" and the entries ["zone=3","uid=42"], the search text is "uid=" and the result is
        /// "42". The match is a substring test in list order, and an absent key, null list or empty
        /// list gives an empty string.
        /// </summary>
        public string FindSDKParam(string param)
        {
            if (null == sdk_params || 0 == sdk_params.Count)
                return string.Empty;
            param += "=";
            for (int i = 0; i < sdk_params.Count; ++i)
            {
                if (sdk_params[i].Contains(param))
                    return sdk_params[i].Replace(param, string.Empty);
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// One instance per manager that the login steps fill in place, so reports started afterwards
    /// see the current values.
    /// </summary>
    public LoginResult loginRes = new LoginResult();
    /// <summary>
    /// Purchase receipts keyed by the cp order id; ResetReceipt removes entries.
    /// </summary>
    public Dictionary<string, BuyStoreReceipt> ordercpid_receipt_map = new Dictionary<string, BuyStoreReceipt>();

    public string receiptStr = string.Empty;        // ＡＰＰＳｔｏｒｅ的消费掉落
    public int receiptID = -1;

    #region callback function define

    public class GetTransformCodeInfo
    {
        public string time = string.Empty;
        public string udid = string.Empty;
        public string code = string.Empty;
    }


    public delegate void DelNeedRefreshToken();
    public delegate void OnManualInitResultDel(bool success);   // 提供obj
    public delegate void OnLoginNotifyDel(bool sucesses, string msg);  // 提供obj
    public delegate void GetTransformCodeDelegate(GetTransformCodeInfo info);
    public delegate void OnLoadConfigFinish();
    public delegate void OnLogOutDel();
    /// <summary>
    /// Logout routine that LogOutToWaitLoading starts as a coroutine on this object, passing
    /// whether to log in again automatically.
    /// </summary>
    public delegate IEnumerator LogOutCorotine(bool login_auto);
    public delegate void VerifyTransformCodeDelegate(string code,string old_uid,string new_uid);
    public delegate void OnPayNotifyDel(bool sucesses,string receipt = null); // 提供obj  
	public delegate void OnTouristBeRegular(bool sucesses ,string hint = null);

    #endregion
    #region callback member define

    public OnManualInitResultDel m_onInitDelegate = null;
    public DelNeedRefreshToken m_onRefreshToken = null;
    public OnLoginNotifyDel m_onLonginNotifyDelegate = null;
	public OnLogOutDel m_onLogoutDelegate = null;
    public LogOutCorotine m_logoutCorotine = null;
    public GetTransformCodeDelegate m_getTransformCode = null;
    public VerifyTransformCodeDelegate m_verifyTransformCode = null;
    public OnPayNotifyDel m_onPayNotifyDelegate = null;
	public OnTouristBeRegular m_onTouristBeRegularNotifyDelegate = null;
	#endregion
	//////////////////////////////////////////////////////////////////////////
    public class BuyStoreReceipt
    {
        public bool isCancel = false; // 是否用户取消
        public bool resultUnknown = false;
        public string receipt = string.Empty;
        public int receiptID = -1;
    }

    //////////////////////////////////////////////////////////////////////////
    private List<int> point_report_status = new List<int>();

    //////////////////////////////////////////////////////////////////////////
    protected BaseSDKManager()
    {

    }
	public abstract void Init ();
	/// <summary>
	/// Stores the callback for subclasses to invoke when initialization completes. A null delegate
	/// is logged as an error but is still stored, replacing any earlier callback.
	/// </summary>
	public virtual void ManualInitSDK(OnManualInitResultDel init_del)
    {
        if (init_del == null)
        {
            Debug.LogError("ManualInitSDK must have delegate!");
        }
        m_onInitDelegate  = init_del;
	}
    /// <summary>
    /// The default only logs; subclasses that receive a pay result message override it.
    /// </summary>
    public virtual void OnPayResult(string msg)
    {
        UnityEngine.Debug.Log("OnPayResult Not Implemented");
    }

    /// <summary>
    /// Like the other logging stubs that follow, the default does nothing beyond a log line, so a
    /// platform without an override gets no login through this route.
    /// </summary>
    public virtual void SecondChannelLogin(OnLoginNotifyDel onNotify)
    {
        Debug.Log("SDKManager.SecondChannelLogin() TODO:");
    }

    public abstract void ChannelLogin(OnLoginNotifyDel onNotify);

    public virtual void ChannelLogout()
    {
        Debug.Log("SDKManager.ChannelLogin() TODO:");
    }

    public virtual void ShowFloatButton(float x, float y,bool visible)
    {
        Debug.Log("SDKManager.ShowFloat() TODO:");
    }
	
	public virtual void SubmitSDKExtData(Dictionary<string,string> datamap)
    {
        Debug.Log("SDKManager.SubmitSDKExtData() TODO:");
    }

    public virtual void ExitSDK()
    {
        Debug.Log("ExitSDK TODO:");
    }
	
	public virtual void ApplicationQuit()
    {
        Debug.Log("SDKManager.ApplicationQuit");
        Application.Quit();
	}

    /// <summary>
    /// The default reports that no switch took place.
    /// </summary>
    public virtual bool ChannelSwitchUser(bool switchToLaunchUser)
    {
        Debug.Log("SDKManager.ChannelSwitchUser() TODO:");
        return false;
    }

    /// <summary>
    /// Defaults for an Android build with launcher accounts and SDK payment; subclasses override
    /// them per platform.
    /// </summary>
    public virtual AccountType GetAccountType()
    {
        return AccountType.AT_LAUNCH;
    }

    public virtual PayType GetPayType()
    {
        return PayType.PT_SDK;
    }
    // use PlatformSetting -> Scripting Define Symbols to control
    public virtual OsType GetOSType()
    {
        return OsType.OS_ANDROID;
    }
    public virtual string GetOSStr()
    {
        // Short OS tag, "andr" by default.
        return "andr";
    }
    public virtual void GetTransformCode(GetTransformCodeDelegate dele)
    {
        Debug.Log("SDKManager.GetTransformCode() TODO:");
    }
    public virtual void VerifyTransformCode(VerifyTransformCodeDelegate dele, params object[] paramers)
    {
        Debug.Log("SDKManager.VerifyTransformCode() TODO:");
    }

    /// <summary>
    /// Iosbi.
    /// </summary>
    public virtual void JumpToUrl(string str)
    {
        // The default ignores the URL.
        return;
    }
	public virtual void SendBiEvent(string motion ,Dictionary<string,string> dic)
    {
        Debug.Log("TODO(): SendBiEvent()");
    }

    public virtual void GetAdid()
    {
        Debug.Log("GetAdid() : TODO");
    }
	

    /// <summary>
    /// Replaces any earlier refresh callback; OnRefreshTokenNotify calls it.
    /// </summary>
    public void SetRefreshTokenCallBack(DelNeedRefreshToken del)
    {
        m_onRefreshToken = del;
    }

    public void SetUseLantavexLoginSystem(bool useTT)
    {
		UseLantavexLogin = useTT;
    }
    
    /// <summary>
    /// The JSON argument is not parsed. The call only signals the registered callback, and nothing
    /// happens when none is registered.
    /// </summary>
    protected void OnRefreshTokenNotify(string jsonRet)
    {
        if (m_onRefreshToken != null)
        {
            m_onRefreshToken();
        }
    }

    /// <summary>
    /// Synchronous config load that builds a fresh SubChannelInfo from ConfigManager parameters, so
    /// earlier values are dropped. Each flag is true only when its parameter is exactly "1"; "true"
    /// or "01" give false. Of the two loaders, only this one sets report_lantavex and
    /// report_playerpoint, which gate all the report coroutines.
    /// </summary>
    public void GetConfig()
    {
        channel_info = new SubChannelInfo();
        channel_info.bundle_name = ConfigManager.Instance.GetParam("bundle");
        channel_info.channel_no = ConfigManager.Instance.GetParam("channel_no");
        channel_info.sub_pkg = ConfigManager.Instance.GetParam("sub_pkg");
        channel_info.game_name = ConfigManager.Instance.GetParam("game");
        channel_info.sdk_name = ConfigManager.Instance.GetParam("sdk");
        channel_info.report_playerpoint = ConfigManager.Instance.GetParam("ReportPlayerPoint").Equals("1") ? true : false;
        channel_info.report_lantavex = ConfigManager.Instance.GetParam("ReportLantaVex").Equals("1") ? true : false;
        channel_info.is_debug = ConfigManager.Instance.GetParam("IsDebug").Equals("1") ? true : false;
        // Overwrites UAID and UWID unconditionally, unlike the XML loader's "-1" rule.
        LANTAVEX_UAID = ConfigManager.Instance.GetParam("uaid");
        LANTAVEX_UWID = ConfigManager.Instance.GetParam("uwid");
        channel_info.inited = true;

        Debug.Log("report_playerpoint = " + channel_info.report_playerpoint);
        Debug.Log("report_lantavex = " + channel_info.report_lantavex);
        Debug.Log("is_debug = " + channel_info.is_debug);
    }

    /// <summary>
    /// Flattens a dictionary into alternating keys and values joined by '|': {"lv":"5","gold":"30"}
    /// becomes "lv|5|gold|30" once the trailing '|' is removed. Order follows the dictionary's
    /// enumeration. At least one entry is needed, because with none Remove gets start index -1 and
    /// throws.
    /// </summary>
    public string GetBiEvent(Dictionary<string, string> dic)
    {
        StringBuilder biStr = new StringBuilder();
        Dictionary<string, string>.Enumerator enumr = dic.GetEnumerator();
        while (enumr.MoveNext())
        {
            KeyValuePair<string, string> kv = enumr.Current;
            biStr.Append(kv.Key);
            biStr.Append("|");
            biStr.Append(kv.Value);
            biStr.Append("|");
        }
        biStr.Remove(biStr.Length - 1, 1);
        return biStr.ToString();
    }

    /// <summary>
    /// Copies the pairs into a new Java HashMap through JNI for passing to Android plugins. Null
    /// input gives null output, and the call needs a runtime where AndroidJavaObject is backed by a
    /// Java VM.
    /// </summary>
    public AndroidJavaObject dicToMap(Dictionary<string, string> dic)
    {
        if (dic == null)
        {
            return null;
        }
        AndroidJavaObject map = new AndroidJavaObject("java.util.HashMap");
        foreach (KeyValuePair<string, string> kvp in dic)
        {
            // put returns the previous value for the key, read here as a string and discarded.
            map.Call<string>("put", kvp.Key, kvp.Value);
        }
        return map;
    }

    /// <summary>
    /// Cached sub channel number; -1 means it has not been fetched yet.
    /// </summary>
    private int subchannel_no = -1;

    /// <summary>
    /// Asks DeviceInfoManager once and caches the answer. A negative answer is not cached, so the
    /// device is queried again on the next call.
    /// </summary>
    public int GetSubChannelNo()
    {
        if (subchannel_no < 0)
        {
            subchannel_no = DeviceInfoManager.Instance.GetSubChannelNo();
        }
        Debug.Log("subchannel_no = " + subchannel_no);
        return subchannel_no;
    }
    /// <summary>
    /// Asynchronous config load from an XML file in the read-only resources folder, read through
    /// WWW so it also works inside an Android package. It replaces channel_info with a fresh
    /// instance; the file schema here sets neither report flag, so they stay false and is_debug
    /// stays true. Once the file loads, del runs after parsing ends, even after a parse exception.
    /// If the request fails or there is no Channel node, the coroutine ends without setting inited
    /// or calling del.
    /// </summary>
    public IEnumerator GetConfig(OnLoadConfigFinish del)
    {
        channel_info = new SubChannelInfo();
        string sub_channel_file = DorneLix.Util.FileSystem.GetReadOnlyResourcesPath() + "/" + DorneLix.Util.ResOper.SubChannelFileName;
		// file path sep character must be '/' or else we can't open this file, on Android platform, under windows file path is like " ...0YbipoRy\x.dat " 
        sub_channel_file = sub_channel_file.Replace('\\', '/');
        WWW www = null;
        if (Application.platform == RuntimePlatform.Android)
        {
            www = new WWW(sub_channel_file);
        }
        else
        {
            www = new WWW("file:///" + sub_channel_file);
        }
        
        // Suspends until the request completes; error is non-null on failure.
        yield return www;
        if (www.error != null)
        {
            Debug.LogWarning("sub channel file not exist: " + sub_channel_file.ToString() + " error: " + www.error);
            www.Dispose();
            www = null;
            yield break;
        }
        // The bytes are decoded as UTF-8 before XML parsing.
        string xmlstr = System.Text.Encoding.UTF8.GetString(www.bytes);
        www.Dispose();
        www = null;
        try
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(xmlstr);
            Debug.Log(xmlstr);
            XmlNode channel_node = null;
            // Scans only the document's top-level nodes, so Channel must be the root element
            // rather than nested deeper.
            foreach (XmlNode elem in xml)
            {
                if (elem.Name == "Channel")
                {
                    channel_node = elem;
                    break;
                }
            }
            if (channel_node == null)
            {
                Debug.LogWarning("channel node not exist");
                yield break;
            }
            // Children named Name carry identity strings and children named Param carry numbers
            // and ids; other elements are skipped.
            foreach (XmlNode elemPath in channel_node.ChildNodes)
            {
                if (elemPath.Name == "Name")
                {
                    foreach (XmlNode vInfo in elemPath.ChildNodes)
                    {
                        if (vInfo.Name == "sub_pkg")
                            channel_info.sub_pkg = vInfo.InnerText;
                        else if (vInfo.Name == "sdk")
                            channel_info.sdk_name = vInfo.InnerText;
                        else if (vInfo.Name == "game")
                            channel_info.game_name = vInfo.InnerText;
                        else if (vInfo.Name == "bundle")
                            channel_info.bundle_name = vInfo.InnerText;
                    }
                }
                if (elemPath.Name == "Param")
                {
                    foreach (XmlNode vInfo in elemPath.ChildNodes)
                    {
                        if (vInfo.Name == "channel_no")
                            channel_info.channel_no = vInfo.InnerText;
                        else if (vInfo.Name == "uaid")
                        {
                            // A value of "-1" in the file means "keep the current value".
                            // LANTAVEX_UAID then stays at its field default or at whatever an
                            // earlier load assigned.
                            if(!vInfo.InnerText.Equals("-1"))
                                LANTAVEX_UAID = vInfo.InnerText;
                        }
                        else if (vInfo.Name == "uwid")
                        {
                            if (!vInfo.InnerText.Equals("-1"))
                                LANTAVEX_UWID = vInfo.InnerText;
                        }
                        else if (vInfo.Name == "uadid")
                        {
                            if (!vInfo.InnerText.Equals("-1"))
                                LANTAVEX_UADID = vInfo.InnerText;
                        }
                        else if (vInfo.Name == "usite")
                        {
                            if (!vInfo.InnerText.Equals("-1"))
                                LANTAVEX_USITE = vInfo.InnerText;
                        }
                    }
                }
            }
        }
        catch (System.Exception e)
        {
            Debug.LogError("read channel file error e: " + e.ToString());
        }
        // Reached after a successful parse or a caught exception, so inited can be true with only
        // some fields filled.
        channel_info.inited = true;
        del();
    }

    /// <summary>
    /// Parses channel_no as a decimal int; it throws if no config has set channel_no or if the
    /// value is not a number.
    /// </summary>
    public int GetChannelNum()
    {
        return int.Parse(channel_info.channel_no);
    }

    // 时戳
    public static double SDKConvertDateTimeInt(DateTime time)
    {
        // Seconds, with a fraction, from the Unix epoch taken in local time to the given time;
        // passing DateTime.Now gives the current Unix time in seconds.
        double intResult = 0;
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        intResult = (time - startTime).TotalSeconds;
        return intResult;
    }

    /// <summary>
    /// Set before the first request and never reset, so the open-game report runs at most once per
    /// manager instance, even when every attempt fails.
    /// </summary>
    private bool m_start_open_game_report = false;      // 只允许发一次

    /// <summary>
    /// Reports app start at most once, only on Android or iPhone and only when report_lantavex is
    /// on. Each attempt signs the MD5 of timestamp, GID, UAID, UWID and game key joined with no
    /// separators; timestamp 1000 with GID "2", UAID "13" and UWID "14" hashes "100021314" followed
    /// by the key. Up to 30 attempts run, with a 10-second wait after each failure, until the body
    /// equals "3000".
    /// </summary>
    public IEnumerator LantavexReportOpenGame()
    {
		if (channel_info.report_lantavex)
        {
            if (m_start_open_game_report)
                yield break;
            if (Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer)
                yield break;
            m_start_open_game_report = true;
            // On iPhone this value is sent as idfa, on other platforms as imei.
            string imei = DeviceInfoManager.Instance.GetIMEI();
            int retrytime = 0;
            // The post-increment test runs attempts numbered 1 through 30 in the log.
            while (retrytime++ < 30)
            {
                Debug.Log("LantavexReportOpenGame retrytime = " + retrytime);
                // The same truncated timestamp goes into both the signature and ts, so the server
                // can rebuild the signature.
                int utime = (int)DorneLix.Util.TimeHelper.ConvertDateTimeInt(DateTime.Now);
                StringBuilder sb1 = new StringBuilder();
                sb1.Append(utime);
                sb1.Append(LANTAVEX_GID);
                sb1.Append(LANTAVEX_UAID);
                sb1.Append(LANTAVEX_UWID);
                sb1.Append(LANTAVEX_GAME_KEY);
                String sign = GetLantaVexMD5(sb1.ToString());
                StringBuilder sb2 = new StringBuilder();
                sb2.Append(LANTAVEX_GAMEOPEN_URL);
                sb2.Append("sign=");
                sb2.Append(sign);
                sb2.Append("&gid=");
                sb2.Append(LANTAVEX_GID);
                sb2.Append("&uaid=");
                sb2.Append(LANTAVEX_UAID);
                sb2.Append("&uwid=");
                sb2.Append(LANTAVEX_UWID);
                // ip is sent with an empty value.
                sb2.Append("&ip=");
                sb2.Append("&mac=");
                sb2.Append(DeviceInfoManager.Instance.GetMacAddress());
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    sb2.Append("&idfa=");
                    sb2.Append(imei);
                }
                else
                {
                    sb2.Append("&imei=");
                    sb2.Append(imei);
                }

                sb2.Append("&ts=");
                sb2.Append(utime);
                Debug.Log(sb2.ToString());
                WWW www = new WWW(sb2.ToString());
                yield return www;
                if (www.error != null)
                {
                    Debug.Log(www.error);
                }
                else
                {
                    // Success requires an exact match of the whole body; any other text, like a
                    // transport error, leads to another attempt.
                    if (www.text == "3000")
                    {
                        Debug.Log("report open game success");
                        break;
                    }
                    else
                    {
                        Debug.Log("report open game fail: " + www.text);
                    }
                }
                // This wait also follows the 30th failure before the loop ends.
                yield return new WaitForSeconds(10.0f);
            }
        }
    }

    /// <summary>
    /// Reports a login with the same signing and retry scheme as the open-game report. It adds zone
    /// and user id to the signature and sid, uid, uname and types to the query. There is no
    /// run-once guard, so each start sends again, and loginRes must hold the session's zone_id,
    /// user_id and account first. Success is a body of exactly "2000".
    /// </summary>
    public IEnumerator LantavexReportLoginGame()
    {
		if (channel_info.report_lantavex)
        {
            if (Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer)
                yield break;

            string imei = DeviceInfoManager.Instance.GetIMEI();
            int retrytime = 0;
            while (retrytime++ < 30)
            {
                Debug.Log("LantavexReportLoginGame retrytime = " + retrytime);
                int utime = (int)DorneLix.Util.TimeHelper.ConvertDateTimeInt(DateTime.Now);
                StringBuilder sb1 = new StringBuilder();
                sb1.Append(utime);
                sb1.Append(LANTAVEX_GID);
                sb1.Append(LANTAVEX_UAID);
                sb1.Append(LANTAVEX_UWID);
                // Zone and user id are signed, but the account sent as uname is not.
                sb1.Append(this.loginRes.zone_id);
                sb1.Append(this.loginRes.user_id);
                sb1.Append(LANTAVEX_GAME_KEY);
                String sign = GetLantaVexMD5(sb1.ToString());
                StringBuilder sb2 = new StringBuilder();
                sb2.Append(LANTAVEX_GAMELOGIN_URL);
                sb2.Append("sign=");
                sb2.Append(sign);
                sb2.Append("&gid=");
                sb2.Append(LANTAVEX_GID);
                sb2.Append("&uaid=");
                sb2.Append(LANTAVEX_UAID);
                sb2.Append("&uwid=");
                sb2.Append(LANTAVEX_UWID);
                sb2.Append("&ip=");
                sb2.Append("&mac=");
                sb2.Append(DeviceInfoManager.Instance.GetMacAddress());
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    sb2.Append("&idfa=");
                    sb2.Append(imei);
                }
                else
                {
                    sb2.Append("&imei=");
                    sb2.Append(imei);
                }

                sb2.Append("&ts=");
                sb2.Append(utime);
                sb2.Append("&sid=");
                sb2.Append(this.loginRes.zone_id);
                sb2.Append("&uid=");
                sb2.Append(this.loginRes.user_id);
                sb2.Append("&uname=");
                sb2.Append(this.loginRes.account);
                sb2.Append("&types=");
                // types is 1 when the independent account system is in use and 2 otherwise.
                if (UseLantavexLogin)
                    sb2.Append("1");
                else
                    sb2.Append("2");
                Debug.Log(sb2.ToString());
                WWW www = new WWW(sb2.ToString());
                yield return www;
                if (www.error != null)
                {
                    Debug.Log(www.error);
                }
                else
                {
                    if (www.text == "2000")
                    {
                        Debug.Log("report login game success");
                        break;
                    }
                    else
                    {
                        Debug.Log("report login game fail: " + www.text);
                    }
                }
                yield return new WaitForSeconds(10.0f);
            }
        }
    }

    /// <summary>
    /// Reports role creation like the login report, adding the given roleID and the URL-encoded
    /// role_Name, neither of which enters the signature. Success is a body of exactly "1000", and
    /// role_Name must be set on loginRes beforehand.
    /// </summary>
    public IEnumerator LantavexReportCreateRole(string roleID)
    {
		if (channel_info.report_lantavex)
        {
            if (Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer)
                yield break;
            string imei = DeviceInfoManager.Instance.GetIMEI();
            int retrytime = 0;
            while (retrytime++ < 30)
            {
                Debug.Log("LantavexReportCreateRole retrytime = " + retrytime);
                int utime = (int)DorneLix.Util.TimeHelper.ConvertDateTimeInt(DateTime.Now);
                StringBuilder sb1 = new StringBuilder();
                sb1.Append(utime);
                sb1.Append(LANTAVEX_GID);
                sb1.Append(LANTAVEX_UAID);
                sb1.Append(LANTAVEX_UWID);
                sb1.Append(this.loginRes.zone_id);
                sb1.Append(this.loginRes.user_id);
                sb1.Append(LANTAVEX_GAME_KEY);
                String sign = GetLantaVexMD5(sb1.ToString());
                StringBuilder sb2 = new StringBuilder();
                sb2.Append(LANTAVEX_GAMEREG_URL);
                sb2.Append("sign=");
                sb2.Append(sign);
                sb2.Append("&gid=");
                sb2.Append(LANTAVEX_GID);
                sb2.Append("&uaid=");
                sb2.Append(LANTAVEX_UAID);
                sb2.Append("&uwid=");
                sb2.Append(LANTAVEX_UWID);
                sb2.Append("&ip=");
                sb2.Append("&mac=");
                sb2.Append(DeviceInfoManager.Instance.GetMacAddress());
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    sb2.Append("&idfa=");
                    sb2.Append(imei);
                }
                else
                {
                    sb2.Append("&imei=");
                    sb2.Append(imei);
                }
                sb2.Append("&ts=");
                sb2.Append(utime);
                sb2.Append("&sid=");
                sb2.Append(this.loginRes.zone_id);
                sb2.Append("&uid=");
                sb2.Append(this.loginRes.user_id);
                sb2.Append("&uname=");
                sb2.Append(this.loginRes.account);
                sb2.Append("&roleid=");
                sb2.Append(roleID);
                sb2.Append("&rolename=");
                // Role names may hold non-ASCII text, so they are percent-encoded byte by byte.
                sb2.Append(BaseSDKManager.UrlEncode(this.loginRes.role_Name));
                sb2.Append("&types=");
                if (UseLantavexLogin)
                    sb2.Append(1);
                else
                    sb2.Append(2);
                Debug.Log(sb2.ToString());
                WWW www = new WWW(sb2.ToString());
                yield return www;
                if (www.error != null)
                {
                    Debug.Log(www.error);
                }
                else
                {
                    if (www.text == "1000")
                    {
                        Debug.Log("report reg game success");
                        break;
                    }
                    else
                    {
                        Debug.Log("report reg game fail: " + www.text);
                    }
                }
                yield return new WaitForSeconds(10.0f);
            }
        }
    }

    /// <summary>
    /// Login steps reported through LantavexPlayerPoint. The numbers are not known; they follow
    /// the start-up steps 2 to 6 that InitGame reports.
    /// </summary>
    public enum TPPoint
    {
        LOGIN_START = 7,
        GSLOGIN_START = 8,
        CREATE_ROLE_END = 9,
    }

    /// <summary>
    /// Sends each player-point step at most once: within this instance through point_report_status,
    /// and across runs through the step file. A step is recorded in memory before any request, so
    /// if all 30 attempts fail it is not retried until a new instance runs. A reply with ret 0
    /// appends the step to the file, ret 20025 stops without recording, and any other value retries
    /// after 10 seconds.
    /// </summary>
    public IEnumerator LantavexPlayerPoint(int step)
    {
		if (channel_info.report_playerpoint)
		{
            if (point_report_status.Contains(step))
                yield break;
            point_report_status.Add(step);
			string imei = DeviceInfoManager.Instance.GetIMEI();
            try
            {
                if (File.Exists(PlayerPointStepFile))
                {
                    string curStepStr = File.ReadAllText(PlayerPointStepFile);
                    // Brackets keep steps distinct in the substring test: with the file holding
                    // "[17]", step 1 searches for "[1]" and finds no match.
                    if(curStepStr.Contains("["+step+"]"))
                        yield break;
                }
            }
            catch (System.Exception e)
            {
                Debug.LogException(e);
                yield break;
            }
			int retrytime=0;
			while (retrytime++ < 30)
			{
                // string.Format receives an already concatenated string with no placeholders.
                Debug.Log(string.Format("LantavexPlayerPoint step =" + step + " retrytime =" + retrytime));
				StringBuilder sb2=new StringBuilder();
				sb2.Append("http://api.stats.example/openapi.php?mod=logininfo&op=loginRecord&key=YOUR_API_KEY&cmd=105005&randnum=253212&");
				sb2.Append("step=");
				sb2.Append(step);
				sb2.Append("&pf=");
                // pf carries the cached sub channel number from GetSubChannelNo.
                sb2.Append(GetSubChannelNo());
				sb2.Append("&device=");
                sb2.Append(imei);
				sb2.Append("&time=");
                // Unlike in the Lantavex reports, this timestamp is appended as returned, without
                // an int cast.
                sb2.Append(DorneLix.Util.TimeHelper.ConvertDateTimeInt(System.DateTime.Now));
                sb2.Append("&devicemodel=");
                sb2.Append(UrlEncode(DeviceInfoManager.Instance.GetPhoneVersion()));
				Debug.Log (sb2.ToString());
				WWW www=new WWW(sb2.ToString());
				yield return www;
				if (www.error != null)
				{
                    Debug.LogError(www.error);
				}
				else
                {
                    // The body is expected to be a JSON object with an integer ret and a string
                    // msg.
                    MyJson.JsonNode_Object jno = MyJson.Parse(www.text) as MyJson.JsonNode_Object;
                    Debug.Log(string.Format("[LantavexPlayerPoint]ret json={0}",www.text));
                    int ret = jno["ret"].AsInt();
					string msg = jno["msg"].AsString ();
					if (ret == 0)
					{
                        Debug.Log( string.Format("[LantavexPlayerPoint]step={0}, ret={1}, msg={2}",step,ret, msg));
						try
						{
                            // Appending builds the file up over runs, for example "[2][3][7]". A
                            // write failure is only logged, and the step still counts as sent for
                            // this instance.
                            File.AppendAllText(PlayerPointStepFile, "[" + step.ToString() + "]");
                            Debug.Log(string.Format("[LantavexPlayerPoint]append step={0} 2 file", step));
                            // Called after each write to the persistent folder, as MarkDemoBattle
                            // also does.
                            DeviceInfoManager.Instance.ExcludeFilesFromiCloud();
						}
						catch (System.Exception e)
						{
							Debug.LogException(e);
						}
						yield break;
					}
					else if (ret == 20025)
					{
                        Debug.LogWarning(string.Format("[LantavexPlayerPoint]step={0}, ret={1}, msg={2}",step,ret, msg));
						yield break;
					}
                    else
                    {
                        Debug.LogError(string.Format("[LantavexPlayerPoint]step={0}, ret={1}, msg={2}",step,ret, msg));
                    }
				}
				yield return new WaitForSeconds(10.0f);
			}
            // After every attempt has failed, retrytime reads 31, since the final failed test also
            // increments it.
            Debug.LogError(string.Format("[LantavexPlayerPoint]step={0}, retrytime={1}", step, retrytime));
        }
    }

	public void SetLogOutDelegate(OnLogOutDel logoutDEL)
	{
		m_onLogoutDelegate = logoutDEL;
	}

    /// <summary>
    /// Starts the registered logout routine on this object and does nothing when none is
    /// registered; login_auto defaults to true.
    /// </summary>
    public void LogOutToWaitLoading(bool login_auto = true)
    {
        if (m_logoutCorotine != null)
        {
			this.StartCoroutine(m_logoutCorotine(login_auto));
        }
    }

    /// <summary>
    /// A non-empty message is logged as an error before the logout callback runs; null and empty
    /// both skip the log.
    /// </summary>
    public void OnLogoutNotify(string msg)
    {
        if (msg != null && msg != string.Empty)
        {
            Debug.LogError(msg);
        }
        if (m_onLogoutDelegate != null)
        {
            m_onLogoutDelegate();
        }
    }

    ///////////////////////////////////////////////////////////////////////////
    public void ResetReceipt(string cp_order)
    {
        // Remove returns false for an unknown order id, which only produces a warning.
        if (!ordercpid_receipt_map.Remove(cp_order))
        {
            Debug.LogWarning("have no receipt = " + cp_order);
        }
    }

    public void WebViewLogin(string url)
    {
        DeviceInfoManager.Instance.WebViewRequest(url);
    }

    public void SendEmail(string url, string title, string text)
    {
        DeviceInfoManager.Instance.SendEmail(url, title, text);
    }
    #region GM
    /// <summary>
    /// Percent-encodes every UTF-8 byte as lowercase hex, plain letters included: "A" becomes
    /// "%41", and "é" (bytes C3 A9) becomes "%c3%a9".
    /// </summary>
    public static String UrlEncode(String str)
    {
        StringBuilder builder = new StringBuilder();
        byte[] bytes = Encoding.UTF8.GetBytes(str);
        for (int i = 0; i < bytes.Length; i++)
        {
            builder.Append("%" + Convert.ToString(bytes[i], 16));
        }
        return builder.ToString();
    }

    /// <summary>
    /// Opens the GM page for the current player. uid is the account, or user_pwd when the account
    /// is empty, and uuid is loginRes.guid, which RegisterPush sets. The signature is the MD5 of
    /// uname, uid, uuid, sid and utime, then cid unless cid is "1", then the GM key. On Android the
    /// values go to DeviceInfoManager.GMRequest, where sid and cid must parse as ints; elsewhere
    /// the signed URL opens in a web view.
    /// </summary>
    public void GMSystem(string playerName, string utime, string pay="0")
    {
        string uname = playerName;
        string uid = loginRes.account;
        if (uid == string.Empty)
            uid = loginRes.user_pwd;
        string uuid = this.loginRes.guid;
        string sid = this.loginRes.zone_id;
        string cid = this.LANTAVEX_UAID;
        string sign = string.Empty;

        StringBuilder sb1 = new StringBuilder();
        sb1.Append(uname);
        sb1.Append(uid);
        sb1.Append(uuid);
        sb1.Append(sid);
        sb1.Append(utime);
        // cid comes from LANTAVEX_UAID, so the signature input depends on the loaded config.
        if(cid != "1")
            sb1.Append(cid);
        sb1.Append(LANTAVEX_GM_KEY);

        sign = GetLantaVexMD5(sb1.ToString());

        StringBuilder sb2 = new StringBuilder();
        sb2.Append(LANTAVEX_GM_URL);
        sb2.Append("uname=");
        string uname_utf8_utf_8 = UrlEncode(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(uname)));
        sb2.Append(uname_utf8_utf_8);
        sb2.Append("&sign=");
        sb2.Append(sign);
        sb2.Append("&sid=");
        sb2.Append(sid);
        sb2.Append("&time=");
        sb2.Append(utime);
        // In the query, uid carries guid and openid carries the account-derived uid, the reverse
        // of the local variable names.
        sb2.Append("&uid=");
        sb2.Append(uuid);
        sb2.Append("&openid=");
        sb2.Append(uid);
        sb2.Append("&ac=");
        sb2.Append("1");
        sb2.Append("&cid=");
        sb2.Append(cid);
        sb2.Append("&pay=");
        sb2.Append(pay);
        Debug.Log(sb2.ToString());
        // The Android branch passes the fields directly, so the built URL is only logged there.
        if (Application.platform == RuntimePlatform.Android)
        {
            DeviceInfoManager.Instance.GMRequest(uname, 109, int.Parse(sid), utime, uuid, uid, int.Parse(cid), LANTAVEX_GM_KEY);
        }
        else
        {
            DeviceInfoManager.Instance.WebViewRequest(sb2.ToString());
        }
    }
    #endregion
    #region PUSH

    public delegate void GMCallBack(MyJson.JsonNode_Object jno);
    public delegate void LantaVexCallBack(MyJson.JsonNode_Object jno);
    /// <summary>
    /// Stores the push account as loginRes.guid before registering; this is the uuid that GMSystem
    /// later signs and sends.
    /// </summary>
    public bool RegisterPush(string account,DialogManager.onRegisterResult orr)
    {
        loginRes.guid = account;
        return DialogManager.Instance.RegisterPush(account, orr);
    }

    public void SetupPushNotification()
    {
        DialogManager.Instance.SetupPushNotification();
    }

    public void SetPushTag(string tagname)
    {
        DialogManager.Instance.SetPushTag(tagname);
    }

    public void DeletePushTag(string tagname)
    {
        DialogManager.Instance.DeletePushTag(tagname);
    }

    public void SetDengtaUserId(string userId)
    {
        DialogManager.Instance.SetDengtaUserId(userId);
    }
    #endregion PUSH

    /// <summary>
    /// Returns the MD5 of the input's UTF-8 bytes as 32 lowercase hex digits. BitConverter yields
    /// dashed pairs such as "9E-0A", and removing the dashes and lowercasing gives "9e0a".
    /// </summary>
    public static string GetLantaVexMD5(string input)
    {
        byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(input);
        using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
        {
            byte[] hash = md5.ComputeHash(inputBytes);
            input = BitConverter.ToString(hash);
            input = input.Replace("-", String.Empty).ToLower();
            return input;
        }
    }

    // 是否需要demobattle
    public bool NeedDemoBattle()
    {
        // True until MarkDemoBattle(true) creates the marker file; the file's content is never
        // read.
        return !File.Exists(FirstOpenGameFile);
    }

    /// <summary>
    /// true writes the marker and then calls ExcludeFilesFromiCloud; false deletes the marker if
    /// present. Any file error is logged and swallowed, so callers cannot tell whether marking
    /// failed.
    /// </summary>
    public void MarkDemoBattle(bool value = true)
    {
        try
        {
            if (value)
            {
                File.WriteAllText(FirstOpenGameFile, "1");
                DeviceInfoManager.Instance.ExcludeFilesFromiCloud();
            }
            else if (File.Exists(FirstOpenGameFile))
                File.Delete(FirstOpenGameFile);
        }
        catch (System.Exception e)
        {
            Debug.LogException(e);
        }
    }

    /// <summary>
    /// 游客转正名牌
    /// </summary>
    public virtual void TouristBeRegular(OnTouristBeRegular del)
    {
    }

    /// <summary>
    /// False by default; subclasses may override it.
    /// </summary>
    public virtual bool allowAjustSdk
    {
        get { return false; }
    }
};
