/********************************************************************	
	created:	2013/12/24
	created:	24:12:2013   11:29
	file base:	DownloaderAsync
	file ext:	cs
	
	purpose:	异步下载器
*********************************************************************/
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Threading;
using UnityEngine;

namespace DorneLix.Util
{
	/// <summary>
	/// Downloads one URL to info.path on a background thread, using HttpWebRequest's Begin/End
	/// callbacks. The base class's start, suspend, cancel and stop calls steer the worker through
	/// mControlState. A coroutine on downloadLauncher waits on work_state until the worker reacts.
	/// </summary>
	public class DownloadAsync : DownloadBase
	{
		/// <summary>
		/// Carries the per-transfer objects through the async callbacks as their AsyncState.
		/// DownloadFile creates one per run, and every read reuses the same buffer.
		/// </summary>
		public class AsyncDownloadState
		{
			/// <summary>
			/// Each BeginRead asks for at most 1024 bytes, so one ReadCallBack writes at most that
			/// much.
			/// </summary>
			public const int BUFFER_SIZE = 1024;

			public byte[] bufferRead;
			public FileStream fileStream;
			public HttpWebRequest httpRequest;
			public HttpWebResponse httpResponse;
			public Stream stream;

			public AsyncDownloadState()
			{
				this.bufferRead = new byte[BUFFER_SIZE];
				this.httpRequest = null;
				this.stream = null;
			}
		}

		#region mbr data

		/// <summary>
		/// Non-null while StartWork is pending; IsRunning counts this as running before the state
		/// reaches Start.
		/// </summary>
		private Coroutine mStartWaitCoroutine;

		/// <summary>
		/// When set, DoCancel closes its wait handle; DoStop clears it.
		/// </summary>
		private IAsyncResult mCurrentResult;

		private Thread mThread;

		/// <summary>
		/// Bytes per unit, derived from speed in KB: speed 50 gives 50 * 1024 = 51200. It is
		/// written atomically because other threads may read it.
		/// </summary>
		private int mCurLimitSizePerUnit;

		/// <summary>
		/// 控制状态
		/// 值对应 eControlState，使用 Interlocked 操作
		/// </summary>
		private int mControlState;

		#endregion

		/// <summary>
		/// Blocks DownloadFile's thread until ReportEnd signals that the transfer has ended in any
		/// way.
		/// </summary>
		private ManualResetEvent threadLoadEvent = new ManualResetEvent(false);

		public DownloadAsync(DownloadInfo info, DownLoadDelegate download_delegate)
			: base(info, download_delegate)
		{
		}

		#region base override

		public override bool IsRunning
		{
			get
			{
				return work_state == (int)eDownloadState.Start || mStartWaitCoroutine != null;
			}
		}

		public override bool IsSuspend
		{
			get
			{
				// Reflects the requested control state, not whether the read chain has actually
				// paused yet.
				return mControlState == (int)eControlState.Suspend;
			}
		}

		public override void SetSpeed(int speed)
		{
			info.speed = speed;

			int tmp = speed * 1024;
			Interlocked.Exchange(ref mCurLimitSizePerUnit, tmp);
		}

		protected override void DoStart()
		{
			// After DoStop the download stays Finished, and later starts are ignored.
			if (mControlState == (int)eControlState.Finished)
			{
				return;
			}

			SetSpeed(info.speed);
			DebugLog("DoStart");

			// A new thread is created only on the first start or when the state is still
			// Undefiend. Otherwise a suspended download is resumed by StartWork, and any other
			// running transfer is cancelled first.
			if (mThread == null || work_state == (int)eDownloadState.Undefiend)
			{
				mControlState = (int)eControlState.Normal;
				mThread = new Thread(DownloadFile);
				// It waits for the transfer to end, which must not keep the program from quitting.
				mThread.IsBackground = true;
				mThread.Start();

				Interlocked.Increment(ref DownloadBase.download_thread_count);
			}
			else if (mControlState != (int)eControlState.Suspend)
			{
				Cancel();
			}

			// Keeps a single StartWork coroutine by stopping the earlier one.
			if (mStartWaitCoroutine != null)
			{
				downloadLauncher.StopCoroutine(mStartWaitCoroutine);
			}
			mStartWaitCoroutine = downloadLauncher.StartCoroutine(StartWork());
		}

		/// <summary>
		/// When not Normal (resuming or restarting), waits for the worker to report Suspend or
		/// Finished, then sets Normal. For Stop it first waits until Finished. It then waits for
		/// Start or Finished and clears the field, so IsRunning depends on work_state alone.
		/// </summary>
		private IEnumerator StartWork()
		{
			if (mControlState != (int)eControlState.Normal)
			{
				while (work_state != (int)eDownloadState.Suspend
					 && work_state != (int)eDownloadState.Finished)
				{
					yield return null;
				}

				if (mControlState == (int)eControlState.Suspend)
				{
					// Setting Normal ends the Sleep loop in ReadCallBack, so the read chain
					// continues.
					Interlocked.Exchange(ref mControlState, (int)eControlState.Normal);
				}
				else if (mControlState == (int)eControlState.Stop)
				{
					while (work_state != (int)eDownloadState.Finished)
					{
						yield return null;
					}

					Interlocked.Exchange(ref mControlState, (int)eControlState.Normal);
				}
			}

			while (work_state != (int)eDownloadState.Start
				 && work_state != (int)eDownloadState.Finished)
			{
				yield return null;
			}
			mStartWaitCoroutine = null;
		}

