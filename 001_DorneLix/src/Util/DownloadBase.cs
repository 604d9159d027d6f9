using System.IO;
using System.Threading;
using UnityEngine;

namespace DorneLix.Util
{
	/// <summary>
	/// One file download from info.url to info.path; subclasses do the transfer (DoStart …).
	/// The worker reports through mDownLoadDelegate, which the base wraps so that work_state,
	/// downloadState and the byte counts follow the transfer before the caller's delegate runs.
	/// The delegates may run on worker threads.
	/// </summary>
	public abstract class DownloadBase
	{
		/// <summary>
		/// The member numbers are not known; DownloadAsync is the only kind there is.
		/// </summary>
		public enum eDownLoadType
		{
			Async,
		}

		/// <summary>
		/// The member numbers are not known. Undefiend … Error are what a worker writes into
		/// download_state while it runs; the Network*/DownloadFile* states are the results a
		/// finished worker gives in downloadState; the DownloadState_* ones are HttpDownloader's.
		/// </summary>
		public enum eDownloadState
		{
			Undefiend,
			Start,
			Suspend,
			Cancel,
			Finished,
			Error,
			NetWorkError,
			NetWorkFileInvalid,
			DownloadNetWorkFileTimeOut,
			DownloadFileMemoryFull,
			DownloadFileCancel,
			DownloadState_Complete,
			DownloadState_Err,
			DownloadState_DiskErr,
			DownloadState_FileAccessErr,
		}

		/// <summary>
		/// What the main thread asks of the worker.
		/// </summary>
		protected enum eControlState
		{
			Normal,
			Suspend,
			Stop,
			Finished,
		}

		/// <summary>
		/// A value type: callers copy defaultInfo and fill in the copy.
		/// </summary>
		public struct DownloadInfo
		{
			public string url;
			public string path;
			public object requester;
			/// <summary>In units of 1024 bytes; 0 for no limit.</summary>
			public int speed;
			public bool showProgress;
			public int downloadType;

			public static readonly DownloadInfo defaultInfo = new DownloadInfo();
		}

		public delegate void DelegateStart(DownloadInfo info, DownloadBase worker);
		public delegate void DelegateLoading(DownloadInfo info, DownloadBase worker);
		public delegate void DelegateFinish(eDownloadState state, DownloadInfo info, DownloadBase worker);

		public class DownLoadDelegate
		{
			public DelegateStart delegate_start;
			public DelegateFinish delegate_finish;
			public DelegateLoading delegate_loading;

			public DownLoadDelegate(DelegateStart start, DelegateFinish finish, DelegateLoading loading)
			{
				delegate_start = start;
				delegate_finish = finish;
				delegate_loading = loading;
			}
		}

		#region settings shared by all workers

		public static eDownLoadType downloadType;
		/// <summary>The behaviour that runs the workers' coroutines.</summary>
		public static MonoBehaviour downloadLauncher;
		public static bool useSyncDownload;
		/// <summary>Milliseconds to wait for the response (HttpWebRequest's own default).</summary>
		public static int WebRequest_Timeout = 100000;
		/// <summary>Milliseconds a read or write may take (HttpWebRequest's own default).</summary>
		public static int WebRequest_ReadWriteTimeout = 300000;
		/// <summary>Transfers in flight: raised by a worker when it starts one, lowered here when
		/// it ends.</summary>
		public static int download_thread_count;

		public static int downloadThreadCount
		{
			get { return download_thread_count; }
		}

		#endregion

		/// <summary>
		/// Makes a worker for the file; start false leaves it waiting for Start.
		/// </summary>
		public static DownloadBase StartDownload(DownloadInfo info, DownLoadDelegate download_delegate, bool start)
		{
			DownloadBase worker = new DownloadAsync(info, download_delegate);
			if (start)
			{
				worker.Start();
			}
			return worker;
		}

		protected DownloadInfo info;
		/// <summary>What the worker calls; the caller's delegate is called from it.</summary>
		protected DownLoadDelegate mDownLoadDelegate;
		/// <summary>An eDownloadState, written by the worker thread.</summary>
		protected int download_state;
		/// <summary>Bytes of the last chunk the worker wrote.</summary>
		protected int downloaded_size;
		/// <summary>The length the server gives for the file, or -1.</summary>
		protected long total_size = -1;

		private DownLoadDelegate mUserDelegate;
		private int mWorkState;
		private long mDownloaded;
		private bool mStoped;

		protected DownloadBase(DownloadInfo info, DownLoadDelegate download_delegate)
		{
			this.info = info;
			mUserDelegate = download_delegate;
			mDownLoadDelegate = new DownLoadDelegate(OnWorkerStart, OnWorkerFinish, OnWorkerLoading);
		}

