/*
 * Runs the startup resource update as a chain of coroutines. It fetches server login info,
 * resolves a login domain, checks a resource lock, compares local and remote version files, builds
 * a download list from the remote manifest, downloads and checks the files, then writes the new
 * manifest and version locally. Every stage ends in UpdateFinish, which stores a result and sets
 * the step to Finish. The Update coroutine sees that step change on a later frame, and
 * ProcFinishStatus turns the result into a popup or, for NoNeedUpdateRes, into cleanup and
 * Success. Popup buttons restart later stages, so progress lives in shared step and result fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using DorneLix.Util;
using UnityEngine;
using DorneLix.Evteno;
using DorneLix.Locale;
using DorneLix.Network;

namespace DorneLix.Init
{
    public class UpdateRes
    {
        private string m_resFormat = "{0}/{1}";

        private string m_resServerUrl = string.Empty;
        private string m_remoteDataPath;
        /// <summary>
        /// Root folder that queued downloads are written to; each queued manifest key is appended
        /// to it to form the destination path.
        /// </summary>
        private string m_cacheDataPath = DorneLix.Util.ResOper.ResCachePath + "/" + DorneLix.Util.ResOper.DownloadDataFolder;


        /// <summary>
        /// Static, so the parsed login info outlives this instance. It is set to null whenever the
        /// server info download fails, and WWWResourceUpdate tests for that null.
        /// </summary>
        public static ResOper.ServerLoginInfo server_login_info = null;
        /// <summary>
        /// Set true by WWWResourceUpdate and never cleared here. It only gates the work done inside
        /// Update.
        /// </summary>
        private bool m_isUpdating = false;

        /// <summary>
        /// Update compares these two steps to act once per step change. Most stages write
        /// m_curUpdateStep, and Update copies it into m_lastUpateStep after handling it.
        /// </summary>
        private ResOper.UpdateStep m_lastUpateStep = ResOper.UpdateStep.Start;
        private ResOper.UpdateStep m_curUpdateStep = ResOper.UpdateStep.Start;
        /// <summary>
        /// The outcome chosen by the last UpdateFinish call. WWWResourceUpdate polls it until it
        /// becomes Success, and ProcFinishStatus switches on it.
        /// </summary>
        private ResOper.UpdateResult m_curUpdateResult;

        private ResOper.VersionInfo m_remoteVersion = null;
        private ResOper.VersionInfo m_curVer = null;

        /// <summary>
        /// Remote manifest entries keyed by a path relative to the data folder. CalcDownloadSize
        /// fills it and CalcDownloadInfo reads it.
        /// </summary>
        private Dictionary<string, ResOper.FileInfo> m_dicRemoteFiles = new Dictionary<string, DorneLix.Util.ResOper.FileInfo>();
        /// <summary>
        /// Manifest keys queued for download. YieldDownloadResFiles later checks each of them on
        /// disk.
        /// </summary>
        private List<string> m_listUpdateFiles = new List<string>();
        private List<string> m_listUpdateErrorFiles = new List<string>();

        /// <summary>
        /// These three lists are parallel: index i of the URL, destination and length lists
        /// describes the same file. They are filled together in CalcDownloadInfo and handed as a
        /// set to DownloadFileGroup.
        /// </summary>
        private List<string> m_listDownloadFiles = new List<string>();
        private List<string> m_listDownloadFileUrls = new List<string>();
        private List<long> m_listDownloadFileLengths = new List<long>();

        private ResOper.ResLockInfo lock_info = null;

        /// <summary>
        /// The active download group. WWWResourceUpdate stops it before starting over, and Update
        /// reads its downloaded and total byte counts.
        /// </summary>
        private DownloadManager.DownloadFileGroup m_dataFileDownloader = null;

        /// <summary>
        /// Set when local and remote versions are equal. CopyResToDataPath then finishes without
        /// overwriting the local manifest and version file.
        /// </summary>
        private bool m_ignore_copy_ver_mani = false;
        private bool m_check_local_md5_result = false;

        private int m_cur_update_cnt = -1;

        private int get_res_lock_state = 0;
        private string m_current_file = string.Empty;
        /// <summary>
        /// Updated by DownloadResStepCallback and read by Update for the progress bar. Starts at -1
        /// until the first callback arrives.
        /// </summary>
        private int m_total = -1;
        private int m_current_cnt = -1;

        private int select_server_id = -1;

        private DorneLix.Util.ResOper.BuildConfig build_config
        {
            get { return InitGame.Instance.build_config; }
        }

        /// <summary>
        /// Manifest entries for files embedded in the package, taken from ManifestManager.
        /// CalcDownloadInfo uses them to skip files whose embedded copy already matches the remote
        /// md5.
        /// </summary>
        private Dictionary<string, DorneLix.Util.ResOper.FileInfo> dicEmbedUpdateInfoFiles
        {
            get { return ManifestManager.Instance.dicEmbedUpdateInfoFiles; }
        }

        public HttpDownloader http_down = null;
        private DownloadBase.eDownloadState m_apk_download_state;
        /// <summary>
        /// Sum of the sizes of every queued file, in bytes. It is shown in the update confirmation
        /// popups and becomes the download group's total.
        /// </summary>
        private long m_down_total_size = 0;


        /// <summary>
        /// Entry point of the update. It reports the start, then runs WWWResourceUpdate to
        /// completion, but only while the scene is InitGame and the last result is not
        /// NoNeedUpdateRes.
        /// </summary>
        public IEnumerator WWWResourceLoad()
        {
            InitGame.Info(Text.init_game_select_svr);
            //记录启动流程号
            SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(200));


            global::SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.INSTALLSTART), ElmeroBiConfig.channelPoint);
            if (GlobalVars.Instance.sceneState == eSceneState.kInitGame && m_curUpdateResult != ResOper.UpdateResult.NoNeedUpdateRes)
            {
                yield return InitGame.Instance.StartCoroutine(WWWResourceUpdate());
            }
        }

        /// <summary>
        /// Downloads and parses the login info file for the given id into the static
        /// server_login_info. On any download failure it leaves the field null, which the caller
        /// treats as a network error.
        /// </summary>
        private IEnumerator ReadServerLoginInfo(string res_server_id)
        {
            GameEvent.Fire(GameEvent.EventCatagory.InitGame, Text.init_game_read_svr_info, "ReadServerLoginInfo");
            // The path is the configured server's res_root plus "/Servers/<id>.info". Backslashes
            // are turned into forward slashes so the string works as a URL.
            string servers_file = build_config.res_servers[build_config.res_server_id].res_root + "/Servers/" + res_server_id + ".info";
            servers_file = servers_file.Replace('\\', '/');

            Caching.CleanCache();
            WWWHelperState ret = WWWHelperState.Finish;
            byte[] data = null;

            // The completion callback copies the result and bytes into locals and hides the
            // slow-network notice. The timeout callback shows that notice. This same pattern is
            // repeated for every fetch in this class.
            yield return InitGame.Instance.StartCoroutine(WWWHelper.Download(servers_file, (ret1, data1) => { ret = ret1; data = data1; HideDownloadTimeout(); }
                , (float progress) => { GameEvent.Fire(GameEvent.EventCatagory.InitGameProgress, progress); }
                , () => { ShowDownloadTimeout(); return false; } ));

            if (ret != WWWHelperState.Finish)
            {
                InitGame.Warn("server res id file not exist: " + servers_file + " error: " + ret);
                server_login_info = null;
                yield break;
            }
            SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(201));

            server_login_info = ResOper.ReadServerLoginInfo(data);

            yield return null;
        }

        /// <summary>
        /// Resets state for a fresh run, applies the server settings, then starts the lock check.
        /// It is also what the retry button reruns. After starting that chain it waits for Success,
        /// so any other final result keeps it suspended until a popup choice restarts something.
        /// </summary>
        private IEnumerator WWWResourceUpdate()
        {
            GlobalVars.Instance.initState = eInitState.kUpdatingRes;

            m_isUpdating = true;
            m_remoteVersion = null;
            // Stops a group left running by an earlier attempt, so that two groups never write the
            // same files.
            if (m_dataFileDownloader != null)
            {
                m_dataFileDownloader.Stop();
            }
            m_dataFileDownloader = null;
            m_remoteDataPath = string.Empty;

            if (build_config.res_server_id == String.Empty)
            {
                InitGame.Error("config res server id is empty");
                UpdateFinish(ResOper.UpdateResult.Default);
                yield return null;
            }
            else
            {
                yield return InitGame.Instance.StartCoroutine(ReadServerLoginInfo(build_config.res_server_id));
                if (server_login_info == null)
                {
                    InitGame.Warn("config res login info error");
                    UpdateFinish(ResOper.UpdateResult.NetWorkError);
                    yield return null;
                }
                else
                {
                    if (server_login_info.enable_ad == true)
                    {
                        ADManager.Instance.OnLoadBanner("0");
                    }

                    DeviceInfoManager.Instance.EnableIOS7ReceiptReceiver(server_login_info.iap_use_ios7);

                    // The platform name picks the resource server. Any value other than "Android"
                    // uses the iOS URL. Downloaded data lives under DownloadDataFolder on that
                    // server.
                    m_resServerUrl = (MainRoot.Instance.PlatFormName == "Android") ?  server_login_info.android_res_url :  server_login_info.ios_res_url;
                    m_remoteDataPath = m_resServerUrl + "/" + ResOper.DownloadDataFolder;
                    ManifestManager.Instance.ResServerUrl = m_resServerUrl;
                    DownloadManager.Instance.ResServerUrl = m_resServerUrl;

                    DownloadManager.Instance.SetBackDownloadSpeed(server_login_info.back_speed_limit);
                    DownloadManager.Instance.EnableBackDownloading(server_login_info.enable_back_download);
                    DownloadManager.Instance.Init(MainRoot.Instance);

                    // check dns list
                    string login_ip = string.Empty;
                    int login_port = 0;
                    bool dns_success = false;
                    // Domains are tried in order. The port taken is the one at the same index as
                    // the first domain that resolves, so login_ports must be at least as long as
                    // login_domains.
                    for (int i = 0; i < server_login_info.login_domains.Count; i++)
                    {
                        if (NetworkManager.CheckDomainDns(server_login_info.login_domains[i], ref login_ip))
                        {
                            dns_success = true;
                            login_port = server_login_info.login_ports[i];
                            break;
                        }
                    }

                    if (!dns_success)
                    {
                        UpdateFinish(ResOper.UpdateResult.NetWorkError);
                        yield return null;
                    }
                    else
                    {
                        LoginState.loginIp = login_ip;
                        LoginState.loginPort = login_port;

                        // These two flags bypass the version check. Each one reports a result
                        // whose popup lets the player continue with the current resources.
                        if (GlobalVars.Instance.ExtractResources == false)
                        {
                            UpdateFinish(ResOper.UpdateResult.DisableExtractRes);
                            yield return null;
                        }
                        else if (GlobalVars.Instance.DisableCheckVersion == true)
                        {
                            UpdateFinish(ResOper.UpdateResult.DisableupdateRes);
                            yield return null;
                        }
                        else
                        {
                            m_curUpdateStep = ResOper.UpdateStep.GetResLock;
                            // GetResLock starts GetResVersion without waiting for it, so this
                            // yield returns as soon as the lock check is done. The rest of the
                            // chain runs in other coroutines.
                            yield return InitGame.Instance.StartCoroutine(GetResLock());
                        }
                    }
                }
            }

            // Success is only set by CleanCacheFiles, which runs after a NoNeedUpdateRes result.
            // Every other path keeps this loop waiting.
            while (m_curUpdateResult != ResOper.UpdateResult.Success)
            {
                yield return null;
            }

            // Runs only after the update has settled. A failure here throws InitException, which
            // aborts initialisation instead of showing a popup.
            if (!ManifestManager.Instance.Init(null))
            {
                throw new InitException(DorneLix.Locale.Text.init_game_update_failed);
            }
            DownloadManager.Instance.AddBackGroundDownloadFiles(ManifestManager.Instance.GetAllOptionalResFiles());

            DeleteTmpAPK();

            GC.Collect();
        }

        /// <summary>
        /// Runs forever, once per frame. On the frame after a step change it handles Finish, and
        /// while downloading it publishes the size text and file-count progress.
        /// </summary>
        public IEnumerator Update()
        {
            while (true)
            {
                if (m_isUpdating == true)
                {
                    if (m_curUpdateStep != m_lastUpateStep)
                    {
                        // enter here
                        switch (m_curUpdateStep)
                        {
                            case ResOper.UpdateStep.Finish:
                                ProcFinishStatus();
                                break;
                        }

                        // Recorded after the switch, so a step set inside ProcFinishStatus counts
                        // as already handled. For example, the Finish that CleanCacheFiles sets
                        // does not trigger a second popup.
                        m_lastUpateStep = m_curUpdateStep;
                    }

                    if (m_lastUpateStep == ResOper.UpdateStep.DownloadResFiles)
                    {
                        string download_file = null;
                        download_file = m_current_file;
                        download_file = download_file.Substring(download_file.LastIndexOf("/") + 1, download_file.Length - download_file.LastIndexOf("/") - 1);

                        // Both sizes are forced to KB, so 5,000,000 bytes shows as
                        // (5,000,000+1023)/1024 = 4883KB rather than MB.
                        string texttips = string.Format(Text.s_UpdatingResourcePerc, CalcSizeReadable(m_dataFileDownloader.AlreadyDownloadSize(), true), CalcSizeReadable(m_dataFileDownloader.totalDownloadSize, true));
                        GameEvent.Fire(GameEvent.EventCatagory.InitGame, texttips, null);

                        // Guards the division before the first callback. If total_file_num is 0,
                        // the bar reads 0.
                        if (m_total == 0)
                        {
                            GameEvent.Fire(GameEvent.EventCatagory.InitGameProgress, 0f);
                        }
                        else
                        {
                            float progress = (float)m_current_cnt / (float)m_total;
                            GameEvent.Fire(GameEvent.EventCatagory.InitGameProgress, progress);
                        }
                    }
                }
                yield return null;
            }
        }

        /// <summary>
        /// Formats a byte count for display. Any size up to 1024, including 0, shows as "1KB". Up
        /// to 1 MiB, or always when only_kb is set, it rounds up to whole KB: 1025 gives
        /// (1025+1023)/1024 = 2KB. Larger sizes show as MB with one decimal: 5,000,000 gives 4.8MB.
        /// </summary>
        private string CalcSizeReadable(long size, bool only_kb = false)
        {
            if (size <= 1024)
            {
                return "1KB";
            }

            if (size < 1048576 || only_kb)
            {
                return String.Format("{0}KB", (size + 1023) / 1024);
            }

            return String.Format("{0:F1}MB", size * 1f / 1048576f);
        }

        private void ShowDownloadTimeout()
        {
            GameEvent.Fire(GameEvent.EventCatagory.InitGameTimeout, true, Text.init_game_slow_network);
        }

        private void HideDownloadTimeout()
        {
            GameEvent.Fire(GameEvent.EventCatagory.InitGameTimeout, false);
        }

        /// <summary>
        /// Maps the final result to an action. Each popup button leads to exit, a retry, a jump to
        /// a later stage, or UpdateResCancel, which ends with NoNeedUpdateRes and so reaches
        /// CleanCacheFiles.
        /// </summary>
        private void ProcFinishStatus()
        {
            // Leaving Finish first lets any later UpdateFinish call register as a new step change
            // in Update.
            m_curUpdateStep = ResOper.UpdateStep.Idle;
            switch (m_curUpdateResult)
            {
                case ResOper.UpdateResult.NoNeedUpdateRes:
                    CleanCacheFiles();
                    DeviceInfoManager.Instance.ExcludeFilesFromiCloud();
                    break;
                case ResOper.UpdateResult.LockAccess:

                    // A device whose IMEI is in the lock whitelist may go on to GetResVersion,
                    // skipping the lock. Any other device gets the lock reason, or the default
                    // text when the reason is empty, with only exit or forum options.
                    if (lock_info.lock_whitelist.Contains(DeviceInfoManager.Instance.GetIMEI()))
                    {
                        InitGame.Popup(Text.s_ResLockWhite, Text.s_WhiteEnter, UpdateWhiteConfirm, Text.s_ExitGame, ExitApp);
                    }
                    else
                    {
                        string tipstext = lock_info != null && lock_info.lock_reason != string.Empty ? lock_info.lock_reason : Text.if_update_res_lock;
                        InitGame.Popup(tipstext, Text.s_ExitGame, ExitApp, Text.s_GoBBS, GotoBBS);
                    }

                    break;
                // Forced update: the only choices are exit, or starting the download of the list
                // that CalcDownloadInfo already built.
                case ResOper.UpdateResult.UpdateResConfirm:
                    {
                        string title = DownloadManager.Instance.IsWifi(true) ? Text.if_update_res : Text.if_update_res_no_wifi;
                        string sizeTxt = string.Format(Text.if_update_res_size, CalcSizeReadable(m_down_total_size));
                        InitGame.Popup(null, title, sizeTxt, Text.if_update_res_force, Text.s_Exist, ExitApp, Text.s_UpdateConfirm, UpdateFixConfirm);
                    }
                    break;
                case ResOper.UpdateResult.UpdatePackageConfirm:
                    {
                        var remoteVersion = string.Format("{0}.{1}.{2}", m_remoteVersion.big, m_remoteVersion.small, m_remoteVersion.tiny);
                        var title = string.Format(Text.if_update_package, remoteVersion);
                        var content = string.Format(Text.if_update_package_current, ManifestManager.Instance.VersionStr);
                        InitGame.Popup(null, title, content, string.Empty, Text.s_Cancel, ExitApp, Text.s_UpdateConfirm, Jump2PackageWeb);
                    }
                    break;
                // Both optional-update popups rerun the download through GetResManifest. Here the
                // second button exits the game, while the small option below lets the player skip
                // the update.
                case ResOper.UpdateResult.UpdateOftenOption:
                    {
                        string title = DownloadManager.Instance.IsWifi(true) ? Text.if_update_res : Text.if_update_res_no_wifi;
                        string sizeTxt = string.Format(Text.if_update_res_size, CalcSizeReadable(m_down_total_size));
                        InitGame.Popup(null, title, sizeTxt, Text.if_update_res_force, Text.s_Cancel, ExitApp, Text.s_UpdateConfirm, UpdateResConfirm);
                    }
                    break;

                case ResOper.UpdateResult.UpdateSmallOption:
                    {
                        string title = DownloadManager.Instance.IsWifi(true) ? Text.if_update_res : Text.if_update_res_no_wifi;
                        string sizeTxt = string.Format(Text.if_update_res_size, CalcSizeReadable(m_down_total_size));
                        InitGame.Popup(null, title, sizeTxt, null, Text.s_UpdateIgnore, UpdateResCancel, Text.s_UpdateConfirm, UpdateResConfirm);
                    }
                    break;
                // Both disable flags offer to continue without updating, by reporting
                // NoNeedUpdateRes, or to exit.
                case ResOper.UpdateResult.DisableupdateRes:
                    InitGame.Popup(Text.if_ignore_res, Text.s_OK, UpdateResCancel, Text.s_Exist, ExitApp);
                    break;
                case ResOper.UpdateResult.DisableExtractRes:
                    InitGame.Popup(Text.if_ignore_extract, Text.s_OK, UpdateResCancel, Text.s_Exist, ExitApp);
                    break;
                // Local resources are newer than the server's. Only an exit button is offered.
                case ResOper.UpdateResult.AgreeCurrentRes:
                    {
                        var content = string.Format(Text.if_update_package_current, ManifestManager.Instance.VersionStr);
                        InitGame.Popup(null, Text.if_update_high_res, content, null, Text.s_Exist, ExitApp, null, null);
                    }
                    break;
                // Retry reruns the whole flow from WWWResourceUpdate, including the login info
                // fetch and the DNS checks.
                case ResOper.UpdateResult.NetWorkError:
                    InitGame.Popup(Text.if_update_no_network, Text.s_ExitGame, ExitApp, Text.s_UpdateAgain, UpdateResAgain);
                    break;
                case ResOper.UpdateResult.NoStorageSpace:
                    InitGame.Popup(Text.if_update_no_memory, Text.s_ExitGame, ExitApp);
                    break;
                case ResOper.UpdateResult.Default:
                default:
                    InitGame.Popup(Text.if_update_error_other, Text.s_ExitGame, ExitApp);
                    break;
            }

        }

        void OnPushRegisterResult(string msg)
        {
            InitGame.Info(msg);
        }

        /// <summary>
        /// Starts downloading the queued lists directly, without rebuilding them. The step is set
        /// so that Update shows progress.
        /// </summary>
        void UpdateFixConfirm(GameObject go)
        {
            m_curUpdateStep = ResOper.UpdateStep.DownloadResFiles;
            DownloadManager.DownloadFileGroup fileGroup = new DownloadManager.DownloadFileGroup(DownloadManager.DownloadType.Update, m_listDownloadFileUrls, m_listDownloadFiles, m_listDownloadFileLengths, DownloadResStepCallback, DownloadResFilesCallback);
            DownloadManager.Instance.StartDownloadGroup(fileGroup);
            m_dataFileDownloader = fileGroup;
            m_dataFileDownloader.totalDownloadSize = m_down_total_size;

        }
        /// <summary>
        /// Builds "&lt;sub_pkg&gt;_&lt;game_name&gt;" and fills it into the platform's package URL
        /// template. On iOS that URL is wrapped in an itms-services download-manifest link. The app
        /// quits after opening the link.
        /// </summary>
        void Jump2PackageWeb(GameObject go)
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                var filename = string.Format("{0}_{1}", SDKManager.Instance.channel_info.sub_pkg, SDKManager.Instance.channel_info.game_name);
                var url = string.Format(server_login_info.ios_pkg_url, filename);

                var strIOSDownUrl = "itms-services://?action=download-manifest&url=" + url;
                Application.OpenURL(strIOSDownUrl);
                SDKManager.Instance.ApplicationQuit();
            }
            else
            {
                var filename = string.Format("{0}_{1}", SDKManager.Instance.channel_info.sub_pkg, SDKManager.Instance.channel_info.game_name);
                var url = string.Format(server_login_info.android_pkg_url, filename);
                Application.OpenURL(url);
                SDKManager.Instance.ApplicationQuit();
            }
        }

        /// <summary>
        /// Removes a leftover package file at
        /// temporaryCachePath/download/&lt;sub_pkg&gt;_&lt;game_name&gt;.apk. Errors are only
        /// logged, so startup still finishes.
        /// </summary>
        void DeleteTmpAPK()
        {
            var filename = string.Format("{0}_{1}", SDKManager.Instance.channel_info.sub_pkg, SDKManager.Instance.channel_info.game_name);
            var path = Application.temporaryCachePath + "/download/" + filename + ".apk";
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }
        }

        void ExitApp(GameObject go)
        {
            SDKManager.Instance.ApplicationQuit();
        }
        void GotoBBS(GameObject go)
        {
            Application.OpenURL(server_login_info.bbs_url);
            SDKManager.Instance.ApplicationQuit();
        }

        /// <summary>
        /// Reached from the optional-update popups. It rebuilds nothing and starts the download of
        /// the current lists via GenerateDownloadListByResManifest.
        /// </summary>
        void UpdateResConfirm(GameObject go)
        {
            InitGame.Instance.StartCoroutine(GetResManifest());
        }

        /// <summary>
        /// Whitelisted devices resume at the version check, as if the lock were free.
        /// </summary>
        void UpdateWhiteConfirm(GameObject go)
        {
            InitGame.Instance.StartCoroutine(GetResVersion());
        }

        void UpdateResAgain(GameObject go)
        {
            InitGame.Instance.StartCoroutine(WWWResourceUpdate());
        }

        /// <summary>
        /// Treats declining as a finished update, so CleanCacheFiles runs and WWWResourceUpdate is
        /// released.
        /// </summary>
        void UpdateResCancel(GameObject go)
        {
            UpdateFinish(ResOper.UpdateResult.NoNeedUpdateRes);
        }

        /// <summary>
        /// Fetches the lock file from the resource server. A failed download or a file that cannot
        /// be parsed both count as a network error, and lock_res set means LockAccess. Otherwise it
        /// hands off to GetResVersion.
        /// </summary>
        private IEnumerator GetResLock()
        {

            GameEvent.Fire(GameEvent.EventCatagory.InitGame, Text.init_game_acquire_res, "GetResLock");

            string res_lock_file = m_resServerUrl + "/" + ResOper.ResLockFileName;
            InitGame.Info("check lock from  " + res_lock_file);
            Caching.CleanCache();
            WWWHelperState ret = WWWHelperState.Finish;
            byte[] data = null;
            yield return InitGame.Instance.StartCoroutine(WWWHelper.Download(res_lock_file, (ret1, data1) => { ret = ret1; data = data1; HideDownloadTimeout(); }
                , (float progress) => { GameEvent.Fire(GameEvent.EventCatagory.InitGameProgress, progress); }
                , () => { ShowDownloadTimeout(); return false; } ));
            if (ret != WWWHelperState.Finish)
            {
                UpdateFinish(ResOper.UpdateResult.NetWorkError);
                yield break;
            }
            SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(202));

            lock_info = ResOper.ReadResLockInfo(data);
            if (lock_info == null)
            {
                UpdateFinish(ResOper.UpdateResult.NetWorkError);
                yield break;
            }

            if (lock_info.lock_res == true)
            {
                UpdateFinish(ResOper.UpdateResult.LockAccess);
                yield break;
            }
            InitGame.Info("check lock free, download res starting...");
            // Started without yield, so this coroutine ends now and GetResVersion continues on its
            // own.
            InitGame.Instance.StartCoroutine(GetResVersion());
        }

        /// <summary>
        /// Decides the update path by comparing the local and remote version files. Platforms must
        /// match. Then a newer local version, an equal one, a higher remote big or small number, or
        /// any other difference each lead to a different stage.
        /// </summary>
        private IEnumerator GetResVersion()
        {
            GameEvent.Fire(GameEvent.EventCatagory.InitGame, Text.init_game_acquire_ver, "GetResVersion");

            m_curUpdateStep = ResOper.UpdateStep.GetResVersion;
            yield return null;

            string remote_version_file = m_resServerUrl + "/" + ResOper.DownloadDataFolder + ResOper.VersionDataPath + "/" + ResOper.VersionFileName;

            InitGame.Info("get remote version from " + remote_version_file);

            // The condition decrements after testing, so there are three attempts: retry_times
            // reads 2, 1 and 0 after each pass. A bad parse on the third attempt ends with
            // Default. Download failures end at once without a retry.
            int retry_times = 3;
            while (m_remoteVersion == null && retry_times-- > 0)
            {
                string cacheVersionFileName = ResOper.CacheVersionPath + "/" + ResOper.VersionFileName;
                if (File.Exists(cacheVersionFileName))
                {
                    InitGame.Warn("delete cache version file " + cacheVersionFileName);
                    File.Delete(cacheVersionFileName);
                }
                Caching.CleanCache();
                WWWHelperState ret = WWWHelperState.Finish;
                byte[] data = null;

                yield return InitGame.Instance.StartCoroutine(WWWHelper.Download(remote_version_file, (ret1, data1) => { ret = ret1; data = data1; HideDownloadTimeout(); }
                    , (float progress) => { GameEvent.Fire(GameEvent.EventCatagory.InitGameProgress, progress); }
                    , () => { ShowDownloadTimeout(); return false; } ));
                if (ret != WWWHelperState.Finish)
                {
                    UpdateFinish(ResOper.UpdateResult.NetWorkError);
                    yield break;
                }

                SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(203));

                // The bytes are written to the cache path and parsed from there. Any write
                // exception is reported as lack of storage space.
                try
                {
                    FileSystem.CheckTargetPath(cacheVersionFileName);
                    File.WriteAllBytes(cacheVersionFileName, data);

                    InitGame.Info(System.Text.Encoding.UTF8.GetString(data));
                }
                catch (Exception ex)
                {
                    InitGame.Warn("version file: " + ex.Message);
                    UpdateFinish(ResOper.UpdateResult.NoStorageSpace);
                    yield break;
                }

                InitGame.Info("www read version from " + cacheVersionFileName);

                // The cached copy is deleted right after parsing, whether or not parsing
                // succeeded.
                ResOper.VersionInfo remoteVers = ResOper.ReadVersionFileToVersionInfo(cacheVersionFileName);
                if (File.Exists(cacheVersionFileName))
                {
                    File.Delete(cacheVersionFileName);
                }
                if (remoteVers == null)
                {
                    InitGame.Warn("read remote version fail");
                    if (retry_times == 0)
                    {
                        InitGame.Error("read remote version fail");
                        UpdateFinish(ResOper.UpdateResult.Default);
                        yield break;
                    }
                }
                m_remoteVersion = remoteVers;
            }



            string localVersionFilePath = ResOper.LocalVersionPath + "/" + ResOper.VersionFileName;
            InitGame.Info("get local version from " + localVersionFilePath);

            // A missing or unreadable local version file ends the update with Default, since
            // nothing can be compared.
            m_curVer = ResOper.ReadVersionFileToVersionInfo(localVersionFilePath);

            if (m_curVer == null)
            {
                InitGame.Warn("read local version fail, check your extract file result or clean and extract your files again!");
                UpdateFinish(ResOper.UpdateResult.Default);
                yield break;
            }

            InitGame.Info("get version --local:" + m_curVer.ToString() + " --remote:" + m_remoteVersion.ToString());

            if (m_curVer.platform != m_remoteVersion.platform)
            {
                InitGame.Error("get version platform do not match: local: " + m_curVer.platform + ", remote: " + m_remoteVersion.platform);
                UpdateFinish(ResOper.UpdateResult.Default);
                yield break;
            }

            m_ignore_copy_ver_mani = false;

            // With a newer local version the player can only exit, through the AgreeCurrentRes
            // popup.
            if (m_curVer.CompareTo(m_remoteVersion) > 0)
            {
                InitGame.Info("version newer and md5 " + m_check_local_md5_result.ToString());
                UpdateFinish(ResOper.UpdateResult.AgreeCurrentRes);
            }
            else if (m_curVer.CompareTo(m_remoteVersion) == 0)
            {
                // Equal versions keep the local manifest and version file; see CopyResToDataPath.
                m_ignore_copy_ver_mani = true;

                m_check_local_md5_result = true;

                if (m_check_local_md5_result == true)
                {
                    InitGame.Info("version equal and md5 right, copy maybe cache files");
                    // With no packed files missing, this goes straight to the checking stage,
                    // which then finishes without copying. Otherwise the manifest is fetched so
                    // the missing files can be queued.
                    if (ExtractRes.PakFileListNotExist.Count == 0)
                    {
                        InitGame.Instance.StartCoroutine(YieldDownloadResFiles(DownloadManager.DownloadFileState.Finish, false));
                    }
                    else
                    {
                        yield return InitGame.Instance.StartCoroutine(CalcDownloadSize());
                    }
                }
                else
                {
                    InitGame.Warn("version equal and md5 invalid, confirm update require file with wrong md5");
                    UpdateFinish(ResOper.UpdateResult.UpdateResConfirm);
                }
            }
            else if (m_remoteVersion.big > m_curVer.big || (m_remoteVersion.big == m_curVer.big && m_remoteVersion.small > m_curVer.small))
            {
                InitGame.Info("remote main version is big than local, download and install new ipa or apk");
                UpdateFinish(ResOper.UpdateResult.UpdatePackageConfirm);
            }
            else
            {
                // Any other difference, such as local 1.2.3 against remote 1.2.5, goes to a
                // file-level update.
                yield return InitGame.Instance.StartCoroutine(CalcDownloadSize());
            }

            GC.Collect();
        }

        /// <summary>
        /// Walks the remote manifest and queues every file that must be downloaded, filling the
        /// parallel lists and m_down_total_size. Local files with a wrong md5 are deleted along the
        /// way.
        /// </summary>
        private IEnumerator CalcDownloadInfo()
        {
            int index = 0;
            int total = m_dicRemoteFiles.Count;
            m_down_total_size = 0;

            m_listUpdateFiles.Clear();
            m_listDownloadFileUrls.Clear();
            m_listDownloadFiles.Clear();
            m_listDownloadFileLengths.Clear();
            GameEvent.Fire(GameEvent.EventCatagory.InitGame, Text.init_game_compare_files, "CalcDownloadInfo");
            // Progress is reported and a frame is yielded about every tenth of the entries, and
            // always at the last one. With 250 entries that is at 25, 50 and so on up to 250. With
            // 7 entries the step is 0, so it happens only at 7.
            int updateProgressStep = total / 10;
            foreach (var curPair in m_dicRemoteFiles)
            {
                index++;
                if (index == total || (updateProgressStep > 0 && (index % updateProgressStep) == 0))
                {
                    GameEvent.Fire(GameEvent.EventCatagory.InitGameProgress, (float)index / (float)total);
                    yield return null;
                }

                // The key must stay inside both the persistent data folder and the cache folder,
                // or it is skipped and never queued.
                if (!IsPathInside(Application.persistentDataPath, curPair.Key) || !IsPathInside(this.m_cacheDataPath, curPair.Key))
                {
                    InitGame.Warn("skip manifest entry outside data folder: " + curPair.Key);
                    continue;
                }

                string localFilePath = Application.persistentDataPath + "/" + curPair.Key;
                bool localFileExist = File.Exists(localFilePath);
                bool embedUpdateInfoFile = dicEmbedUpdateInfoFiles.ContainsKey(curPair.Key);

                // Files listed in ExtractRes.PakFileListNotExist skip every check below and are
                // always queued.
                if (!ExtractRes.PakFileListNotExist.Contains(curPair.Key))
                {
                    // A single file is queued if it appears in the embedded list with an md5
                    // different from the remote one. A single file missing from that list is
                    // skipped, unless a local copy with a wrong md5 was found and deleted.
                    if (curPair.Value.type == ResOper.FileInfoType.SingleFile)
                    {
                        if (localFileExist == true)
                        {
                            var localFileMd5 = FileSystem.GetMD5Hash(localFilePath);

                            if (localFileMd5.Equals(curPair.Value.md5, StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }
                            else
                            {
                                File.Delete(localFilePath);
                            }
                        }


                        if (embedUpdateInfoFile == true)
                        {
                            var embedFileMd5 = dicEmbedUpdateInfoFiles[curPair.Key].md5;
                            // This md5 comparison uses the default string Equals, which is ordinal
                            // and case-sensitive, unlike the local-file comparisons.
                            if (embedFileMd5.Equals(curPair.Value.md5))
                            {
                                continue;
                            }
                        }
                        else if (localFileExist == false)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // For other file types, a local file with a matching md5 is kept. A
                        // mismatching one is deleted and queued, and with no local file the entry
                        // is skipped only if the embedded copy's md5 matches, ignoring case.
                        if (localFileExist == true)
                        {
                            var localFileMd5 = FileSystem.GetMD5Hash(localFilePath);

                            if (localFileMd5.Equals(curPair.Value.md5, StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }
                            else
                            {
                                File.Delete(localFilePath);
                            }
                        }
                        else
                        {
                            if (dicEmbedUpdateInfoFiles.ContainsKey(curPair.Key) && dicEmbedUpdateInfoFiles[curPair.Key].md5.Equals(curPair.Value.md5, StringComparison.OrdinalIgnoreCase))
                            {
                                GameEvent.Fire(GameEvent.EventCatagory.InitGame, "local exist embed not download: " + curPair.Key, null);
                                continue;
                            }
                        }
                    }
                }
                // Queued: the URL is the remote data path plus the key, and the destination is the
                // cache path plus the key.
                m_listUpdateFiles.Add(curPair.Key);
                InitGame.Info(string.Format("{0}...{1} bytes", curPair.Key, curPair.Value.size));
                string localCacheFilePath = this.m_cacheDataPath + "/" + curPair.Key;

                m_listDownloadFileUrls.Add(m_remoteDataPath + "/" + curPair.Key);
                m_listDownloadFiles.Add(localCacheFilePath);
                m_listDownloadFileLengths.Add(curPair.Value.size);
                m_down_total_size += curPair.Value.size;
            }

            GC.Collect();
        }

        /// <summary>
        /// Returns true when baseDir + "/" + relativePath resolves under baseDir. For example, base
        /// "/data" with "a/b.ab" gives "/data/a/b.ab", which passes, while "../x" resolves to "/x"
        /// and fails. Any exception from path resolution returns false.
        /// </summary>
        private static bool IsPathInside(string baseDir, string relativePath)
        {
            try
            {
                // A separator is appended so that a sibling folder sharing the prefix, such as
                // "/database" against "/data/", does not match.
                string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir).TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
                string full = Path.GetFullPath(baseDir + "/" + relativePath);
                return full.StartsWith(root, StringComparison.Ordinal);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Downloads the zipped remote manifest, unpacks it into the cache, loads it into
        /// m_dicRemoteFiles and ManifestManager, queues the needed files, and then picks the
        /// confirmation result.
        /// </summary>
        private IEnumerator CalcDownloadSize()
        {
            GameEvent.Fire(GameEvent.EventCatagory.InitGame, Text.init_game_acquire_list, "CalcDownloadSize");
            yield return null;
            m_dicRemoteFiles.Clear();

            string remote_manifest_file = m_resServerUrl + "/" + ResOper.DownloadDataFolder + ResOper.VersionDataPath + "/" + ResOper.ResFileListName;
            InitGame.Info("get remote manifest from " + remote_manifest_file);

            string cacheFileListName = ResOper.CacheVersionPath + "/" + ResOper.ResFileListName;
            if (File.Exists(cacheFileListName))
            {
                InitGame.Warn("delete cache manifest file: " + cacheFileListName);
                File.Delete(cacheFileListName);
            }
            Caching.CleanCache();
            WWWHelperState ret = WWWHelperState.Finish;
            byte[] data = null;


            yield return InitGame.Instance.StartCoroutine(WWWHelper.Download(remote_manifest_file, (ret1, data1) => { ret = ret1; data = data1; HideDownloadTimeout(); }
                , (float progress) => { GameEvent.Fire(GameEvent.EventCatagory.InitGameProgress, progress); }
                , () => { ShowDownloadTimeout(); return false; } ));

            if (ret != WWWHelperState.Finish)
            {
                UpdateFinish(ResOper.UpdateResult.NetWorkError);
                yield break;
            }
            SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(204));
            try
            {
                FileSystem.CheckTargetPath(cacheFileListName);
                string cacheFileListNameTmp = cacheFileListName + ".tmp";
                // The zip is written to a ".tmp" file and decompressed into the real name, then
                // the temporary file is removed. Any exception here is reported as no storage
                // space.
                File.WriteAllBytes(cacheFileListNameTmp, data);
                FileSystem.DecompressZipFile(cacheFileListNameTmp, cacheFileListName);
                if (File.Exists(cacheFileListNameTmp))
                {
                    File.Delete(cacheFileListNameTmp);
                }
            }
            catch(Exception ex)
            {
                InitGame.Warn("manifest file: " + ex.Message);
                UpdateFinish(ResOper.UpdateResult.NoStorageSpace);
                yield break;
            }


            if (!ResOper.ReadInfoFileToDic(cacheFileListName, m_dicRemoteFiles))
            {
                InitGame.Warn("read manifest file fail");
                UpdateFinish(ResOper.UpdateResult.Default);
                yield break;
            }
            // ManifestManager is initialised from the cached remote manifest, before it is copied
            // into the local version folder.
            if (!ManifestManager.Instance.Init(cacheFileListName))
            {
                InitGame.Error("init manifest file fail");
                UpdateFinish(ResOper.UpdateResult.Default);
                yield break;
            }
            yield return InitGame.Instance.StartCoroutine(CalcDownloadInfo());

            // Missing packed files force the update. The popup only offers download or exit.
            if (ExtractRes.PakFileListNotExist.Count > 0)
            {
                UpdateFinish(ResOper.UpdateResult.UpdateResConfirm);
            }
            else if (m_remoteVersion.tiny > m_curVer.tiny)
            {
                long min_tips_up_ver = -1;
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    min_tips_up_ver = server_login_info.ios_up_ver;
                }
                else
                {
                    min_tips_up_ver = server_login_info.android_up_ver;
                }
                // A value of -1 means the threshold is the remote tiny number. Since remote tiny
                // is greater here, that always leads to UpdateOftenOption.
                if (min_tips_up_ver == -1)
                {
                    min_tips_up_ver = m_remoteVersion.tiny;
                }
                if (m_curVer.tiny < min_tips_up_ver)
                {
                    UpdateFinish(ResOper.UpdateResult.UpdateOftenOption);
                }
                else
                {
                    UpdateFinish(ResOper.UpdateResult.UpdateSmallOption);
                }
            }
            else
            {
                InitGame.Info("other version , confirm update");
                UpdateFinish(ResOper.UpdateResult.UpdateResConfirm);
            }
        }

        /// <summary>
        /// Reached from the optional-update confirm buttons. It uses the lists already built by
        /// CalcDownloadInfo.
        /// </summary>
        private IEnumerator GetResManifest()
        {
            m_curUpdateStep = ResOper.UpdateStep.GetResManifest;
            yield return InitGame.Instance.StartCoroutine(GenerateDownloadListByResManifest());
        }

        private IEnumerator GenerateDownloadListByResManifest()
        {
            GameEvent.Fire(GameEvent.EventCatagory.InitGame, Text.init_game_download_res, "GenerateDownloadListByResManifest#start");
            m_curUpdateStep = ResOper.UpdateStep.GenerateDownloadFileList;

            InitGame.Info("generate download filelist");

            string localFileListName = ResOper.LocalVersionPath + "/" + ResOper.ResFileListName;

            GC.Collect();

            InitGame.Info("remote files count: " + m_dicRemoteFiles.Count);
            InitGame.Info("local manifest file: " + localFileListName);

            InitGame.Info("update files count: " + m_listUpdateFiles.Count);
            // With nothing to download, checking starts at once. The true flag makes it record the
            // download milestone, just as a real download would.
            if (m_listDownloadFiles.Count == 0)
            {
                InitGame.Instance.StartCoroutine(YieldDownloadResFiles(DownloadManager.DownloadFileState.Finish, true));
                yield break;
            }

            // The step is set before the group starts so that Update begins showing download
            // progress.
            m_curUpdateStep = ResOper.UpdateStep.DownloadResFiles;
            var fileGroup = new DownloadManager.DownloadFileGroup(DownloadManager.DownloadType.Update, m_listDownloadFileUrls, m_listDownloadFiles, m_listDownloadFileLengths, DownloadResStepCallback, DownloadResFilesCallback);
            DownloadManager.Instance.StartDownloadGroup(fileGroup);
            m_dataFileDownloader = fileGroup;

            m_dataFileDownloader.totalDownloadSize = m_down_total_size;

            GameEvent.Fire(GameEvent.EventCatagory.InitGame, Text.init_game_finish_download, "GenerateDownloadListByResManifest#finish");
        }

        /// <summary>
        /// Called by the download group as files complete. It only stores the counts and name for
        /// Update to display on later frames.
        /// </summary>
        private void DownloadResStepCallback(DownloadManager.DownloadFileState ret, int curr_file_count, int total_file_num, string downloaded_file = null)
        {
            m_current_file = downloaded_file;
            m_total = total_file_num;
            m_current_cnt = curr_file_count;
        }

        /// <summary>
        /// Called once the whole group ends. Its final state decides between the error results and
        /// the file check.
        /// </summary>
        private void DownloadResFilesCallback(DownloadManager.DownloadFileGroup dfg)
        {
            InitGame.Instance.StartCoroutine(YieldDownloadResFiles(dfg.downloadingStatus, false));
        }

        /// <summary>
        /// Turns a failed download state into a result. On success it confirms that every queued
        /// file exists under BundleManager.LocalPathRoot, one file per frame, before copying the
        /// manifest and version.
        /// </summary>
        private IEnumerator YieldDownloadResFiles(DownloadManager.DownloadFileState ret, bool real)
        {
            if (ret != DownloadManager.DownloadFileState.Finish)
            {
                InitGame.Warn("download res error " + ret);
                // Timeout and any unlisted state become network errors with a retry button.
                // NoMemory becomes a storage error, and Cancel ends with Default.
                if (ret == DownloadManager.DownloadFileState.Timeout)
                {
                    UpdateFinish(ResOper.UpdateResult.NetWorkError);
                }
                else if (ret == DownloadManager.DownloadFileState.NoMemory)
                {
                    UpdateFinish(ResOper.UpdateResult.NoStorageSpace);
                }
                else if (ret == DownloadManager.DownloadFileState.Cancel)
                {
                    UpdateFinish(ResOper.UpdateResult.Default);
                }
                else
                {
                    UpdateFinish(ResOper.UpdateResult.NetWorkError);
                }
                yield break;
            }
            if (real)
            {
                SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(205));
            }
            InitGame.Info("check res md5");
            m_curUpdateStep = ResOper.UpdateStep.CheckObsolete;

            m_listUpdateErrorFiles.Clear();
            int cur_cnt = 0;
            int total_cnt = m_listUpdateFiles.Count;

            for (int i = 0; i < m_listUpdateFiles.Count; i++)
            {
                string updateFileName = m_listUpdateFiles[i];
                string curFilePath = BundleManager.LocalPathRoot + "/" + updateFileName;

                if (!File.Exists(curFilePath))
                {
                    InitGame.Warn("download file not exist " + updateFileName);
                    m_listUpdateErrorFiles.Add(updateFileName);
                }

                cur_cnt++;
                string tipstext = string.Format(Text.s_CheckingResourcePerc, cur_cnt, total_cnt);
                GameEvent.Fire(GameEvent.EventCatagory.InitGame, tipstext, null);
                // Progress uses the index before it is incremented, so with 4 files the bar reads
                // 0, 0.25, 0.5 and 0.75.
                GameEvent.Fire(GameEvent.EventCatagory.InitGameProgress, (float)i / (float)total_cnt);
                yield return null;
            }
            GC.Collect();

            // A single missing file fails the whole update with Default, and the local version
            // files are left unchanged.
            if (m_listUpdateErrorFiles.Count > 0)
            {
                UpdateFinish(ResOper.UpdateResult.Default);
                yield break;
            }

            InitGame.Info("check res success");

            yield return InitGame.Instance.StartCoroutine(CopyResToDataPath());
        }

        /// <summary>
        /// Finalises a successful download. Equal versions finish without writing anything.
        /// Otherwise the manifest is copied before the version file is written, and either failure
        /// reports no storage space.
        /// </summary>
        private IEnumerator CopyResToDataPath()
        {
            InitGame.Info("copy res:" + m_listUpdateFiles.Count);

            bool copy_exception = false;
            m_curUpdateStep = ResOper.UpdateStep.CopyResToDataPath;
            GC.Collect();

            if (copy_exception == true)
            {
                UpdateFinish(ResOper.UpdateResult.NoStorageSpace);
                yield break;
            }

            if (m_ignore_copy_ver_mani == true)
            {
                UpdateFinish(ResOper.UpdateResult.NoNeedUpdateRes);
                yield break;
            }

            // The manifest is copied first, so the local version moves forward only after the
            // matching manifest is in place.
            if (!CopyResManifestFile())
            {
                UpdateFinish(ResOper.UpdateResult.NoStorageSpace);
                yield break;
            }

            if (!GenerateVersionFile())
            {
                UpdateFinish(ResOper.UpdateResult.NoStorageSpace);
                yield break;
            }

            UpdateFinish(ResOper.UpdateResult.NoNeedUpdateRes);
        }

        /// <summary>
        /// Overwrites the local manifest with the one CalcDownloadSize unpacked into the cache
        /// folder.
        /// </summary>
        private bool CopyResManifestFile()
        {
            try
            {
                string desVersionFile = ResOper.LocalVersionPath + "/" + ResOper.ResFileListName;
                string srcVersionFile = ResOper.CacheVersionPath + "/" + ResOper.ResFileListName;
                FileSystem.CheckTargetPath(desVersionFile);

                File.Copy(srcVersionFile, desVersionFile, true);
            }
            catch (Exception ex)
            {
                InitGame.Warn("generate version file fail!" + ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes m_remoteVersion as the local version and, only if that write succeeds, updates
        /// the displayed version strings.
        /// </summary>
        private bool GenerateVersionFile()
        {
            try
            {
                string versionFile = ResOper.LocalVersionPath + "/" + ResOper.VersionFileName;
                FileSystem.CheckTargetPath(versionFile);

                if (ResOper.WriteVersionInfoToVersionFile(m_remoteVersion, versionFile))
                {
                    ManifestManager.Instance.VersionStr = string.Format("{0}.{1}.{2}", m_remoteVersion.big, m_remoteVersion.small, m_remoteVersion.tiny);
                    ManifestManager.Instance.DisplayVersionStr = string.Format("{0}.{1}.{2}.{3}", m_remoteVersion.big, m_remoteVersion.small, m_remoteVersion.tiny, build_config.build_no);
                    GameEvent.Fire(GameEvent.EventCatagory.InitGameVersion, ManifestManager.Instance.DisplayVersionStr);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                InitGame.Warn("generate version file fail!" + ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Final step of a finished update. It deletes the cached remote manifest and then reports
        /// Success, even when the delete fails, which releases the wait in WWWResourceUpdate.
        /// </summary>
        private void CleanCacheFiles()
        {
            GameEvent.Fire(GameEvent.EventCatagory.InitGame, Text.s_ClearCache, "CleanCacheFiles");
            GameEvent.Fire(GameEvent.EventCatagory.InitGameProgress, 1f);

            string cacheFileListName = ResOper.CacheVersionPath + "/" + ResOper.ResFileListName;

            try
            {
                if (File.Exists(cacheFileListName))
                {
                    File.Delete(cacheFileListName);
                }
            }
            catch (Exception ex)
            {
                InitGame.Warn("clean cache delete file list failed " + ex.ToString());
            }
            UpdateFinish(ResOper.UpdateResult.Success);

            InitGame.Info("clean cache success");

        }

        /// <summary>
        /// Every stage ends here. Setting the step to Finish lets Update call ProcFinishStatus on a
        /// later frame, and only NoNeedUpdateRes also sends the install-finish event.
        /// </summary>
        private void UpdateFinish(ResOper.UpdateResult result)
        {
            m_curUpdateStep = ResOper.UpdateStep.Finish;
            m_curUpdateResult = result;

            if (result == ResOper.UpdateResult.NoNeedUpdateRes)
            {
                SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.INSTALLFINISH), ElmeroBiConfig.channelPoint);
            }
        }
    }
}