		protected override void DoSuspend()
		{
			if (mControlState == (int)eControlState.Finished)
			{
				return;
			}

            // Only a Normal download can be suspended. ReadCallBack sees the flag after its next
            // chunk.
            if (mControlState != (int)eControlState.Normal )
            {
                return;
            }

			if (mStartWaitCoroutine != null)
			{
				downloadLauncher.StopCoroutine(mStartWaitCoroutine);
				mStartWaitCoroutine = null;
			}

			Interlocked.Exchange(ref mControlState, (int)eControlState.Suspend);
		}

		protected override void DoCancel()
		{
			if (mControlState == (int)eControlState.Finished)
			{
				return;
			}

			if (mStartWaitCoroutine != null)
			{
				downloadLauncher.StopCoroutine(mStartWaitCoroutine);
				mStartWaitCoroutine = null;
			}

			// Stop is set from any state. ReadCallBack sees it after the next chunk, which also
			// breaks a suspend wait, and reports Cancel.
			if (mControlState == (int)eControlState.Suspend)
			{
				Interlocked.Exchange(ref mControlState, (int)eControlState.Stop);
			}
			else
			{
				Interlocked.Exchange(ref mControlState, (int)eControlState.Stop);
			}

			if (mCurrentResult != null)
			{
				mCurrentResult.AsyncWaitHandle.Close();
			}
		}

		protected override void DoStop()
		{
			if (mStartWaitCoroutine != null)
			{
				downloadLauncher.StopCoroutine(mStartWaitCoroutine);
				mStartWaitCoroutine = null;
			}
			// Finished is terminal: DoStart, DoSuspend and DoCancel return at once afterwards, and
			// an active read ends with Cancel.
			Interlocked.Exchange(ref mControlState, (int)eControlState.Finished);

			mCurrentResult = null;
		}

		#endregion

		/// <summary>
		/// Runs on mThread. It creates the file, builds the request, calls the start delegate, sets
		/// Undefiend, begins the response and registers the timeout. It then blocks until ReportEnd
		/// runs. Exceptions thrown here report Error.
		/// </summary>
		protected void DownloadFile()
		{
			FileStream fs = null;
			HttpWebRequest httpRequest = null;
			IAsyncResult ar = null;

			DebugLog("DownloadFile()");
			threadLoadEvent.Reset();
			try
			{
				AsyncDownloadState state = new AsyncDownloadState();

				FileSystem.CheckTargetPath(info.path);
				// Create truncates what an earlier attempt left in the file.
				fs = new FileStream(info.path, FileMode.Create);

				httpRequest = (HttpWebRequest)WebRequest.Create(info.url);
				// ReadWriteTimeout limits each stream read; the wait for the response is limited
				// by TimeoutCallback instead.
				httpRequest.ReadWriteTimeout = DownloadBase.WebRequest_ReadWriteTimeout;

				state.fileStream = fs;
				state.httpRequest = httpRequest;

				DebugLog("BeginGetResponse()");
				if (mDownLoadDelegate.delegate_start != null)
					mDownLoadDelegate.delegate_start(info, this);
				// Set before the request, so the callback's Start is not overwritten.
				Interlocked.Exchange(ref download_state, (int)eDownloadState.Undefiend);
				ar = httpRequest.BeginGetResponse(
					(m) => ResponseAsyncCallBack(m, fs), //方法不能写在参数处写死，匿名函数可以
					state);

				// If the response has not arrived within WebRequest_Timeout, TimeoutCallback
				// aborts the request; EndGetResponse then throws, and ResponseAsyncCallBack
				// reports Error. The wait is registered to run once.
				ThreadPool.RegisterWaitForSingleObject(ar.AsyncWaitHandle,
					new WaitOrTimerCallback(TimeoutCallback), httpRequest, DownloadBase.WebRequest_Timeout, true);

				// The response is closed only once the transfer has ended.
				threadLoadEvent.WaitOne();
				if (state.httpResponse != null)
				{
					state.httpResponse.Close();
				}
			}
			catch (InvalidOperationException iex)
			{
				Debug.LogException(iex);
				ReportEnd(fs, eDownloadState.Error);
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				ReportEnd(fs, eDownloadState.Error);
			}
		}

