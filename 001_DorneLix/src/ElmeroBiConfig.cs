/*
 * Maps each MotionID to the event name sent as a BI event, and holds a one-entry channel
 * dictionary built when the class is first initialized. GetMotionID is the lookup that
 * SendDemoBattleMotion uses before handing a description parameter to SDKManager.
 */
namespace DorneLix
{
    public static class ElmeroBiConfig
    {
        public enum MotionID
        {
            //UISystem
            LAUNCH = 0,
            INSTALLSTART,
            INSTALLFINISH,
            LOADSTART,
            LOADFINISH,
            DISPLAYACCOUNTSCENE,
            CREATEACCOUNT,
            DISPLAYUSERSCENE,
            CREATEROLE,
            LOGIN,
            DISPLAYMAINSCENE,
            STARTUSERGUIDE,        //新手引导
            ENDUSERGUIDE,
            GETITEM,               //获得物品
            DEMOBATTLE,             //打过第几波了
            NOTICE                 //the announcement is opened from the login panel
        };

        /// <summary>
        /// Every MotionID member has exactly one entry here, so a new member needs a matching entry
        /// or GetMotionID returns an empty name for it.
        /// </summary>
        static System.Collections.Generic.Dictionary<MotionID, string> mCollections = new System.Collections.Generic.Dictionary<MotionID, string>
        {
            {MotionID.LAUNCH, "Launch"},
            {MotionID.INSTALLSTART, "InstallStart"},
            {MotionID.INSTALLFINISH, "InstallFinish"},
            {MotionID.LOADSTART, "LoadStart"},
            {MotionID.LOADFINISH, "LoadFinish"},
            {MotionID.DISPLAYACCOUNTSCENE, "DisplayAccountScene"},
            {MotionID.CREATEACCOUNT, "CreateAccount"},
            {MotionID.DISPLAYUSERSCENE, "DisplayUserScene"},
            {MotionID.CREATEROLE, "CreateRole"},
            {MotionID.LOGIN, "Login"},
            {MotionID.DISPLAYMAINSCENE, "DisplayMainScene"},           
            {MotionID.STARTUSERGUIDE, "StartUserGuide"},            //新手引导
            {MotionID.ENDUSERGUIDE, "EndUserGuide"},
            {MotionID.GETITEM, "GetItem"},               //获得物品
            {MotionID.DEMOBATTLE, "DemoBattle"},             //打过第几波了
            {MotionID.NOTICE, "Notice"}
        };

        /// <summary>
        /// Static initializers run in textual order, so this must stay above channelPoint; moved
        /// below it, the key would still be null and the dictionary initializer would throw during
        /// type initialization.
        /// </summary>
        public static string strChannel = "channel";
        /// <summary>
        /// 添加渠道信息
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> channelPoint =
            new System.Collections.Generic.Dictionary<string, string>
            {
                {strChannel, ConfigManager.Instance.GetChannelNameStr()}
            };

        public static string GetMotionID(MotionID motionType)
        {
            string strmtype = string.Empty;
            // A value missing from the map, such as an integer cast to MotionID, yields an empty
            // string instead of throwing.
            if (!mCollections.TryGetValue(motionType, out strmtype)) return string.Empty;
            return strmtype;
        }

        public static void SendDemoBattleMotion(int point)
        {
            //打过第几波了
            System.Collections.Generic.Dictionary<string,string> param =
                new System.Collections.Generic.Dictionary<string, string>();
            // For point 3 the parameter reads "animation point:3" and is sent under the name
            // "DemoBattle".
            param.Add("description", string.Format("animation point:{0}", point));              
            SDKManager.Instance.SendBiEvent(GetMotionID(MotionID.DEMOBATTLE), param);

        }
    }
}
