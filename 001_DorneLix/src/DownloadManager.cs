/*
 * Downloads resource files in groups, alongside a background queue that fetches one file at a time
 * and gives way to foreground groups. StartDownloadGroup runs a coroutine that starts DownloadBase
 * workers. Worker results, which may arrive off the main thread, are queued under m_callback_lock,
 * and Update drains them every 0.02 seconds into DownloadStepCallback. That step maps the worker
 * state to a file result and checks a finished file against the manifest MD5 before copying it to
 * the save path. It then updates every group holding that URL and calls DownloadFinishCallback,
 * which retries foreground groups for up to three passes. A signed priority counter, cached Wi-Fi
 * state, the scene state and an enable flag decide whether the background worker is resumed or
 * suspended.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using DorneLix.Util;

namespace DorneLix {
	/// <summary>
	/// Singleton reached through Instance; Init must run before use, and Update must be called each
	/// frame for any result to reach a group.
	/// </summary>
	public class DownloadManager {
		/// <summary>
		/// BackDownload groups stay out of m_down_group_list and use one reused worker; the other
		/// two types get one worker per file.
		/// </summary>
		public enum DownloadType{
			Update,
			BackDownload,
			DynamicDownload,
		}
		/// <summary>
		/// Per-file result; Finish also serves as the group's idle status, set on construction and
		/// after ResetErrorList.
		/// </summary>
		public enum DownloadFileState{
			Finish,
			Failed,
			Cancel,
			Timeout,
			NoMemory,
		}

		/// <summary>
		/// Called after each file result with the group's count of files that have any result,
		/// failures included, its total file count and the file name relative to the remote data
		/// path.
		/// </summary>
		public delegate void DelegateDownloadStep(DownloadFileState state,int curr_file_count,int total_file_num,string downloaded_file=null);
		public delegate void DelegateDownloadFinish(DownloadFileGroup down_thread_group);

		/// <summary>
		/// Holds parallel URL and path lists, indexed together, plus a list of URLs that have any
		/// result and a list of URLs whose last result was not Finish.
		/// </summary>
		public class DownloadFileGroup
		{
			/// <summary>
			/// Keeps the given lists as its own storage, so AddFile and RemoveFile also change the
			/// caller's list objects.
			/// </summary>
			public DownloadFileGroup(DownloadType type,  List<string> downloadUrlList, List<string> downloadPathList ,List<long> downloadSizeList, DelegateDownloadStep delDS = null, DelegateDownloadFinish delDF = null){
				this.type = type;
				download_url_list = downloadUrlList;
				download_path_list = downloadPathList;
				download_size_list = downloadSizeList;
				this.delDS = delDS;
				this.delDF = delDF;
				downloadingStatus = DownloadFileState.Finish;
			}

			/// <summary>
			/// Builds an empty group with a preset status and no callbacks.
			/// </summary>
			public DownloadFileGroup(DownloadType type, DownloadFileState status){
				this.type = type;
				download_url_list = new List<string>();
				download_path_list = new List<string>();
				delDS = null;
                delDF = null;
                downloadingStatus = status;
            }

			/// <summary>
			/// Prepares a retry: each errored URL leaves the finished list, so IsFinish turns false
			/// again, and the first worker for that URL is stopped and dropped; the break keeps the
			/// index loop from running past the removed entry.
			/// </summary>
			public void ResetErrorList(){
				for (int i=0 ; i< error_file_list.Count; ++i) {
					finished_file_List.Remove(error_file_list[i]);
					for (int j=0; j< workerList.Count; ++j)
					{
						if( workerList[j].downloadUrl.Equals(error_file_list[i]) )
						{
							workerList[j].Stop();
							workerList.RemoveAt(j);
							break;
						}
					}
				}
                error_file_list.Clear();
				downloadingStatus = DownloadFileState.Finish;
			}

			/// <summary>
			/// Read-only wrappers over the live lists, so they reflect later changes.
			/// </summary>
			public IList<string> downloadUrlList{
				get{ return download_url_list.AsReadOnly();}
			}

			public IList<string> downloadPathList{
				get{ return download_path_list.AsReadOnly();}
			}

			public IList<string> finishedFileList{
				get{ return finished_file_List.AsReadOnly();}
			}
			public IList<string> errorFileList{
				get{ return error_file_list.AsReadOnly();}
			}

			public int FileNum(){
				return download_url_list.Count;
			}

			/// <summary>
			/// Sets the flag that _StartDownloadGroup checks before each new file and that
			/// DownloadFinishCallback checks to skip retry and the finish delegate; workers already
			/// started are stopped as well.
			/// </summary>
			public void Stop(){
				this.stop = true;
				for(int i=0;i<workerList.Count;++i){
					workerList[i].Stop();
				}
				downloadingStatus = DownloadFileState.Cancel;
			}

			public bool IsStop(){
				return stop;
			}

			/// <summary>
			/// Sums bytes reported by the workers in workerList, so only files that have been
			/// started count.
			/// </summary>
			public long AlreadyDownloadSize(){
				int size = 0;
				for(int i=0;i<workerList.Count;++i){
					size += workerList[i].downloadedSize;
				}
				return size;
			}

			public long TotalDownloadSize(){
				long size = 0;
				for(int i=0;i<workerList.Count;++i){
					size += workerList[i].totalSize;
				}
				return size;
			}

			/// <summary>
			/// Returns the first worker that is not both complete and stopped, or null when the
			/// list is empty or every worker is both.
			/// </summary>
			public DownloadBase GetFirstRunningWorker(){
				for(int i=0;i<workerList.Count;++i){
					if (!workerList[i].IsComplete || !workerList[i].IsStoped){
						return workerList[i];
					}
				}
				return null;
			}

			/// <summary>
			/// True once every URL has a result, failed ones included; an empty group counts as
			/// finished (0 &gt;= 0).
			/// </summary>
			public bool IsFinish(){
				return finished_file_List.Count >= download_url_list.Count;
			}

			/// <summary>
			/// Duplicate URLs are ignored so the URL and path lists stay aligned one to one.
			/// </summary>
			public void AddFile(string url, string path)
			{
				if(download_url_list.Contains(url))
					return;
				
				download_url_list.Add(url);
				download_path_list.Add(path);
			}
			/// <summary>
			/// Removes the URL and the path at the same index and clears the URL from both result
			/// lists; returns the old index, or -1 when the URL was absent.
			/// </summary>
			public int RemoveFile(string url)
			{
				int index = download_url_list.IndexOf(url);
				if(index >=0 )
				{
					download_path_list.RemoveAt(index);
					download_url_list.RemoveAt(index);
					finished_file_List.Remove(url);
					error_file_list.Remove(url);
				}
				return index;
			}

			public bool ContainsFile(string url)
			{
				return downloadUrlList.Contains(url);
			}

			/// <summary>
			/// URLs not in the group are ignored. Any state marks the URL as having a result;
			/// Finish clears an earlier error, while any other state marks it errored and becomes
			/// the group status.
			/// </summary>
			public void UpdateFile(string url,DownloadFileState state)
			{
				if (!downloadUrlList.Contains(url)) {
					return;
				}
				if (!finished_file_List.Contains(url)) {
					finished_file_List.Add(url);
				}
				if (state == DownloadFileState.Finish) {
					error_file_list.Remove (url);
				} else {
					if (!error_file_list.Contains(url)) {
						error_file_list.Add (url);
					}
					downloadingStatus = state;
				}
			}

			public DownloadType type{get;private set;}
			public DelegateDownloadStep delDS{get;private set;}
			public DelegateDownloadFinish delDF{get;private set;}

			private List<string> download_url_list = new List<string>();
			private List<string> download_path_list = new List<string>();
			private List<long> download_size_list = new List<long>();
			public long totalDownloadSize;
			private bool stop;

			/// <summary>
			/// Workers started for this group, finished ones included; DownloadFinishCallback walks
			/// it to release URLs from downloading_file_list.
			/// </summary>
			public List<DownloadBase> workerList = new List<DownloadBase>();
			/// <summary>
			/// The single worker reused for every background file; it is handed on when the failed
			/// group replaces the main background group.
			/// </summary>
			public DownloadBase backDownWorker;
			private List<string> finished_file_List = new List<string>();
			private List<string> error_file_list = new List<string>();

			/// <summary>
			/// Counts passes through DownloadFinishCallback; retries stop once it reaches 3.
			/// </summary>
			public int downloadTryTimes = 0;
			public DownloadFileState downloadingStatus{get; private set;}
		}

        /// <summary>
        /// Snapshot of one worker result, built in the worker callback and handled later on the
        /// main thread in Update.
        /// </summary>
        public struct CallBackInfo
        {
            public CallBackInfo(DownloadBase.eDownloadState state = DownloadBase.eDownloadState.Finished)
            {
                this.state = state;
                url = null;
                path = null;
                down_group = null;
                worker = null;
                file_state = DownloadFileState.Finish;
            }

            public DownloadBase.eDownloadState state;
            public string url;
            public string path;
            public DownloadFileGroup down_group;
            public DownloadBase worker;
            public DownloadFileState file_state;
            public static readonly CallBackInfo defaultInfo = new CallBackInfo();
        }

		public DownloadManager(){}
		public static DownloadManager s_instance = new DownloadManager();
		public static DownloadManager Instance{
			get{return s_instance;}
		}

		/// <summary>
		/// Worker callbacks add to m_callBackList under the lock; Update moves its contents into
		/// m_exeCallBackList so that handling runs outside the lock.
		/// </summary>
		private List<CallBackInfo> m_callBackList = new List<CallBackInfo>();
		private List<CallBackInfo> m_exeCallBackList = new List<CallBackInfo>();
		/// <summary>
		/// Workers of DynamicDownload groups that have reported start; each is removed when its
		/// file finishes.
		/// </summary>
		List<DownloadBase> mStartWorkingList = new List<DownloadBase>();

		private object m_callback_lock = new object();

		/// <summary>
		/// Foreground files wait in _StartDownloadGroup while DownloadBase.downloadThreadCount is
		/// at or above this limit.
		/// </summary>
		private int m_max_threads = 30;

		/// <summary>
		/// Active foreground groups; DownloadStepCallback also applies each result to any other
		/// group in this list that holds the same URL.
		/// </summary>
		private List<DownloadFileGroup> m_down_group_list = new List<DownloadFileGroup>();
		/// <summary>
		/// Background queue; ResumeBackGroundDownload takes files out of its lists as it hands them
		/// to the worker.
		/// </summary>
		private DownloadFileGroup m_back_down_group;
		/// <summary>
		/// Receives each file handed to the background worker or taken over by a foreground group,
		/// and loses it when any download of that URL finishes; it becomes the new queue once the
		/// current one reports finished.
		/// </summary>
		private DownloadFileGroup m_back_down_failed_group;
		/// <summary>
		/// URLs the background worker is currently fetching.
		/// </summary>
		private HashSet<string> m_back_downloading_list = new HashSet<string>();

		string m_cacheDataPath;
		string m_remoteDataPath;
		static string m_saveDataPath;
		public string ResServerUrl;

		/// <summary>
		/// ResServerUrl must be set before this call. Init must also run before
		/// AddBackGroundDownloadFiles and before any result is handled, because the paths it builds
		/// form the URLs and turn them back into file names.
		/// </summary>
		public void Init(MonoBehaviour launcher){
			DownloadBase.downloadType = default(DownloadBase.eDownLoadType);
			DownloadBase.downloadLauncher = launcher;
			DownloadBase.useSyncDownload = GlobalVars.Instance.DownloadUseSync;
			m_cacheDataPath = ResOper.ResCachePath + "/" +ResOper.DownloadDataFolder;
			m_remoteDataPath = ResServerUrl + "/" + ResOper.DownloadDataFolder;
			m_saveDataPath = FileSystem.GetWriteReadResourcesPath();
		}
		public void EnableBackDownloading(bool enable = true){
			enable_backdownload = enable;
		}
		int back_ground_download_speed_KBps;
		/// <summary>
		/// Stores the limit for later background starts and applies it at once to the current
		/// worker, if one exists.
		/// </summary>
		public void SetBackDownloadSpeed(int speed = 0){
			back_ground_download_speed_KBps = speed;
			if( m_back_down_group != null && m_back_down_group.backDownWorker != null )
			{
				m_back_down_group.backDownWorker.SetSpeed(back_ground_download_speed_KBps);
			}
		}

		/// <summary>
		/// An empty group finishes at once without starting a coroutine. A retry calls this again
		/// with the same group, which re-adds it after DownloadFinishCallback removed it.
		/// </summary>
		public void StartDownloadGroup(DownloadFileGroup dfg){
			if( dfg.FileNum() <= 0 )
			{
				if(dfg.delDF!= null) dfg.delDF(dfg);
				return;
			}
			if( dfg.type != DownloadType.BackDownload )
				m_down_group_list.Add( dfg);
			MainRoot.Instance.StartCoroutine( _StartDownloadGroup( dfg ) );
		}

		IEnumerator _StartDownloadGroup(DownloadFileGroup dfg)
		{
			// Starts only the first queued file, with progress hidden and no start or progress
			// callbacks; ResumeBackGroundDownload picks up the following files.
			if( dfg.type == DownloadType.BackDownload )
			{
				DownloadBase.DownloadInfo info = DownloadBase.DownloadInfo.defaultInfo;
				info.url = dfg.downloadUrlList[0];
				info.path = dfg.downloadPathList[0];
				info.requester = dfg;
				info.speed = back_ground_download_speed_KBps;
				info.showProgress = false;
				info.downloadType = (int)dfg.type;

				dfg.backDownWorker = DownloadBase.StartDownload(info, new DownloadBase.DownLoadDelegate(null,DownloadResFilesCallbackWrapper,null), false);
				dfg.workerList.Add( dfg.backDownWorker );
			}
			else
			{
				// Lowers the background priority while this group is active, which suspends the
				// background worker; DownloadFinishCallback raises it again for each pass.
				DecreaseBackGroundPriority();
				//if the backdownloading is being downloading, wait
				while(m_back_down_group != null && m_back_down_group.backDownWorker != null && m_back_down_group.backDownWorker.IsRunning )
				{
					yield return null;		
				}

				for(int i=0; i<dfg.downloadUrlList.Count; ++i)
				{
					// Skips files that already have a result, so a retry after ResetErrorList
					// restarts only the errored files.
					if( dfg.finishedFileList.Contains(dfg.downloadUrlList[i]))
					{
						continue;
					}
					while(DownloadBase.downloadThreadCount >= m_max_threads)
					{
						yield return null;
					}
					// Checked after the thread wait, so a group stopped during the wait starts
					// nothing more; DownloadFinishCallback then releases its URLs and priority.
					if(dfg.IsStop())
					{
						DownloadFinishCallback(dfg);
						break;
					}

					// A foreground request takes the file from the background queue. If the
					// background worker is on that exact URL, it is cancelled and the loop waits
					// until the worker is neither running nor suspended. The file is also recorded
					// in the failed group, which drops it once any download of that URL finishes.
					if( m_back_down_group != null )
					{
						//if the same file is being downloaded
						if( m_back_down_group.backDownWorker != null && m_back_down_group.backDownWorker.downloadUrl.Equals(dfg.downloadUrlList[i]))
						{
							CancelBackGroundDownload();
							//wait cancel
							while(m_back_down_group != null && m_back_down_group.backDownWorker != null &&
								(m_back_down_group.backDownWorker.IsRunning || m_back_down_group.backDownWorker.IsSuspend))
							{
								yield return null;
							}
						}
						m_back_down_group.RemoveFile(dfg.downloadUrlList[i]);
						if( m_back_down_failed_group != null )
						{
							m_back_down_failed_group.AddFile(dfg.downloadUrlList[i], dfg.downloadPathList[i]);
						}
					}
					// Files already being fetched by another foreground group or by the background
					// worker are not started twice; their result reaches this group through the
					// shared-URL loop in DownloadStepCallback.
					if( IsDownloading( dfg.downloadUrlList[i] ) )
					{
						continue;
					}

					DownloadBase.DownloadInfo info = DownloadBase.DownloadInfo.defaultInfo;
					info.url = dfg.downloadUrlList[i];
					info.path = dfg.downloadPathList[i];
					info.requester = dfg;
					info.showProgress = true;
					info.downloadType = (int)dfg.type;

					// Foreground workers report start, result and progress; adding the URL to
					// downloading_file_list makes it visible to other groups through
					// IsDownloading.
					DownloadBase helper = DownloadBase.StartDownload(info, new DownloadBase.DownLoadDelegate(DownLoadResFilesCallbackStart,DownloadResFilesCallbackWrapper,OnDownLoadingProgress), true);
					dfg.workerList.Add( helper );
					downloading_file_list.Add(helper.downloadUrl);
				}
			}
		}

		/// <summary>
		/// May run off the main thread, so it only queues a snapshot under the lock; the state is
		/// read from the worker rather than from the state argument.
		/// </summary>
		private void DownloadResFilesCallbackWrapper(DownloadBase.eDownloadState state, DownloadBase.DownloadInfo info, DownloadBase worker)
		{
			CallBackInfo cbInfo = CallBackInfo.defaultInfo;
			cbInfo.state = worker.downloadState;
			cbInfo.url = worker.downloadUrl;
			cbInfo.path = worker.downloadPath;
			cbInfo.down_group = worker.GetDownloadRequster<DownloadFileGroup>();
			cbInfo.worker = worker;
			lock(m_callback_lock)
			{
				m_callBackList.Add(cbInfo);
			}
		}
		/// <summary>
		/// Records only workers of DynamicDownload groups.
		/// </summary>
		private void DownLoadResFilesCallbackStart(DownloadBase.DownloadInfo info, DownloadBase worker)
		{
			lock(m_callback_lock)
			{
				if (worker.GetDownloadRequster<DownloadFileGroup>().type != DownloadType.DynamicDownload)
					return;
				mStartWorkingList.Add(worker);
			}
		}
		private void OnDownLoadingProgress(DownloadBase.DownloadInfo info, DownloadBase worker)
		{
		}

		/// <summary>
		/// Replaces any existing background queue and failed group with fresh ones. Only the
		/// dictionary keys are used, and each becomes a remote URL and a cache path with double
		/// slashes collapsed. Example: key ui/a.bundle gives the remote data path plus /ui/a.bundle
		/// as the URL, and the cache data path plus /ui/a.bundle as the path.
		/// </summary>
		public void AddBackGroundDownloadFiles(Dictionary<string,long> filenames)
		{
			m_back_down_group = new DownloadFileGroup(DownloadType.BackDownload, 
			                                          new List<string>(), new List<string> (), new List<long>(),
			                                          null, BackGroundDownloadResFilesCallback);
            m_back_down_failed_group = new DownloadFileGroup(DownloadType.BackDownload, 
                                                      new List<string>(), new List<string> (), new List<long>(),
                                                      null, BackGroundDownloadResFilesCallback);
            foreach (var pair in filenames)
			{
				m_back_down_group.AddFile( m_remoteDataPath + "/"+ pair.Key, (m_cacheDataPath + "/" + pair.Key).Replace ("//", "/"));
			}
			StartDownloadGroup( m_back_down_group );
		}

		float m_updatedtime = 0;
		float m_check_download_exception_timer = 0;
		float m_last_check_wifi_time=0;
		float m_sleep_back_download_timer=0;
		int m_back_download_failed_counter=0;
		/// <summary>
		/// Must be called each frame by the owner; it is the only place queued worker results are
		/// handled.
		/// </summary>
		public void Update()
		{
			m_updatedtime += Time.deltaTime;
			m_check_download_exception_timer += Time.deltaTime;
			m_last_check_wifi_time += Time.deltaTime;
			if(m_sleep_back_download_timer>0)
				m_sleep_back_download_timer -= Time.deltaTime;
			// Handles results in batches every 0.02 seconds; the queue is copied and cleared under
			// the lock, so workers can keep adding while the batch runs.
			if (m_updatedtime >= 0.02f)
			{
				m_updatedtime = 0f;
				lock (m_callback_lock)
				{
					if (m_callBackList.Count > 0)
					{
						m_exeCallBackList.Clear();
						m_exeCallBackList.AddRange(m_callBackList);
						m_callBackList.Clear();
					}
				}
				if (m_exeCallBackList.Count > 0)
				{
					for (int i = 0; i < m_exeCallBackList.Count;++i )
						DownloadStepCallback(m_exeCallBackList[i]);
					m_exeCallBackList.Clear();
				}
			}
			if(m_check_download_exception_timer >= 10f)
			{
				m_check_download_exception_timer = 0;
			}
			// Refreshes the cached Wi-Fi flag every 5 seconds; CheckBackGroundDownload reads only
			// the cached value.
			if(m_last_check_wifi_time >= 5f)
			{
				m_last_check_wifi_time = 0f;
				CheckWifi();
			}
			// While the failure back-off timer runs, the background worker is neither resumed nor
			// suspended here; otherwise the decision is made again every frame.
			if(m_sleep_back_download_timer <= 0f)
			{
				CheckBackGroundDownload();
			}
		}
		
		private void DownloadStepCallback(CallBackInfo cbInfo)
		{
			// A background result frees the URL from m_back_downloading_list; a foreground worker
			// is stopped because each one serves a single file.
			if(cbInfo.down_group.type == DownloadType.BackDownload)
			{
				m_back_downloading_list.Remove(cbInfo.url);
			}
			else
			{
				cbInfo.worker.Stop();
			}
			// Any worker state not listed here leaves file_state at Finish.
			switch( cbInfo.state )
			{
			case DownloadBase.eDownloadState.NetWorkError:
				cbInfo.file_state = DownloadFileState.Failed;
				break;
			case DownloadBase.eDownloadState.NetWorkFileInvalid:
				cbInfo.file_state = DownloadFileState.Failed;
				break;
			case DownloadBase.eDownloadState.DownloadNetWorkFileTimeOut:
				cbInfo.file_state = DownloadFileState.Timeout;
				break;
			case DownloadBase.eDownloadState.DownloadFileMemoryFull:
				cbInfo.file_state = DownloadFileState.NoMemory;
				break;
			case DownloadBase.eDownloadState.DownloadFileCancel:
				cbInfo.file_state = DownloadFileState.Cancel;
				break;
			case DownloadBase.eDownloadState.Finished:
				cbInfo.file_state = DownloadFileState.Finish;
				break;
			}

            var _url = cbInfo.url;

            // The name is the URL with the remote data prefix removed; it keys the manifest and
            // names the saved file. Example: the remote data path plus /ui/a.bundle gives
            // ui/a.bundle, saved under the write-read resources path.
            var name = _url.Replace (m_remoteDataPath + "/",string.Empty);
			var tmpFilePath = cbInfo.path;
			var tmpSavePath = m_saveDataPath + "/" + name;

			// A finished download counts only if its temp file exists. When no saved copy exists
			// yet, the file's MD5 must match the manifest entry, compared without case; a missing
			// entry or a mismatch turns the result into Failed, and a copy exception turns it into
			// NoMemory.
			if (cbInfo.file_state == DownloadFileState.Finish)
			{
				if (! File.Exists(tmpFilePath))
				{
					Debug.LogWarning("download optional file fail " + tmpFilePath);
					cbInfo.file_state = DownloadFileState.Failed;
				}
				else
				{
					if(!File.Exists(tmpSavePath))
					{
                        string  _md5 = FileSystem.GetMD5Hash(tmpFilePath);
                        var info = ManifestManager.Instance.GetManifestInfo();
                        if ((!info.ContainsKey(name)) || (!_md5.Equals(info[name].md5, System.StringComparison.OrdinalIgnoreCase)))
                        {
                            if (info.ContainsKey(name))
                            {
                                Debug.LogWarning("download optional file: " + name + " md5 error : remote: " + info[name].md5 + " local :" + _md5);
                            }
                            else
                            {
                                Debug.LogWarning("download optional file: " + name + " md5 error : local: " + _md5);
                            }
                            cbInfo.file_state = DownloadFileState.Failed;
                        }
                        else
                        {
                            try
                            {
                                FileSystem.CheckTargetPath(tmpSavePath);
                                string tmpCachePath = m_cacheDataPath + "/" + name;
                                // Copies from the cache data path built from the name and
                                // overwrites any existing target.
                                File.Copy(tmpCachePath, tmpSavePath, true);
                            }
                            catch (System.Exception)
                            {
                                cbInfo.file_state = DownloadFileState.NoMemory;
                            }
                        }
					}
					// The downloaded file is deleted whether it was copied, rejected or already
					// saved.
					File.Delete(tmpFilePath);
				}
				if (cbInfo.down_group.type == DownloadType.DynamicDownload)
				{
					Debug.Log(string.Format("DynamicDownload finished : {0}", name));
					lock(m_callback_lock)
					{
						if (mStartWorkingList.Contains(cbInfo.worker))
							mStartWorkingList.Remove(cbInfo.worker);
					}
				}
			}

			// Success removes the URL from the background failed group and clears the background
			// back-off. Background failures are counted, and a success resets the count. Example:
			// three failures in a row bring the counter to 3, which sets a 10-second pause and
			// resets the counter to 0.
			if (cbInfo.file_state == DownloadFileState.Finish)
			{
				if(m_back_down_failed_group != null)
				{
					m_back_down_failed_group.RemoveFile(_url);
				}
				if(cbInfo.down_group.type == DownloadType.BackDownload)
				{
					m_sleep_back_download_timer = 0f;
					m_back_download_failed_counter = 0;
				}
			}
			else
			{
				if(cbInfo.down_group.type != DownloadType.BackDownload)
					Debug.LogWarning(string.Format("download {0} failed|type={1},state={2},file_state{3}",_url,cbInfo.down_group.type,cbInfo.state,cbInfo.file_state));
				if(cbInfo.down_group.type == DownloadType.BackDownload)
				{
					m_back_download_failed_counter++;
					if(m_back_download_failed_counter >= 3)
					{
						m_sleep_back_download_timer = 10f;
						m_back_download_failed_counter = 0;
					}
				}
			}
			// The result is applied to the originating group before its step delegate runs, so the
			// count passed already includes this file; a stopped group gets no step delegate.
			cbInfo.down_group.UpdateFile(_url, cbInfo.file_state);
			if( !cbInfo.down_group.IsStop() && cbInfo.down_group.delDS != null )
			{
				cbInfo.down_group.delDS( cbInfo.file_state, cbInfo.down_group.finishedFileList.Count, cbInfo.down_group.FileNum(), name);
			}
			if( cbInfo.down_group.IsFinish() ){
				DownloadFinishCallback(cbInfo.down_group);
			}

			// A cancelled background download is not shared with other groups, since the cancel
			// comes from a foreground group taking over that URL and starting its own worker.
			if(cbInfo.down_group.type == DownloadType.BackDownload && cbInfo.state == DownloadBase.eDownloadState.DownloadFileCancel )
			{
			}
			else
			{
				// Iterates over a copy because DownloadFinishCallback removes groups from
				// m_down_group_list.
				List<DownloadFileGroup> groups = new List<DownloadFileGroup>(m_down_group_list);
				for(int i= 0;i< groups.Count;++i)
				{
					DownloadFileGroup dfg = groups[i];
					if(dfg == cbInfo.down_group)continue;
					if(!dfg.ContainsFile(_url))continue;
					dfg.UpdateFile(_url, cbInfo.file_state);
					if( !dfg.IsStop() && dfg.delDS != null )
					{
						dfg.delDS( cbInfo.file_state, dfg.finishedFileList.Count, dfg.FileNum(), name);
					}
					if( dfg.IsFinish() ){
						DownloadFinishCallback(dfg);
					}
				}
			}
		}

		private void DownloadFinishCallback(DownloadFileGroup down_group)
		{
			// For the background queue, the finish delegate runs only when no background URL is
			// still in flight.
			if(down_group.type == DownloadType.BackDownload)
			{
				if(m_back_downloading_list.Count<=0)
				{
					down_group.delDF( down_group );
				}
			}
			else
			{
				Debug.Log("download finish callback " + down_group.downloadTryTimes);
				// Releases every URL this group started and raises the background priority to
				// balance the decrease made at start. Unless the group is stopped, it is retried
				// while it has errors and fewer than 3 passes have ended; otherwise the finish
				// delegate receives it with its error list intact. Example: errors after passes 1
				// and 2 lead to two retries, and after pass 3 the delegate runs.
				m_down_group_list.Remove(down_group);
				down_group.downloadTryTimes++;
				for(int i=0;i<down_group.workerList.Count;++i)
				{
					downloading_file_list.Remove(down_group.workerList[i].downloadUrl);
				}
				IncreaseBackGroundPriority();
				if( !down_group.IsStop() )
				{
					if( down_group.downloadTryTimes < 3 && down_group.errorFileList.Count > 0 )
					{
						down_group.ResetErrorList();
						StartDownloadGroup( down_group );
						Debug.Log("download res retry " + down_group.downloadTryTimes);
					}
					else {
						Debug.Log("download max times" + down_group.downloadTryTimes);
						if(down_group.delDF!= null) down_group.delDF(down_group);
					}
				}
			}
		}

		/// <summary>
		/// Stops every foreground group and releases the tracking collections.
		/// </summary>
		public void OnDestroy(){
			for (int i = 0; i < m_down_group_list.Count; ++i) {
				m_down_group_list[i].Stop();
			}
			m_down_group_list = null;
			downloading_file_list.Clear();
			downloading_file_list = null;
			m_back_downloading_list = null;
		}

		static bool m_is_wifi = false;
		/// <summary>
		/// Treats local-area reachability as Wi-Fi and caches the result for
		/// CheckBackGroundDownload and IsWifi.
		/// </summary>
		private bool CheckWifi()
		{
			m_is_wifi = Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
			return m_is_wifi;
		}

		/// <summary>
		/// URLs with a live foreground worker, added when started and removed when their group
		/// finishes.
		/// </summary>
		HashSet<string> downloading_file_list = new HashSet<string>();

		public bool IsDownloading(string url) {
			return downloading_file_list.Contains(url) || m_back_downloading_list.Contains(url);
		}
		/// <summary>
		/// Maps a WWW error string: null means success, text containing the timeout message means
		/// Timeout, and anything else means Failed.
		/// </summary>
		public static DownloadFileState ErrorCode(string wwwError)
		{
			if(wwwError == null)
				return DownloadFileState.Finish;
			if (wwwError.Contains("The request timed out"))
				return DownloadFileState.Timeout;
			return DownloadFileState.Failed;
		}

		/// <summary>
		/// Starts at 0, and each active foreground pass subtracts one, so the counter stays at 0 or
		/// above only when no foreground pass is active. Example: one group takes it to -1 and its
		/// finish brings it back to 0.
		/// </summary>
		static int m_back_download_priority = 0;
		private void IncreaseBackGroundPriority(){
			m_back_download_priority ++;
			Debug.Log("back_ground_download_priority = " + m_back_download_priority);
			// Re-checks only at zero or above, where the worker may be resumed.
			if(m_back_download_priority >= 0)
			{
				CheckBackGroundDownload();
			}
		}
		private void DecreaseBackGroundPriority(){
			m_back_download_priority --;
			Debug.Log("back_ground_download_priority = " + m_back_download_priority);
			// Re-checks only below zero, where the check suspends the worker.
			if(m_back_download_priority < 0)
			{
				CheckBackGroundDownload();
			}
		}

		/// <summary>
		/// Resumes only when all four hold: priority not negative, cached Wi-Fi, the main scene and
		/// background downloading enabled; otherwise suspends.
		/// </summary>
		private void CheckBackGroundDownload(){
			if (m_back_download_priority >= 0 && m_is_wifi
			    && MainRoot.Instance.CurrentSceneState == eSceneState.kMain
			    && enable_backdownload)
			{
				ResumeBackGroundDownload();
			}
			else
			{
				SuspendBackGroundDownload();
			}
		}

		/// <summary>
		/// Returns the cached flag unless real is true, in which case reachability is read again
		/// first.
		/// </summary>
		public bool IsWifi(bool real = false)
		{
			if( real )
			{
				CheckWifi();
			}
			return m_is_wifi;
		}

		public bool IsBackdownloadingEnabled{get{return enable_backdownload;}}
		private bool enable_backdownload = true;

		/// <summary>
		/// Returns when there is no queue or worker, or the worker is already running. A suspended
		/// worker is restarted on its current file. Otherwise the next queued file moves from the
		/// queue into the failed group before the worker starts on it.
		/// </summary>
		private void ResumeBackGroundDownload()
		{
            if (m_back_down_group == null || m_back_down_group.backDownWorker == null || m_back_down_group.backDownWorker.IsRunning)
            {
                return;
            }
			if (m_back_down_group.backDownWorker.IsSuspend)
			{
				m_back_down_group.backDownWorker.Start();
				return ;
			}

			if( m_back_down_group.FileNum() <= 0 )
			{
				return ;
			}

			DownloadBase.DownloadInfo info = DownloadBase.DownloadInfo.defaultInfo;
			info.url = m_back_down_group.downloadUrlList[0];
			info.path = m_back_down_group.downloadPathList[0];
			info.requester = m_back_down_group;
			info.speed = back_ground_download_speed_KBps;
			info.downloadType = (int)m_back_down_group.type;

			m_back_down_group.RemoveFile( info.url );
			if( m_back_down_failed_group != null )
			{
				m_back_down_failed_group.AddFile(info.url, info.path);
			}
			m_back_down_group.backDownWorker.Start(info);
			m_back_downloading_list.Add(m_back_down_group.backDownWorker.downloadUrl);
		}

		/// <summary>
		/// Acts only on a running worker.
		/// </summary>
		private void SuspendBackGroundDownload()
		{
			if(m_back_down_group == null || m_back_down_group.backDownWorker == null ||!m_back_down_group.backDownWorker.IsRunning)
			{
				return ;
			}
			m_back_down_group.backDownWorker.Suspend();
		}
		/// <summary>
		/// Does nothing when the worker is already complete or stopped; otherwise cancels it and
		/// frees its URL at once.
		/// </summary>
		private void CancelBackGroundDownload(){
			if(m_back_down_group == null || m_back_down_group.backDownWorker == null || m_back_down_group.backDownWorker.IsComplete || m_back_down_group.backDownWorker.IsStoped)
			{
				return ;
			}
			m_back_down_group.backDownWorker.Cancel();
			m_back_downloading_list.Remove(m_back_down_group.backDownWorker.downloadUrl);
		}

		/// <summary>
		/// If the failed group still holds files, it becomes the new queue with the same worker,
		/// and a fresh empty failed group is created. If nothing is left and the group is finished,
		/// both references are cleared, which ends background work until AddBackGroundDownloadFiles
		/// runs again.
		/// </summary>
		void BackGroundDownloadResFilesCallback(DownloadFileGroup down_thread_group)
		{
			if( m_back_down_failed_group != null && m_back_down_failed_group.FileNum() > 0 )
			{
				m_back_down_failed_group.backDownWorker = m_back_down_group.backDownWorker;
				m_back_down_group = m_back_down_failed_group;
				m_back_down_failed_group = new DownloadFileGroup(DownloadType.BackDownload, 
				                                                 new List<string>(), new List<string> (), new List<long>(),
				                                                 null, BackGroundDownloadResFilesCallback);
				Debug.LogWarning("restart back download");
			}
			else
			if( down_thread_group.IsFinish() )
			{
				m_back_down_group = null;
				m_back_down_failed_group = null;
				Debug.Log("BackGroundDownloading finish!");
				return;
			}
		}
	}
}