		/// <summary>
		/// Closes the file and tells the finish delegate how the transfer ended.
		/// </summary>
		private void ReportEnd(FileStream fs, eDownloadState end_state)
		{
			// ReportEnd may run on a thread-pool callback or on the download thread, and the
			// finish delegate runs on that same thread.
			if (fs != null)
			{
				fs.Close();
			}
			// The state is stored before the event is set, so the released thread and the finish
			// delegate both see the final state.
			Interlocked.Exchange(ref download_state, (int)end_state);
			threadLoadEvent.Set();
			if (mDownLoadDelegate.delegate_finish != null)
				mDownLoadDelegate.delegate_finish(end_state, info, this);
		}

		/// <summary>
		/// 创建Http连接响应回调函数
		/// </summary>
		private void ResponseAsyncCallBack(IAsyncResult ar, FileStream fs)
		{
			try
			{
				DebugLog("ResponseAsyncCallBack()");
				DateTime last_update_time = DateTime.Now;
				AsyncDownloadState state = (AsyncDownloadState)ar.AsyncState;
				HttpWebRequest request = state.httpRequest;

				// Throws if the request was aborted or failed; the finally block then finds
				// Undefiend and reports Error.
				HttpWebResponse response = (HttpWebResponse)request.EndGetResponse(ar);
				state.httpResponse = response;
				// ContentLength is -1 when the server sends no length; the value is stored
				// unchanged.
				Interlocked.Exchange(ref total_size, response.ContentLength);

				Stream stream = response.GetResponseStream();
				state.stream = stream;

				DebugLog("BeginRead()");
				stream.BeginRead(state.bufferRead, 0, state.bufferRead.Length,
					(m) => ReadCallBack(m, last_update_time),
					state);
				// Moves to Start only from Undefiend, so a first read that has already ended the
				// transfer keeps its final state.
				Interlocked.CompareExchange(ref download_state, (int)eDownloadState.Start, (int)eDownloadState.Undefiend);

				last_update_time = DateTime.Now;
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			finally
			{
				// Any path that leaves the state Undefiend here is recorded as Error and ends the
				// transfer.
				if (download_state == (int)eDownloadState.Undefiend)
				{
					ReportEnd(fs, eDownloadState.Error);
				}
			}
		}

		/// <summary>
		/// 下载读取回调函数
		/// </summary>
		private void ReadCallBack(IAsyncResult ar, DateTime last_update_time)
		{
			try
			{
				DebugLog("ReadCallBack()");
				AsyncDownloadState state = (AsyncDownloadState)ar.AsyncState;

				// A return of 0 means the response stream has ended.
				int size = state.stream.EndRead(ar);


				if (size > 0)
				{
					int download_size_unit = 0;
					int download_size_unittemp = 0;    // 单位下载字节数

					state.fileStream.Write(state.bufferRead, 0, size);
					download_size_unit += size;
					download_size_unittemp += size;

					// Stores this chunk's byte count, at most 1024, because both counters start at
					// zero in every call.
					Interlocked.Exchange(ref downloaded_size, download_size_unit);

					// 暂停
					if (mControlState == (int)eControlState.Suspend)
					{
						// The read chain waits here until Start resumes it or Cancel stops it.
						while (mControlState == (int)eControlState.Suspend)
							Thread.Sleep(100);
					}
					// 取消
					else if (mControlState == (int)eControlState.Stop)
					{
						state.stream.Close();
						ReportEnd(state.fileStream, eDownloadState.Cancel);
						return;
					}
					// 取消
					else if (mControlState == (int)eControlState.Finished)
					{
						state.stream.Close();
						ReportEnd(state.fileStream, eDownloadState.Cancel);
						return;
					}

					// 下载完成后，触发下载文件用户事件
					if(mDownLoadDelegate.delegate_loading != null) 
						mDownLoadDelegate.delegate_loading(info, this);

					// The next read is chained from inside this callback, so reads run one at a
					// time and the file is written in order.
					state.stream.BeginRead(state.bufferRead, 0, state.bufferRead.Length,  
					                       (m) => ReadCallBack(m, last_update_time), 
					                       state);
				}
				else
				{
					// 下载完成后，触发下载文件用户事件
					DebugLog(" finish read file : DoawnLoadAsync()");
					// A zero-byte read means the response ended: the file is complete.
					state.stream.Close();
					ReportEnd(state.fileStream, eDownloadState.Finished);
				}
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				// Closes the stream only if it was opened, then reports Error.
				AsyncDownloadState failed = (AsyncDownloadState)ar.AsyncState;
				if (failed.stream != null)
					failed.stream.Close();
				ReportEnd(failed.fileStream, eDownloadState.Error);
			}
		}

		/// <summary>
		/// 创建Http连接是否超时回调函数
		/// </summary>
		/// <param name="state"></param>
		/// <param name="timeout"></param>
		private void TimeoutCallback(object state, bool timeout)
		{
			// False means the handle was signalled because the response arrived, so nothing needs
			// to be done.
			if (timeout)
			{
				HttpWebRequest request = state as HttpWebRequest;
				if (request != null)
				{
					request.Abort();
				}
			}
		}

		private void DebugLog(string str)
		{
			Debug.Log(string.Format("<color=green>{0}</color>", this.GetType().Name + str));
		}
	}
}
