using UnityEngine;


/// <summary>
/// Device info manager.
/// 
/// All API of this class has implemented on case by case basis.
/// </summary>
public class DeviceInfoManager : MonoBehaviour
{

	private static DeviceInfoManager _instance;

	/// <summary>
	/// Finds an existing component or creates a host GameObject, then keeps it alive across scene
	/// loads so later calls reach the same instance.
	/// </summary>
	public static DeviceInfoManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = (DeviceInfoManager)FindObjectOfType(typeof(DeviceInfoManager));

				if( _instance == null ){
					GameObject go = new GameObject( "DeviceInfoManager" );
					_instance = go.AddComponent<DeviceInfoManager>();
				}
				DontDestroyOnLoad(_instance.gameObject);
			}
			
			return _instance;
		}
	}

	/// <summary>
	/// The first instance to wake becomes the singleton; any later copy destroys its own GameObject
	/// so only one receiver stays alive.
	/// </summary>
	void Awake()
	{
		if(_instance == null)
		{
			//如果_instance不存在，则把自己赋值给他
			_instance = this;
			DontDestroyOnLoad(this);
		}
		else
		{
			//如果不是唯一的，销毁它
			if(this != _instance){
				DestroyObject(gameObject);
			}
		}
	}

	void OnDestroy()
	{
	}

	public string photoName = "accountphoto";

	/// <summary>
	/// Init this instance. This method will be called start of App (after splash screen).
	/// </summary>
	public void Init ()
	{
		// Each call opens its own Java class handle and disposes it on exit; the Java class name
		// must match the Android plugin in every method.
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			_ajc.CallStatic("Init");
		}
		
		// 资源打包后产生了临时的资源文件如：ngui_cache.bytes等，以下需处理资源散列文件
		this.ExcludeFilesFromiCloud ();
	}
	
	
	/// <summary>
	/// 资源打包后产生了临时的资源文件如：ngui_cache.bytes等，以下需处理资源散列文件
	/// </summary>
	public void ExcludeFilesFromiCloud ()
	{
	}
	
	/// <summary>
	/// Gets the Mac address.
	/// </summary>
	/// <returns>The Mac address.</returns>
	public string GetMacAddress ()
	{
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			return _ajc.CallStatic<string>("GetMacAddress");
		}
	}
	
	/// <summary>
	/// Gets the I M E.
	/// </summary>
	/// <returns>The I M E.</returns>
	public string GetIMEI ()
	{
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			return _ajc.CallStatic<string>("GetIMEI");
		}
	}
	
	/// <summary>
	/// Gets the name of the network.
	/// </summary>
	/// <returns>The network name.</returns>
	public string GetNetworkName ()
	{
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			return _ajc.CallStatic<string>("GetNetworkName");
		}
	}
	
	/// <summary>
	/// Gets the O s version.
	/// </summary>
	/// <returns>The O s version.</returns>
	public string GetOSVersion ()
	{
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			return _ajc.CallStatic<string>("GetOSVersion");
		}
	}
	
	/// <summary>
	/// Gets the Phone version.
	/// </summary>
	/// <returns>The Phone version.</returns>
	public string GetPhoneVersion ()
	{
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			return _ajc.CallStatic<string>("GetPhoneVersion");
		}
	}
	
	/// <summary>
	/// Gets the name of the package.
	/// android.content.pm.PackageManager.*
	/// </summary>
	/// <returns>The package name.</returns>
	public string GetPackageName ()
	{
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			return _ajc.CallStatic<string>("GetPackageName");
		}
	}
	
	public double GetUsedMem()
	{
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			// The Java value is divided by 1024 before returning, e.g. 2048 becomes 2.
			return _ajc.CallStatic<double>("GetMem")/1024;
		}
	}
	/// <summary>
	/// Gets the device token.
	/// </summary>
	/// <returns>The device token.</returns>
	public string GetDeviceToken () 
	{	
		string token = null;
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			token = _ajc.CallStatic<string>("GetDeviceToken");
		}
		Debug.Log("token = "+token);
		// Only on Android and iPhone is a short token normalised; other platforms return the raw
		// value, which may be null.
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
			// Null, empty or fewer than 10 characters counts as no token and is returned as an
			// empty string.
			if(token == null || token == string.Empty || token.Length < 10)
			{
				// "0" is logged as a warning rather than an error.
				if(token == "0")// for old push server
				{
					Debug.LogWarning("DeviceToken is null!" + token);
				}
				else
				{
					Debug.LogError("DeviceToken is null!" + token);
				}
				token = string.Empty;
			}
		}
		return token;
	}


	/// <summary>
	/// webview
	/// </summary>
	public void WebViewRequest(string url){
	}

	/// <summary>
	/// Calls the web model.
	/// </summary>
	public void GMRequest(string uname, int gid, 
	                      int sid, string time, string uid, string openid, int cid, string key)
	{
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			Debug.Log("GMRequest");
			_ajc.CallStatic("GMRequest",uname,gid,sid,time,uid,openid,cid,key);
		}
	}

	public void SendEmail(string url,string title,string text)
	{
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			Debug.Log("android : SendEmail()");
			_ajc.CallStatic("sendEmailRequest",url,title,text);
		}
	}


	/// <summary>
	/// Calls the pre save photo.
	/// </summary>
	public void PreSavePhoto ()
	{
		using (new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			Debug.Log("PreSavePhoto");
			// Unity writes the screenshot at the end of the frame, so SavePhoto should run in a
			// later frame to find the file at persistentDataPath plus photoName.
			UnityEngine.Application.CaptureScreenshot(photoName);
		}
	}
	/// <summary>
	/// Calls the save photo.
	/// </summary>
	/// <param name="delSavePhoto">Del save photo.</param>
	public void SavePhoto (DelSavePhoto delSavePhoto = null)
	{  
		// Only the latest callback is kept; a second call replaces the first.
		delSavePhotoFunc = delSavePhoto;
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			string photoPath = Application.persistentDataPath + "/" + photoName;
			Debug.Log("SavePhoto");
			_ajc.CallStatic("SavePhoto",photoPath,photoName);
		}
	}
	//加入保存图片的回调函数
	public delegate void DelSavePhoto(string msg);
	public DelSavePhoto delSavePhotoFunc;
	public void OnSavePhotoResult(string msg){
		if(delSavePhotoFunc == null)
			return;
		
		delSavePhotoFunc("Android didn't implemented save photo reuslt yet!");
	}
	
	public int GetSubChannelNo(){
		int subChannel =  SDKManager.Instance.GetChannelNum();
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			subChannel = _ajc.CallStatic<int>("GetSubChannelNo");
		}
		return subChannel;
	}
	
	
	public void FirstPlayerPointError (string err)
	{
		Debug.LogError ("FirstPlayerPointError:" + err);
	}
	
	public void NativeError (string err)
	{
		Debug.LogError ("NativeError:" + err);
	}

	public void SetIsSelectCharacter(bool selected)
	{
	}

		/// <summary>
		/// 监听键盘大小改变：手机键盘改变时回调此函数，参数为键盘的底部高度
		/// </summary>
		/// 
		public delegate void OnKeyBoardRectChange(float width, float height);  
	/// <summary>
	/// Single listener: registering replaces any earlier delegate.
	/// </summary>
	public OnKeyBoardRectChange m_KBChange;

	public void RegisterKBChange(OnKeyBoardRectChange del)
	{
		m_KBChange = del;
	}

	public void UnRegisterKBChange()
	{
		m_KBChange = null;
	}

	private float m_kbWidth;
	private float m_kbHeight;

	/// <summary>
	/// Sets the width of the key board rect
	/// </summary>
	/// <param name="width">Width.</param>
	public void SetKeyBoardRectWidth(string width)
	{
		// Parses with the current culture and throws on null or badly formatted text; the width is
		// only stored, so it must arrive before the height.
		m_kbWidth = float.Parse(width);
	}

	/// <summary>
	/// Sets the height of the key board rect
	/// </summary>
	/// <param name="height">Height.</param>
	public void SetKeyBoardRectHeight(string height)
	{
		m_kbHeight = float.Parse(height);
		// Only the height update fires the callback, pairing it with the last width received.
		if(m_KBChange != null)
		{
			m_KBChange(m_kbWidth, m_kbHeight);
		}
	}

	/// <summary>
	/// 监听IOS7小票验证：仅IOS7支持
	/// </summary>
	/// <param name="enable">Enable.</param>
	public void EnableIOS7ReceiptReceiver(bool enable)
	{}

	public void OpenFile(string filename)
	{
		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			Debug.Log("OpenFile: " + filename);
			_ajc.CallStatic("OpenFile", filename);
		}
	}

	public string GetMaxCPUFreq()
	{
		string str = "0";

		using (AndroidJavaClass _ajc = new AndroidJavaClass("com.dornelix.demo.DeviceInfoManager"))
		{
			str = _ajc.CallStatic<string>("getMaxCpuFreq");
			Debug.Log("getMaxCpuFreq = "+str);

			return str;
		}
	}
}
