/*
 * Brings the game's packaged resources into the writable resource directory at startup, and
 * decides whether that is needed by comparing the packaged version file and build config with the
 * copies already there. ExtractResources drives the whole flow as a chain of coroutines on
 * MainRoot: read the build configs, read the version files, read the embedded file list, then
 * extract if needed, then re-read the build config and list missing pak files. On iPhone and
 * Android each pak is unpacked on a worker thread while the coroutine polls the shared
 * m_ExtractFilesResult flag. On other platforms each listed file is copied one by one. Failures
 * are reported through the public extract_error flag and InitGame logging rather than by
 * exceptions.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Timers;

using UnityEngine;

using DorneLix.Util;
using DorneLix.Evteno;
using DorneLix.Locale;
using System.Threading;

namespace DorneLix.Init
{
    public class ExtractRes
    {
        //用于主线程和解压线程对 m_FilesToBeExtracted m_ExtractedFiles 的访问控制
        private int m_ExtractedFiles = 0;

        /// <summary>
        /// File list parsed from the packaged ResFileList; ExtractFiles looks up each file's type
        /// here when a file fails to load.
        /// </summary>
        private Dictionary<string, ResOper.FileInfo> m_dicFilesInStreamingAssets = new Dictionary<string, ResOper.FileInfo>();
        /// <summary>
        /// Overwritten with the real total by ExtractPackages and ExtractFiles before any progress
        /// is computed.
        /// </summary>
        private int m_FilesToBeExtracted = 1;
        private string m_ExtractingFileName = string.Empty;
        /// <summary>
        /// Serves both as the overall result of extraction and, on mobile, as the done flag the
        /// worker thread sets to true for the coroutine to see.
        /// </summary>
        private bool m_ExtractFilesResult = true;

        /// <summary>
        /// Parsed from the writable copy of the build config; null when that file is absent or
        /// unreadable, which forces extraction.
        /// </summary>
        private ResOper.BuildConfig cache_build_config = null;
        /// <summary>
        /// Parsed from the packaged build config after it is copied to the .tmp path; null here
        /// means ExtractResources stops at once.
        /// </summary>
        private ResOper.BuildConfig embed_build_config = null;

        private string cache_build_file_path = string.Empty;
        private string cache_embed_build_file_path = string.Empty;
        /// <summary>
        /// Pak directory being unpacked; CheckExtractFilesMD5 joins it with each file name to build
        /// a manifest key.
        /// </summary>
        private string curExtractRelativePath = null;

        /// <summary>
        /// Whole pak read into memory for the worker thread; ExtractPakThread sets it to null when
        /// done so it can be collected.
        /// </summary>
        public byte[] m_extractByte = null;
        public string m_extractPath = null;

        /// <summary>
        /// Set on any failure in the chain; callers test it after the coroutine ends, and every
        /// step that sets it also stops the chain.
        /// </summary>
        public bool extract_error = false;

        /// <summary>
        /// Manifest entries under the pak directories with no file on disk after startup; filled by
        /// CheckPakExtractFiles.
        /// </summary>
        static public List<string> PakFileListNotExist = new List<string>();
        
        public IEnumerator ExtractResources(string platformName)
        {            
            // Reset here because the mobile path leaves it false until each worker thread
            // finishes.
            m_ExtractFilesResult = true;

            //读取物理机上的build_config， 如果没有这个文件，会被创建
            PakFileListNotExist.Clear();

            // Each step runs as a nested coroutine, so this method waits for it to finish before
            // it checks the fields it sets.
            yield return MainRoot.Instance.StartCoroutine(ReadConfigInfo());

            //都不存在......
            if (embed_build_config == null)
            {
                InitGame.Error("Read config info failed");
                extract_error = true;
                yield break;
            }

            //打印解压版本号到InitGame
            ManifestManager.Instance.EmbedVersionStr = string.Empty;
            // Temporary copy of the packaged version file; it is kept apart from the writable
            // version file so both can be read and compared.
            string embed_version_cache_file = FileSystem.GetWriteReadResourcesPath().Replace('\\', '/') + "/VersionData/" + ResOper.VersionFileName + "tmp";

            //读取包体内的version和 写可读写目录下的version
            //Extract前的版本
            yield return MainRoot.Instance.StartCoroutine(ReadEmbedVersionInfo(platformName, embed_version_cache_file));

            if (extract_error)
            {
                yield break;
            }

            InitGame.Info("read version from " + embed_version_cache_file);
            // inVer is the packaged version and outVer the one already in the writable directory;
            // ReadEmbedVersionInfo writes a 0.0.0 default first if it is missing.
            ResOper.VersionInfo inVer = ResOper.ReadVersionFileToVersionInfo(embed_version_cache_file);

            string outfile = FileSystem.GetWriteReadResourcesPath().Replace('\\', '/') + "/VersionData/" + ResOper.VersionFileName;

            InitGame.Info("read version from out " + outfile);
            //Extract后的版本
            ResOper.VersionInfo outVer = ResOper.ReadVersionFileToVersionInfo(outfile);

            if (inVer == null || outVer == null)
            {
                extract_error = true;
                yield break;
            }
            ManifestManager.Instance.EmbedVersionStr = string.Format("{0}.{1}.{2}.{3}", inVer.big, inVer.small, inVer.tiny, embed_build_config.build_no);
            GameEvent.Fire(1, ManifestManager.Instance.EmbedVersionStr);

            if (outVer != null)
            {
                ManifestManager.Instance.VersionStr = string.Format("{0}.{1}.{2}", outVer.big, outVer.small, outVer.tiny);
                // The display string pairs the installed version numbers with the packaged build
                // number.
                ManifestManager.Instance.DisplayVersionStr = string.Format("{0}.{1}.{2}.{3}", outVer.big, outVer.small, outVer.tiny, embed_build_config.build_no);
                GameEvent.Fire(1, ManifestManager.Instance.DisplayVersionStr);
            }

            // Both version files must name the running platform, so resources built for another
            // platform are never extracted.
            if (inVer.platform != platformName || outVer.platform != platformName)
            {
                InitGame.Error("Read Version Info error: current platform is " + platformName 
                    + "but inVer = " + inVer.platform + "; outVer = " + outVer.platform);
                try
                {
                    // outfile plus "tmp" is the same path as embed_version_cache_file, so this
                    // removes the temporary packaged version copy.
                    File.Delete(outfile + "tmp");
                }
                catch (Exception ex)
                {
                    InitGame.Exception(ex);
                }
                extract_error = true;
                yield break;
            }

            //读取包体内的ResMD5文件 ManifestManager.Instance.dicEmbedUpdateInfoFiles；
            yield return MainRoot.Instance.StartCoroutine(ReadEmbedInfo());

            // ReadEmbedInfo leaves the dictionary empty on every failure, so an empty count is its
            // error signal.
            if (ManifestManager.Instance.dicEmbedUpdateInfoFiles.Count == 0)
            {
                InitGame.Error("read embed info error");
                extract_error = true;
                yield break;
            }

            //版本相等 依然需要解压走玩家误删 缓存被清 丢失问题代码 (现象: 版本相同 但是文件丢失问题被解决)
            if (inVer.CompareTo(outVer) > 0 || 
                cache_build_config == null ||           //第一次启动游戏，读取writeandread/buildconfig 文件失败，则会出现build_config == null的情况
                embed_build_config.build_no != cache_build_config.build_no)
            {
                //传递给客户端解压版本号进度条
                GameEvent.Fire(1, ManifestManager.Instance.EmbedVersionStr);
                // Extraction runs when the packaged version is newer, no cached build config
                // exists, or the build numbers differ.
                string sourcepath = FileSystem.GetReadOnlyResourcesPath().Replace('\\', '/');
                string extractPath = FileSystem.GetWriteReadResourcesPath().Replace('\\', '/');
                yield return MainRoot.Instance.StartCoroutine(ExtractPackages(sourcepath, extractPath));

                // The version file and build config are copied only on success, so after a failed
                // extraction the old values stay and the same condition triggers extraction again
                // on the next launch.
                if (m_ExtractFilesResult)
                {
                    //copy到可读写文件夹
                    File.Copy(embed_version_cache_file, outfile, true);
                    File.Copy(cache_embed_build_file_path, cache_build_file_path, true);

                    ManifestManager.Instance.VersionStr = string.Format("{0}.{1}.{2}", inVer.big, inVer.small, inVer.tiny);
                    ManifestManager.Instance.DisplayVersionStr = string.Format("{0}.{1}.{2}.{3}", inVer.big, inVer.small, inVer.tiny, embed_build_config.build_no);
                    GameEvent.Fire(1, ManifestManager.Instance.DisplayVersionStr);
                }
                else
                {
                    InitGame.Error("extract files failed");
                    extract_error = true;
                }
            }

            try
            {
                // Removed whether or not extraction ran, since only inVer needed it.
                File.Delete(embed_version_cache_file);
            }
            catch (Exception ex)
            {
                InitGame.Exception(ex);
            }

            if (extract_error)
            {
                yield break;
            }

            // When extraction was skipped this reads the build config left from an earlier launch,
            // which the branch condition proved exists.
            InitGame.Instance.build_config = ResOper.ReadBuildConfigFile(cache_build_file_path);
            if(InitGame.Instance.build_config == null)
            {
                InitGame.Error("read extract embed info error: " + cache_build_file_path);
                extract_error = true;
                yield break;
            }

            // Runs last so that the missing-file list reflects the files left on disk after any
            // extraction and deletion.
            yield return MainRoot.Instance.StartCoroutine(CheckPakExtractFiles());
        }

        private IEnumerator ReadConfigInfo()
        {
            // Starts as an empty config and is set to null below if the packaged config cannot be
            // read.
            InitGame.Instance.build_config = new ResOper.BuildConfig();

            string config_file = FileSystem.GetReadOnlyResourcesPath() + "/" + ResOper.ConfigFileName;
            config_file = config_file.Replace('\\', '/');

            cache_build_file_path = FileSystem.GetWriteReadResourcesPath() + "/" + ResOper.ConfigFileName;
            cache_embed_build_file_path = cache_build_file_path + ".tmp";
            // Makes sure the target directory exists before the cache and .tmp files are read or
            // written.
            FileSystem.CheckTargetPath(cache_build_file_path);
            if (File.Exists(cache_build_file_path))
            {
                cache_build_config = ResOper.ReadBuildConfigFile(cache_build_file_path);
            }
            else
            {
                cache_build_config = null;
            }

            WWWHelperState ret = WWWHelperState.Finish;
            // WWWHelper.ReadEmbed copies the packaged file to the .tmp path and reports its state
            // through the callback, which sets ret.
            yield return MainRoot.Instance.StartCoroutine(WWWHelper.ReadEmbed(config_file, cache_embed_build_file_path, ret1 =>
                ret = ret1, false));
            if (ret != WWWHelperState.Finish)
            {
                InitGame.Error("www read config info failed: " + ret.ToString());
                InitGame.Instance.build_config = null;
                yield break;
            }

            // May still return null for a file it cannot parse; ExtractResources treats a null
            // embed_build_config as fatal.
            embed_build_config = ResOper.ReadBuildConfigFile(cache_embed_build_file_path);
            yield return null;
        }

        private IEnumerator ReadEmbedInfo()
        {
            // Cleared first so that every early exit below leaves the dictionary empty, which is
            // what the caller checks.
            ManifestManager.Instance.dicEmbedUpdateInfoFiles.Clear();

            string cacheEmbedInfoFilePath = ResOper.CacheVersionPath + "/" + ResOper.ResEmbedFileListName;

            // Removes a stale copy so parsing never sees a file from an earlier run.
            if (File.Exists(cacheEmbedInfoFilePath))
            {
                File.Delete(cacheEmbedInfoFilePath);
            }

            string embedUpdateInfoFilePath = FileSystem.GetReadOnlyResourcesPath().Replace('\\', '/') + "/VersionData/" + ResOper.ResEmbedFileListName;

            FileSystem.CheckTargetPath(cacheEmbedInfoFilePath);
           
            WWWHelperState ret = WWWHelperState.Finish;
            yield return MainRoot.Instance.StartCoroutine(WWWHelper.ReadEmbed(embedUpdateInfoFilePath, cacheEmbedInfoFilePath, ret1 =>
                ret = ret1, true));
            if (ret != WWWHelperState.Finish)
            {
                InitGame.Error("extract read embed info failed: " + ret.ToString());
                yield break;
            }

            InitGame.Info("get embed update info from " + embedUpdateInfoFilePath);

            // Fills the shared manifest with each embedded file's md5 and info, which
            // CheckExtractFilesMD5, GetFileToBeExtractedNum and CheckPakExtractFiles read later.
            if (!ResOper.ReadInfoFileToDic(cacheEmbedInfoFilePath, ManifestManager.Instance.dicEmbedUpdateInfoFiles))
            {
                InitGame.Error("read embed update info list failed");
                ManifestManager.Instance.dicEmbedUpdateInfoFiles.Clear();
                yield break;
            }


            // The cached copy is needed only for parsing and is deleted once the dictionary is
            // filled.
            if (File.Exists(cacheEmbedInfoFilePath))
            {
                File.Delete(cacheEmbedInfoFilePath);
            }
        }

        //读取包体内Version和可读写路径下version
        private IEnumerator ReadEmbedVersionInfo(string platformName, string cache_file)
        {
            
            string extractPath = FileSystem.GetWriteReadResourcesPath().Replace('\\', '/');
            string outfile = extractPath + "/VersionData/" + ResOper.VersionFileName;
            FileSystem.CheckTargetPath(outfile);
            //check cache version file exist
            if (!File.Exists(outfile))
            {
                // On first launch a 0.0.0 version for this platform is written, so reading outVer
                // succeeds and the packaged version is compared against it.
                ResOper.VersionInfo defaultOper = new ResOper.VersionInfo(0, 0, 0, platformName, string.Empty);
                if (!ResOper.WriteVersionInfoToVersionFile(defaultOper, outfile))
                {
                    InitGame.Error("extract save default version file failed: " + outfile.ToString());
                    extract_error = true;
                    yield break;
                }
            }
            //read embed Version
            string sourcepath = FileSystem.GetReadOnlyResourcesPath().Replace('\\', '/');
            string infile = sourcepath + "/VersionData/" + ResOper.VersionFileName;

            WWWHelperState ret = WWWHelperState.Finish;
            // Only copies the packaged version file to cache_file; the caller parses both files.
            yield return MainRoot.Instance.StartCoroutine(WWWHelper.ReadEmbed(infile, cache_file, ret1 =>
                ret = ret1, false));
            if (ret != WWWHelperState.Finish)
            {
                InitGame.Error("extract read embed version failed: " + ret.ToString());
                ManifestManager.Instance.EmbedVersionStr = string.Empty;
                extract_error = true;
                yield break;
            }
        }

        private IEnumerator ExtractFiles(List<string> strLocalFile, string extractpath, string sourcepath)
        {
            // Only files with these exact suffixes are copied on the per-file path; others are
            // skipped and not counted toward progress.
            List<string> support_extract_suffix = new List<string>() 
            { ".lua", ".data", ".xml", ".tab", ".dat", ".bytes", ".pak" };

            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                //解压过程优化 不加载pak文件 挂载解压出来的文件 -- 节约内存 { RES PAK  60M--->20M };
                m_extractPath = extractpath;

                // On mobile the progress total is the number of manifest entries under the pak
                // directories, not the number of listed files.
                m_FilesToBeExtracted = GetFileToBeExtractedNum();

                for (int i = 0; i < BundleManager.SupportExtractFileDir.Count; i++)
                {
                    // Yields a frame before each pak so UI updates can render.
                    yield return new WaitForEndOfFrame();

                    // A directory entry such as "/lua/" becomes "lua.pak" at the root of the
                    // source path.
                    string pak = BundleManager.SupportExtractFileDir[i].Replace("/", string.Empty) + ".pak";
                    string srcfile = sourcepath + pak;

                    GameEvent.Fire(2, string.Format(Text.init_game_extract_pak, pak), "Opening " + pak);

                    WWW www = null;
                    if (Application.platform == RuntimePlatform.Android)
                    {
                        www = new WWW(srcfile);
                    }
                    else
                    {
                        www = new WWW("file:///" + srcfile);
                    }

                    // Reports the load progress of the pak each frame until it is fully read.
                    while (!www.isDone)
                    {
                        GameEvent.Fire(0, www.progress);
                        yield return null;
                    }

                    if (www.error != null)
                    {
                        InitGame.Error(string.Format("Open {0} failed: {1}", pak, www.error));
                        extract_error = true;
                        yield break;
                    }

                    m_extractByte = www.bytes;
                    www.Dispose();
                    FileSystem.logpath = Application.persistentDataPath + "/extract.log";
                    curExtractRelativePath = BundleManager.SupportExtractFileDir[i];
                    // Cleared before the thread starts so the wait loop below cannot pass until
                    // ExtractPakThread sets it back to true.
                    m_ExtractFilesResult = false;
                    Thread ExtractThread = new Thread(ExtractPakThread);
                    ExtractThread.Start();

                    InitGame.Info("Extracting " + pak);
                    // Each yield waits one frame, so the main thread stays responsive while the
                    // worker unpacks.
                    while (m_ExtractFilesResult == false)
                    {
                        yield return true;
                    }
                    InitGame.Info("Finished extracting " + pak);
                    
                    // Decompression errors are passed back through these static FileSystem fields,
                    // not through the flag; they are cleared so a later run does not see them
                    // again.
                    if (FileSystem.decompressEx != null || FileSystem.decompressExMsg != null)
                    {
                        if (FileSystem.decompressEx != null)
                        {
                            InitGame.Exception(FileSystem.decompressEx);
                        }

                        if (FileSystem.decompressExMsg != null)
                        {
                            InitGame.Error(FileSystem.decompressExMsg);
                        }

                        FileSystem.decompressEx = null;
                        FileSystem.decompressExMsg = null;

                        //iOS10 7那个以上系统需要标记不备份文件
                        DeviceInfoManager.Instance.ExcludeFilesFromiCloud();

                        //抛异常以后切换界面提示更新
                        extract_error = true;
                        m_ExtractFilesResult = false;
                        yield break;
                    }
                  
                    // Collects the large pak buffer the worker released before the next pak is
                    // loaded.
                    GC.Collect();

                    //iOS10 7那个以上系统需要标记不备份文件
                    DeviceInfoManager.Instance.ExcludeFilesFromiCloud();
                }

                // Marks progress complete and empties the list so the per-file loop below does
                // nothing on mobile.
                m_ExtractedFiles = m_FilesToBeExtracted;
                strLocalFile.Clear();
            }
            else
            {
                m_FilesToBeExtracted = strLocalFile.Count;
            }

            // Set true before the loop; only a failed Necessary file turns it false, and later
            // files are still processed.
            m_ExtractFilesResult = true;

            foreach (string curFile in strLocalFile)
            {
                string outfile = extractpath + curFile;
                string infile = sourcepath + curFile;

                FileSystem.CheckTargetPath(outfile);

                string suffix = string.Empty;
                // The suffix is taken from the last dot, so "a/b.tab" gives ".tab"; a name with no
                // dot gives an empty suffix and is skipped.
                if (curFile.LastIndexOf('.') >= 0)
                {
                    suffix = curFile.Substring(curFile.LastIndexOf('.'));
                }

                if (!support_extract_suffix.Contains(suffix))
                {
                    continue;
                }

                m_ExtractingFileName = curFile;

                WWW www = null;
                if (Application.platform == RuntimePlatform.Android)
                {
                    www = new WWW(infile);
                }
                else
                {
                    www = new WWW("file:///" + infile);
                }

                yield return www;

                if (www.error != null)
                {
                    // Keys come from m_dicFilesInStreamingAssets, so the lookup always finds the
                    // entry; optional files that fail are counted as done.
                    if (m_dicFilesInStreamingAssets[curFile].type == ResOper.FileInfoType.Necessary)
                    {
                        m_ExtractFilesResult = false;
                        InitGame.Error("extract file: " + infile.ToString() + "error: " + www.error);
                    }
                    else
                    {
                        m_ExtractedFiles++;
                    }
                }
                else
                {
                    // A pak is written out, unpacked into a directory of the same name without
                    // ".pak", then the archive itself is deleted.
                    if (curFile.EndsWith(".pak"))
                    {
                        string absPath = outfile;
                        File.WriteAllBytes(absPath, www.bytes);
                        FileSystem.DecompressDir(absPath, absPath.Replace(".pak", ""));
                        File.Delete(absPath);
                    }
                    else
                    {
                        File.WriteAllBytes(outfile, www.bytes);
                    }
                    www.Dispose();
                    m_ExtractedFiles++;
                    UpdateProgress();
                }
            }
        }

        /// <summary>
        /// Counts manifest keys that contain any pak directory name, with leading slashes trimmed.
        /// With directories "/lua/" and "/data/" and keys "lua/a.lua", "data/b.dat" and "ui/c.png"
        /// it returns 2. A key that contains two directory names is counted twice.
        /// </summary>
        private int GetFileToBeExtractedNum()
        {
            int num = 0;
            List<string> list = new List<string>();

            for (int i = 0; i < BundleManager.SupportExtractFileDir.Count; i++)
            {
                list.Add(BundleManager.SupportExtractFileDir[i].TrimStart("/".ToCharArray()));
            }

            foreach (var str in ManifestManager.Instance.dicEmbedUpdateInfoFiles.Keys)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (str.Contains(list[i]))
                    {
                        num++;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Passed as the callback to FileSystem.DecompressBinaryDir on the worker thread. It
        /// returns false when a matching manifest entry's file is missing or its md5 differs,
        /// otherwise counts one more extracted file and returns true.
        /// </summary>
        private bool CheckExtractFilesMD5(string pathname)
        {
            string relativePath = curExtractRelativePath + Path.GetFileName(pathname);
            relativePath = relativePath.TrimStart("/".ToCharArray());
            foreach (string tmp in ManifestManager.Instance.dicEmbedUpdateInfoFiles.Keys)
            {
                // Matches by substring, so every key containing the relative path is checked.
                if (tmp.Contains(relativePath))
                {
                    string path = BundleManager.LocalPathRoot + "/" + tmp;
                    if (!File.Exists(path))
                    {
                        InitGame.Error("Extract file not exist! : " + path);
                        return false;
                    }
                    else
                    {
                        string md5 = FileSystem.GetMD5Hash(path);
                        if (ManifestManager.Instance.dicEmbedUpdateInfoFiles[tmp].md5 != md5)
                        {
                            InitGame.Error("Extract file md5 different! :" + path + "packed=" + ManifestManager.Instance.dicEmbedUpdateInfoFiles[tmp].md5 + "extracted=" + md5);
                            return false;
                        }
                    }
                }
            }
            // Interlocked keeps the increment from the worker thread atomic, since the counter is
            // shared with the main thread.
            Interlocked.Add(ref m_ExtractedFiles, 1);
            return true;
        }

        /// <summary>
        /// Worker thread body; setting m_ExtractFilesResult to true at the end is what releases the
        /// polling loop in ExtractFiles.
        /// </summary>
        private void ExtractPakThread()
        {
            // Unpacks from memory straight into the writable path, checking each file through
            // CheckExtractFilesMD5.
            FileSystem.DecompressBinaryDir(new MemoryStream(m_extractByte), m_extractPath, CheckExtractFilesMD5);
            m_extractByte = null;
            m_ExtractFilesResult = true;
        }

        private IEnumerator ExtractPackages(string sourcepath, string extractpath)
        {
            // Stays false on every early exit, so ExtractResources reports the extraction as
            // failed.
            m_ExtractFilesResult = false;

            extractpath = extractpath.Replace('\\', '/');
            sourcepath = sourcepath.Replace('\\', '/');

            //清除旧的资源ResFileList.tr
            string outfile = extractpath + "/VersionData/" + ResOper.ResFileListName;
            string infile = sourcepath + "/VersionData/" + ResOper.ResFileListName;
            string outfile_tmp = outfile + "tmp";

            // Creates the VersionData directory before the temporary list is written into it.
            FileSystem.CheckTargetPath(extractpath + "/VersionData/");

            WWWHelperState ret = WWWHelperState.Finish;
            yield return MainRoot.Instance.StartCoroutine(WWWHelper.ReadEmbed(infile, outfile_tmp, ret1 =>
                ret = ret1, true));
            if (ret != WWWHelperState.Finish)
            {
                InitGame.Error("extract read update list failed: " + ret.ToString());
                extract_error = true;
                yield break;
            }

            m_dicFilesInStreamingAssets.Clear();
            // The new list is parsed into the field so ExtractFiles can look up each file's type.
            if (!ResOper.ReadInfoFileToDic(outfile_tmp, m_dicFilesInStreamingAssets))
            {
                File.Delete(outfile_tmp);
                InitGame.Error("extract read manifest file failed: " + outfile_tmp);
                extract_error = true;
                yield break;
            }

            Dictionary<string, ResOper.FileInfo> dicFilesInOldUpdateInfoList = new Dictionary<string, ResOper.FileInfo>();
            // If the previous list cannot be read, no local files are deleted.
            if (ResOper.ReadInfoFileToDic(outfile, dicFilesInOldUpdateInfoList))
            {
                foreach (string old_file in dicFilesInOldUpdateInfoList.Keys)
                {
                    bool need_delete = false;
                    // A local file is deleted when its entry is missing from the new list or its
                    // md5 has changed, so stale resources do not outlive an update.
                    if (m_dicFilesInStreamingAssets.ContainsKey(old_file))
                    {
                        if (m_dicFilesInStreamingAssets[old_file].md5 != dicFilesInOldUpdateInfoList[old_file].md5)
                        {
                            need_delete = true;
                        }
                    }
                    else
                    {
                        need_delete = true;
                    }
                    if (need_delete)
                    {
                        string deldicFile = BundleManager.LocalPathRoot + "/" + old_file;
                        if (File.Exists(deldicFile))
                        {
                            InitGame.Info("Extract Delete file: " + deldicFile);
                            // A failed delete is logged and the loop goes on with the other files.
                            try
                            {
                                File.Delete(deldicFile);
                            }
                            catch (Exception ex)
                            {
                                InitGame.Exception(ex);
                            }
                        }
                    }
                }
            }
            dicFilesInOldUpdateInfoList.Clear();
            dicFilesInOldUpdateInfoList = null;
            m_FilesToBeExtracted = m_dicFilesInStreamingAssets.Count;
            yield return MainRoot.Instance.StartCoroutine(ExtractFiles(
                new List<string>(m_dicFilesInStreamingAssets.Keys), extractpath + "/", sourcepath + "/"));

            // The new list replaces the old one only after a successful extraction; the temporary
            // copy is always removed.
            if (m_ExtractFilesResult)
            {
                File.Copy(outfile_tmp, outfile, true);
            }
            File.Delete(outfile_tmp);
        }

        /// <summary>
        /// Unlike the other checks this uses StartsWith, so only keys that begin with a pak
        /// directory are tested.
        /// </summary>
        private IEnumerator CheckPakExtractFiles()
        {
            foreach(string pak_dir in BundleManager.SupportExtractFileDir)
            {
                string trim_pak_dir = pak_dir.TrimStart("/".ToCharArray());
                foreach (string pak_file in ManifestManager.Instance.dicEmbedUpdateInfoFiles.Keys)
                {
                    if(pak_file.StartsWith(trim_pak_dir))
                    {
                        string deldicFile = BundleManager.LocalPathRoot + "/" + pak_file;
                        // Each such entry with no file under LocalPathRoot is recorded for later
                        // handling.
                        if (!File.Exists(deldicFile))
                        {
                            PakFileListNotExist.Add(pak_file);
                        }
                    }
                }
            }
            yield return null;
        }

        /// <summary>
        /// Sends the fraction of files done; for example 30 of 120 gives 0.25. The guard avoids
        /// dividing by zero when nothing is to be extracted.
        /// </summary>
        private void UpdateProgress()
        {
            if (m_FilesToBeExtracted > 0)
            {
                float curProgress = (float)m_ExtractedFiles / (float)m_FilesToBeExtracted;

                GameEvent.Fire(0, curProgress);
            }

        }
    }
}
