/*
 * Loads the resource manifest, which lists each downloadable file with its type, size and md5, and
 * downloads optional files on demand. Init must run first: it builds the cache and remote folder
 * paths from ResServerUrl and fills the manifest map that the other methods read.
 * CheckOptionalResFiles is a coroutine. It filters the requested names against the manifest, local
 * files and embedded copies, then hands the rest to DownloadManager as one group. While the group
 * runs, it reports progress through GameEvent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using UnityEngine;

using System.Collections;
using DorneLix.Util;
using DorneLix.Evteno;

namespace DorneLix
{
    public class ManifestManager
    {
        public static ManifestManager s_instance = new ManifestManager();

        public static ManifestManager Instance
        {
            get { return s_instance; }
        }

        public string ResServerUrl;
        public string VersionStr;
        public string EmbedVersionStr;
        public string DisplayVersionStr;

        /// <summary>
        /// Manifest entries already shipped with the app. A requested optional file whose md5
        /// matches its entry here is not downloaded.
        /// </summary>
        public Dictionary<string, ResOper.FileInfo> dicEmbedUpdateInfoFiles = new Dictionary<string, ResOper.FileInfo>();
        private Dictionary<string, ResOper.FileInfo> m_dicManifestInfo = new Dictionary<string, ResOper.FileInfo>();

        private Dictionary<string, ResOper.FileInfo> m_dicEmbedManifestInfo = new Dictionary<string, ResOper.FileInfo>();

        private string m_cacheDataPath;
        private string m_remoteDataPath;

        private void ExitApp(GameObject go)
        {
            SDKManager.Instance.ApplicationQuit();
        }

        public Dictionary<string, ResOper.FileInfo> GetManifestInfo()
        {
            return m_dicManifestInfo;
        }
        
        /// <summary>
        /// ResServerUrl has to be set before this call, because the remote path is built from it
        /// here. A null argument falls back to the manifest in the local version folder. Returns
        /// false when the file is missing or cannot be read.
        /// </summary>
        public bool Init(string remoteManifestFilePath)
        {
            m_cacheDataPath = ResOper.ResCachePath + "/" + ResOper.DownloadDataFolder;
            m_remoteDataPath = ResServerUrl + "/" + ResOper.DownloadDataFolder;

            string manifestFilePath = remoteManifestFilePath;
            if (manifestFilePath == null)
            {
                manifestFilePath = ResOper.LocalVersionPath + "/" + ResOper.ResFileListName;
            }
            if (!File.Exists(manifestFilePath))
            {
                Debug.LogWarning("update.info not exist");
                return false;
            }

            // Entries from an earlier Init are dropped before reading, even if this read then
            // fails.
            m_dicManifestInfo.Clear();
            if (!ResOper.ReadInfoFileToDic(manifestFilePath, m_dicManifestInfo))
            {
                Debug.LogWarning("read update.info exception");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Maps each optional manifest entry that has no file yet under persistentDataPath to its
        /// size. Regular entries and files already present are left out.
        /// </summary>
        public Dictionary<string, long> GetAllOptionalResFiles()
        {
            Dictionary<string, long> ret_dic = new Dictionary<string, long>();
            foreach (KeyValuePair<string, ResOper.FileInfo> info_pair in m_dicManifestInfo)
            {
                if (info_pair.Value.type == ResOper.FileInfoType.OptionalFile)
                {
                    string optional_local_file = Application.persistentDataPath + "/" + info_pair.Key;
                    if (!File.Exists(optional_local_file))
                    {
                        ret_dic.Add(info_pair.Key, info_pair.Value.size);
                    }
                }
            }

            Debug.LogWarning("all optional file count: " + ret_dic.Count);
            return ret_dic;
        }

        public IEnumerator CheckOptionalResFiles(List<string> filenames,
            DownloadManager.DelegateDownloadFinish down_finish_del,
            bool m_ignore_out_manifest = false,
            bool updateloadingpanel = true)
        {
            // The loading-panel progress values are sent only when updateloadingpanel is true.
            if (updateloadingpanel)
            {
                GameEvent.Fire(2014, 0.12f);
            }

            Dictionary<string, long> listUpdateFiles = new Dictionary<string, long>();
            List<string> listDownloadFileUrls = new List<string>();
            List<string> listDownloadFiles = new List<string>();
            List<long> listDownloadFileLengths = new List<long>();
            List<string> listOptionalResMiss = new List<string>();
            for (int i = 0; i < filenames.Count; ++i)
            {
                string filename = filenames[i];
                ResOper.FileInfo fileinfo;
                // Names missing from the manifest are collected as missing unless
                // m_ignore_out_manifest is set; in that case they are skipped without a log.
                if (!m_dicManifestInfo.TryGetValue(filename, out fileinfo))
                {
                    if (!m_ignore_out_manifest)
                    {
                        Debug.LogWarning("optional res not in manifest: " + filename);
                        listOptionalResMiss.Add(filename);
                    }
                    continue;
                }
                // A file is queued only if it is optional, not yet under persistentDataPath, and
                // not an embedded copy with the same md5. An optional file whose embedded md5
                // matches is skipped even when it is absent locally.
                if (fileinfo.type != ResOper.FileInfoType.OptionalFile)
                {
                    continue;
                }
                string local_path = UnityEngine.Application.persistentDataPath + "/" + filename;
                if (File.Exists(local_path))
                {
                    continue;
                }
                if (this.dicEmbedUpdateInfoFiles.ContainsKey(filename) && fileinfo.md5.Equals(this.dicEmbedUpdateInfoFiles[filename].md5))
                {
                    continue;
                }
                listUpdateFiles.Add(filename, fileinfo.size);
            }
            // One missing name fails the whole request. The manifest keys are logged, a Failed
            // group goes to the callback, and nothing is downloaded, not even the valid names.
            if (listOptionalResMiss.Count > 0)
            {
                StringBuilder sb = new StringBuilder(m_dicManifestInfo.Count.ToString() + ":");
                foreach (string key in this.m_dicManifestInfo.Keys)
                {
                    sb.Append(key).Append(";");
                }
                Debug.Log(sb.ToString());
                Debug.LogError("listOptionalResMiss");
                var dfg = new DownloadManager.DownloadFileGroup(DownloadManager.DownloadType.DynamicDownload, DownloadManager.DownloadFileState.Failed);
                if (down_finish_del != null)
                {
                    down_finish_del(dfg);
                }
                else
                {
                    // Without a callback from the caller, the default handler only logs the
                    // failure.
                    DownloadResFilesCallback(dfg);
                }

                yield break;
            }
            if (updateloadingpanel)
            {
                GameEvent.Fire(2014, 0.15f);
            }

            foreach (string curFile in listUpdateFiles.Keys)
            {
                listDownloadFileUrls.Add(string.Format("{0}/{1}", m_remoteDataPath, curFile));
                listDownloadFiles.Add(string.Format("{0}/{1}", m_cacheDataPath, curFile));
                listDownloadFileLengths.Add(listUpdateFiles[curFile]);
            }
            // When every file is already present, an empty group is still passed to the callback,
            // so the caller is notified.
            if (listDownloadFiles.Count == 0)
            {
                var dfg = new DownloadManager.DownloadFileGroup(DownloadManager.DownloadType.DynamicDownload, new List<string>(), new List<string>(),
                        new List<long>(), null, null);
                if (down_finish_del != null)
                {
                    down_finish_del(dfg);
                }
                else
                {
                    DownloadResFilesCallback(dfg);
                }

                yield break;
            }

            // Post-increment, so the first session is tagged 0. The number only labels the log
            // lines of one call.
            int session = debugDownloadSession++;
            for (int i = 0; i < listDownloadFileUrls.Count; i++)
            {
                Debug.Log(string.Format("[{0}] Start Download: {1}", session, listDownloadFileUrls[i]));
            }

            // Each file's URL, cache path and length sit at the same index in the three lists. The
            // caller's finish callback, or DownloadResFilesCallback when there is none, is
            // attached to the group.
            DownloadManager.DownloadFileGroup _dfg = new DownloadManager.DownloadFileGroup(DownloadManager.DownloadType.DynamicDownload, listDownloadFileUrls, listDownloadFiles,
                        listDownloadFileLengths, new DownloadManager.DelegateDownloadStep(DownloadStepCallback), 
                        down_finish_del == null ? new DownloadManager.DelegateDownloadFinish(DownloadResFilesCallback) : down_finish_del);
            DownloadManager.Instance.StartDownloadGroup(_dfg);

            // Fires 2009 with the group on every frame until the group finishes, then fires it
            // once more with false and null.
            while (!_dfg.IsFinish())
            {
                GameEvent.Fire(2009, true, _dfg);
                yield return null;
            }

            GameEvent.Fire(2009, false, null);
            Debug.Log(string.Format("[{0}] Download Finished", session));
        }

        private static int debugDownloadSession = 0;
        /// <summary>
        /// Ignores its arguments and fires 2015 with the same two values on every step.
        /// </summary>
        private void DownloadStepCallback(DownloadManager.DownloadFileState ret, int curr_file_count, int total_file_num, string downloaded_file)
        {
            GameEvent.Fire(2015, 0.01f, 0.2f);
        }

        /// <summary>
        /// Default finish handler. It logs a warning when any file failed or the group did not
        /// reach Finish, and otherwise does nothing.
        /// </summary>
        private void DownloadResFilesCallback(DownloadManager.DownloadFileGroup dfg)
        {
            if (dfg.errorFileList.Count > 0 || dfg.downloadingStatus != DownloadManager.DownloadFileState.Finish)
            {
                Debug.LogWarning("check optional res fail");
                return;
            }
        }
    }
}
