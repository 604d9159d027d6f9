/*
 * Streams an HTTP response body to disk in 64 KiB chunks on a pool thread, mapping each failure to
 * a download state. Download cancels any running transfer before starting the next, and each run
 * carries its own cancellation token so a superseded or closed run never reports back. progress is
 * written from the worker while the transfer runs.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;

namespace DorneLix.Util
{
	/// <summary>
	/// Downloads one file over HTTP on a worker thread into a folder; the file keeps the name of
	/// the URL without its extension. progress runs from 0 to 100 and done hears how it ended
	/// (called on the worker thread).
	/// </summary>
	public class HttpDownloader
	{
		public delegate void OnDownloadDone(DownloadBase.eDownloadState state);

		public int progress;

		private CancellationTokenSource cancel_;

		public void Download(string url, string folder, OnDownloadDone done)
		{
			Close();
			progress = 0;
			// Kept in a local so the worker checks its own token even after cancel_ is replaced by
			// a later Download or cleared by Close.
			CancellationTokenSource cancel = new CancellationTokenSource();
			cancel_ = cancel;
			// Example: a URL path of /pack/data.bin saves as data inside folder; the query string
			// is not part of AbsolutePath.
			string path = Path.Combine(folder, Path.GetFileNameWithoutExtension(new Uri(url).AbsolutePath));
			ThreadPool.QueueUserWorkItem(delegate
			{
				DownloadBase.eDownloadState state = Run(url, path, cancel.Token);
				if (!cancel.IsCancellationRequested && done != null)
				{
					done(state);
				}
			});
		}

		/// <summary>
		/// Stops a running download; the partly written file stays.
		/// </summary>
		public void Close()
		{
			if (cancel_ != null)
			{
				cancel_.Cancel();
				cancel_ = null;
			}
		}

		private DownloadBase.eDownloadState Run(string url, string path, CancellationToken token)
		{
			Stream body;
			long total;
			HttpClient client = new HttpClient();
			try
			{
				// Blocks the worker on Result; ResponseHeadersRead returns once headers arrive, so
				// the body is streamed instead of buffered whole.
				HttpResponseMessage response = client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, token).Result;
				response.EnsureSuccessStatusCode();
				// -1 when the server sends no length; progress then stays 0 until the final 100.
				total = response.Content.Headers.ContentLength ?? -1;
				body = response.Content.ReadAsStreamAsync(token).Result;
			}
			catch (Exception e)
			{
				UnityEngine.Debug.LogWarning("download " + url + " failed: " + e.Message);
				client.Dispose();
				return DownloadBase.eDownloadState.DownloadState_Err;
			}

			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
				{
					byte[] buffer = new byte[64 * 1024];
					long done = 0;
					int read;
					while (true)
					{
						try
						{
							read = body.ReadAsync(buffer, 0, buffer.Length, token).Result;
						}
						catch (Exception e)
						{
							UnityEngine.Debug.LogWarning("download " + url + " broken: " + e.Message);
							// Any read failure, cancellation included, ends here; the finally
							// block still disposes the body and the client.
							return DownloadBase.eDownloadState.DownloadState_DiskErr;
						}
						if (read <= 0)
						{
							break;
						}
						file.Write(buffer, 0, read);
						done += read;
						if (total > 0)
						{
							// Capped at 99 so 100 appears only after the file is closed; 300 KiB
							// of 600 KiB gives 50.
							progress = (int)Math.Min(99, done * 100 / total);
						}
					}
				}
			}
			catch (IOException e)
			{
				UnityEngine.Debug.LogWarning("write " + path + " failed: " + e.Message);
				return DownloadBase.eDownloadState.DownloadState_FileAccessErr;
			}
			catch (UnauthorizedAccessException e)
			{
				UnityEngine.Debug.LogWarning("write " + path + " failed: " + e.Message);
				return DownloadBase.eDownloadState.DownloadState_FileAccessErr;
			}
			finally
			{
				body.Dispose();
				client.Dispose();
			}
			progress = 100;
			return DownloadBase.eDownloadState.DownloadState_Complete;
		}
	}
}