		/// <summary>
		/// Start once the worker has begun, Suspend while suspended, Finished once it has ended
		/// (a cancelled transfer has ended as soon as the worker wrote Cancel).
		/// </summary>
		protected int work_state
		{
			get
			{
				if (download_state == (int)eDownloadState.Cancel)
				{
					return (int)eDownloadState.Finished;
				}
				return mWorkState;
			}
		}

		public abstract bool IsRunning { get; }
		public abstract bool IsSuspend { get; }
		public abstract void SetSpeed(int speed);
		protected abstract void DoStart();
		protected abstract void DoSuspend();
		protected abstract void DoCancel();
		protected abstract void DoStop();

		public string downloadUrl { get { return info.url; } }
		public string downloadPath { get { return info.path; } }
		public string downloadFileName { get { return Path.GetFileName(info.url); } }

		public int downloadedSize { get { return (int)Interlocked.Read(ref mDownloaded); } }

		public long totalSize { get { return Interlocked.Read(ref total_size); } }

		public eDownloadState downloadState { get { return (eDownloadState)download_state; } }

		/// <summary>The transfer has ended, with whatever result.</summary>
		public bool IsComplete { get { return work_state == (int)eDownloadState.Finished; } }

		/// <summary>Stop was called; the worker takes no more work.</summary>
		public bool IsStoped { get { return mStoped; } }

		public T GetDownloadRequster<T>()
		{
			return (T)info.requester;
		}

		public void Start()
		{
			DoStart();
		}

		/// <summary>
		/// Points the worker at another file and starts it. The counts of the last transfer are
		/// dropped once it has ended.
		/// </summary>
		public void Start(DownloadInfo info)
		{
			this.info = info;
			if (work_state == (int)eDownloadState.Finished)
			{
				Interlocked.Exchange(ref mWorkState, (int)eDownloadState.Undefiend);
				Interlocked.Exchange(ref download_state, (int)eDownloadState.Undefiend);
				Interlocked.Exchange(ref mDownloaded, 0);
				Interlocked.Exchange(ref total_size, -1);
			}
			DoStart();
		}

		public void Suspend()
		{
			DoSuspend();
			if (IsSuspend && work_state == (int)eDownloadState.Start)
			{
				Interlocked.Exchange(ref mWorkState, (int)eDownloadState.Suspend);
			}
		}

		public void Cancel()
		{
			DoCancel();
		}

		public void Stop()
		{
			DoStop();
			mStoped = true;
		}

		private void OnWorkerStart(DownloadInfo info, DownloadBase worker)
		{
			Interlocked.Exchange(ref mWorkState, (int)eDownloadState.Start);
			if (mUserDelegate != null && mUserDelegate.delegate_start != null)
			{
				mUserDelegate.delegate_start(info, worker);
			}
		}

		private void OnWorkerLoading(DownloadInfo info, DownloadBase worker)
		{
			Interlocked.Add(ref mDownloaded, downloaded_size);
			// Data arriving after a resume shows the worker running again.
			if (!IsSuspend)
			{
				Interlocked.CompareExchange(ref mWorkState, (int)eDownloadState.Start, (int)eDownloadState.Suspend);
			}
			if (mUserDelegate != null && mUserDelegate.delegate_loading != null)
			{
				mUserDelegate.delegate_loading(info, worker);
			}
		}

		/// <summary>
		/// Turns the worker's last state into the result (Finished, DownloadFileCancel or
		/// NetWorkError) and ends the transfer; a second report of the same transfer is ignored.
		/// </summary>
		private void OnWorkerFinish(eDownloadState state, DownloadInfo info, DownloadBase worker)
		{
			eDownloadState result;
			switch (state)
			{
			case eDownloadState.Finished:
				result = eDownloadState.Finished;
				break;
			case eDownloadState.Cancel:
			case eDownloadState.DownloadFileCancel:
				result = eDownloadState.DownloadFileCancel;
				break;
			default:
				result = eDownloadState.NetWorkError;
				break;
			}
			if (Interlocked.Exchange(ref mWorkState, (int)eDownloadState.Finished) == (int)eDownloadState.Finished)
			{
				return;
			}
			Interlocked.Exchange(ref download_state, (int)result);
			Interlocked.Decrement(ref download_thread_count);
			if (mUserDelegate != null && mUserDelegate.delegate_finish != null)
			{
				mUserDelegate.delegate_finish(result, info, worker);
			}
		}
	}
}
