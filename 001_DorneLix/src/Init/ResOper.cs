using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DorneLix.Util
{
	/// <summary>
	/// Names, paths and file formats of the resource update: the build config (which resource
	/// server to use), the version file, the file lists (manifests), the server login info and the
	/// resource lock, and the steps and results of UpdateRes.
	///
	/// All files are UTF-8 text. The build config, server login info and lock info are
	/// "key=value" lines (lines starting with '#' and blank lines are skipped; list values are
	/// separated by ','). A version file holds "big.small.tiny", the platform and a note, one per
	/// line. A file list holds one "name|md5|size|type" line per file.
	/// </summary>
	public static class ResOper
	{
		public const string ConfigFileName = "build_config.info";
		public const string SubChannelFileName = "sub_channel.info";
		public const string VersionFileName = "version.info";
		public const string ResFileListName = "res_file_list.info";
		public const string ResEmbedFileListName = "res_embed_file_list.info";
		public const string ResLockFileName = "res_lock.info";
		/// <summary>
		/// Folder of the downloadable data on the resource server and in the cache.
		/// </summary>
		public const string DownloadDataFolder = "Data";
		/// <summary>
		/// Sub-folder of the version file and file lists; starts with '/' so it can follow a
		/// folder name directly.
		/// </summary>
		public const string VersionDataPath = "/VersionData";

		/// <summary>
		/// Where downloads land before they are checked and installed.
		/// </summary>
		public static string ResCachePath
		{
			get { return FileSystem.GetWriteReadResourcesPath() + "/Cache"; }
		}

		/// <summary>
		/// Version file and file list of the installed resources.
		/// </summary>
		public static string LocalVersionPath
		{
			get { return FileSystem.GetWriteReadResourcesPath() + VersionDataPath; }
		}

		/// <summary>
		/// Downloaded version file and file lists, before they replace the local ones.
		/// </summary>
		public static string CacheVersionPath
		{
			get { return ResCachePath + VersionDataPath; }
		}

		public enum UpdateStep
		{
			Start,
			Idle,
			GetResLock,
			GetResVersion,
			GetResManifest,
			GenerateDownloadFileList,
			DownloadResFiles,
			CheckObsolete,
			CopyResToDataPath,
			Finish,
		}

		public enum UpdateResult
		{
			Default,
			Success,
			NoNeedUpdateRes,
			LockAccess,
			UpdateResConfirm,
			UpdatePackageConfirm,
			UpdateOftenOption,
			UpdateSmallOption,
			DisableupdateRes,
			DisableExtractRes,
			AgreeCurrentRes,
			NetWorkError,
			NoStorageSpace,
		}

		/// <summary>
		/// Necessary files are extracted from the package; OptionalFile ones are downloaded in
		/// the background later; a SingleFile is installed as it is, not unpacked.
		/// </summary>
		public enum FileInfoType
		{
			Necessary = 0,
			OptionalFile = 1,
			SingleFile = 2,
		}

		public class FileInfo
		{
			public string md5 = string.Empty;
			public long size;
			public FileInfoType type = FileInfoType.Necessary;
		}

		/// <summary>
		/// Resource version big.small.tiny of one platform. A bigger big or small needs a new
		/// package; a bigger tiny only new resources.
		/// </summary>
		public class VersionInfo : IComparable<VersionInfo>
		{
			public int big;
			public int small;
			public int tiny;
			public string platform = string.Empty;
			public string note = string.Empty;

			public VersionInfo(int big, int small, int tiny, string platform, string note)
			{
				this.big = big;
				this.small = small;
				this.tiny = tiny;
				this.platform = platform ?? string.Empty;
				this.note = note ?? string.Empty;
			}

			/// <summary>
			/// Parses "big.small.tiny" (missing or unreadable parts count as 0).
			/// </summary>
			public VersionInfo(string version)
			{
				string[] parts = (version ?? string.Empty).Trim().Split('.');
				big = Part(parts, 0);
				small = Part(parts, 1);
				tiny = Part(parts, 2);
			}

			private static int Part(string[] parts, int i)
			{
				int v;
				return i < parts.Length && int.TryParse(parts[i], out v) ? v : 0;
			}

			public int CompareTo(VersionInfo other)
			{
				if (other == null) return 1;
				if (big != other.big) return big.CompareTo(other.big);
				if (small != other.small) return small.CompareTo(other.small);
				return tiny.CompareTo(other.tiny);
			}

			/// <summary>
			/// True when remote is newer than this version.
			/// </summary>
			public bool CheckNeedUpdate(VersionInfo remote)
			{
				return CompareTo(remote) < 0;
			}

			public override string ToString()
			{
				return string.Format("{0}.{1}.{2}", big, small, tiny);
			}
		}

		public class BuildConfigServerInfo
		{
			public string id = string.Empty;
			public string name = string.Empty;
			/// <summary>
			/// URL under which the resource server keeps Servers/&lt;id&gt;.info.
			/// </summary>
			public string res_root = string.Empty;
		}

		/// <summary>
		/// The build's config: its number, the resource servers it knows
		/// ("res_server=id|name|res_root" lines) and which one it uses (res_server_id; empty means
		/// no update check).
		/// </summary>
		public class BuildConfig
		{
			public string build_no = string.Empty;
			public string res_server_id = string.Empty;
			public Dictionary<string, BuildConfigServerInfo> res_servers = new Dictionary<string, BuildConfigServerInfo>();
		}

		/// <summary>
		/// Servers/&lt;id&gt;.info: where the login servers are (login_domains[i] with
		/// login_ports[i]), where resources and packages are downloaded, and switches.
		/// </summary>
		public class ServerLoginInfo
		{
			public List<string> login_domains = new List<string>();
			public List<int> login_ports = new List<int>();
			public string android_res_url = string.Empty;
			public string ios_res_url = string.Empty;
			public string android_pkg_url = string.Empty;
			public string ios_pkg_url = string.Empty;
			public string bbs_url = string.Empty;
			public long android_up_ver = -1;
			public long ios_up_ver = -1;
			public int back_speed_limit = 0;
			public bool enable_back_download = false;
			public bool enable_ad = false;
			public bool enable_demo_battle = false;
			public bool iap_use_ios7 = false;
		}

		public class ResLockInfo
		{
			public bool lock_res = false;
			public string lock_reason = string.Empty;
			public List<string> lock_whitelist = new List<string>();
		}

		/// <summary>
		/// Null when the file cannot be read.
		/// </summary>
		public static BuildConfig ReadBuildConfigFile(string path)
		{
			Dictionary<string, List<string>> values = ReadKeyValues(ReadFile(path));
			if (values == null)
			{
				return null;
			}
			BuildConfig config = new BuildConfig();
			config.build_no = Get(values, "build_no", string.Empty);
			config.res_server_id = Get(values, "res_server_id", string.Empty);
			List<string> servers;
			if (values.TryGetValue("res_server", out servers))
			{
				foreach (string line in servers)
				{
					string[] f = line.Split('|');
					if (f.Length < 3)
					{
						continue;
					}
					BuildConfigServerInfo info = new BuildConfigServerInfo();
					info.id = f[0].Trim();
					info.name = f[1].Trim();
					info.res_root = f[2].Trim();
					config.res_servers[info.id] = info;
				}
			}
			return config;
		}

		/// <summary>
		/// Null when the data is empty or has no login server.
		/// </summary>
		public static ServerLoginInfo ReadServerLoginInfo(byte[] data)
		{
			Dictionary<string, List<string>> values = ReadKeyValues(data);
			if (values == null)
			{
				return null;
			}
			ServerLoginInfo info = new ServerLoginInfo();
			info.login_domains = GetList(values, "login_domains");
			foreach (string port in GetList(values, "login_ports"))
			{
				int p;
				if (!int.TryParse(port, out p))
				{
					return null;
				}
				info.login_ports.Add(p);
			}
			if (info.login_domains.Count == 0 || info.login_ports.Count < info.login_domains.Count)
			{
				return null;
			}
			info.android_res_url = Get(values, "android_res_url", string.Empty);
			info.ios_res_url = Get(values, "ios_res_url", string.Empty);
			info.android_pkg_url = Get(values, "android_pkg_url", string.Empty);
			info.ios_pkg_url = Get(values, "ios_pkg_url", string.Empty);
			info.bbs_url = Get(values, "bbs_url", string.Empty);
			info.android_up_ver = GetLong(values, "android_up_ver", -1);
			info.ios_up_ver = GetLong(values, "ios_up_ver", -1);
			info.back_speed_limit = (int)GetLong(values, "back_speed_limit", 0);
			info.enable_back_download = GetBool(values, "enable_back_download");
			info.enable_ad = GetBool(values, "enable_ad");
			info.enable_demo_battle = GetBool(values, "enable_demo_battle");
			info.iap_use_ios7 = GetBool(values, "iap_use_ios7");
			return info;
		}

		public static ResLockInfo ReadResLockInfo(byte[] data)
		{
			Dictionary<string, List<string>> values = ReadKeyValues(data);
			if (values == null)
			{
				return null;
			}
			ResLockInfo info = new ResLockInfo();
			info.lock_res = GetBool(values, "lock_res");
			info.lock_reason = Get(values, "lock_reason", string.Empty);
			info.lock_whitelist = GetList(values, "lock_whitelist");
			return info;
		}

		/// <summary>
		/// Null when the file is missing or unreadable.
		/// </summary>
		public static VersionInfo ReadVersionFileToVersionInfo(string path)
		{
			byte[] data = ReadFile(path);
			if (data == null)
			{
				return null;
			}
			string[] lines = Encoding.UTF8.GetString(data).Replace("\r", string.Empty).Split('\n');
			if (lines.Length < 2 || lines[0].Trim().Split('.').Length != 3)
			{
				return null;
			}
			VersionInfo info = new VersionInfo(lines[0]);
			info.platform = lines[1].Trim();
			info.note = lines.Length > 2 ? lines[2].Trim() : string.Empty;
			return info;
		}

		public static bool WriteVersionInfoToVersionFile(VersionInfo info, string path)
		{
			try
			{
				FileSystem.CheckTargetPath(path);
				File.WriteAllText(path, string.Format("{0}\n{1}\n{2}\n", info, info.platform, info.note), new UTF8Encoding(false));
				return true;
			}
			catch (Exception e)
			{
				UnityEngine.Debug.LogWarning("write version file " + path + " failed: " + e.Message);
				return false;
			}
		}

		/// <summary>
		/// Adds each "name|md5|size|type" line of the file to dic (a later line for the same name
		/// wins). False when the file is missing or a line is malformed.
		/// </summary>
		public static bool ReadInfoFileToDic(string path, Dictionary<string, FileInfo> dic)
		{
			byte[] data = ReadFile(path);
			if (data == null)
			{
				return false;
			}
			foreach (string raw in Encoding.UTF8.GetString(data).Split('\n'))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith("#"))
				{
					continue;
				}
				string[] f = line.Split('|');
				long size;
				int type;
				if (f.Length < 4 || !long.TryParse(f[2], out size) || !int.TryParse(f[3], out type))
				{
					UnityEngine.Debug.LogWarning("bad file info line in " + path + ": " + line);
					return false;
				}
				FileInfo info = new FileInfo();
				info.md5 = f[1].Trim();
				info.size = size;
				info.type = (FileInfoType)type;
				dic[f[0].Trim()] = info;
			}
			return true;
		}

		private static byte[] ReadFile(string path)
		{
			try
			{
				return File.Exists(path) ? File.ReadAllBytes(path) : null;
			}
			catch (Exception e)
			{
				UnityEngine.Debug.LogWarning("read " + path + " failed: " + e.Message);
				return null;
			}
		}

		private static Dictionary<string, List<string>> ReadKeyValues(byte[] data)
		{
			if (data == null || data.Length == 0)
			{
				return null;
			}
			Dictionary<string, List<string>> values = new Dictionary<string, List<string>>();
			foreach (string raw in Encoding.UTF8.GetString(data).Split('\n'))
			{
				string line = raw.Trim().TrimStart('\uFEFF');
				int eq = line.IndexOf('=');
				if (line.Length == 0 || line.StartsWith("#") || eq <= 0)
				{
					continue;
				}
				string key = line.Substring(0, eq).Trim();
				List<string> list;
				if (!values.TryGetValue(key, out list))
				{
					values[key] = list = new List<string>();
				}
				list.Add(line.Substring(eq + 1).Trim());
			}
			return values;
		}

		private static string Get(Dictionary<string, List<string>> values, string key, string def)
		{
			List<string> list;
			return values.TryGetValue(key, out list) ? list[list.Count - 1] : def;
		}

		private static List<string> GetList(Dictionary<string, List<string>> values, string key)
		{
			List<string> result = new List<string>();
			foreach (string item in Get(values, key, string.Empty).Split(','))
			{
				if (item.Trim().Length > 0)
				{
					result.Add(item.Trim());
				}
			}
			return result;
		}

		private static long GetLong(Dictionary<string, List<string>> values, string key, long def)
		{
			long v;
			return long.TryParse(Get(values, key, string.Empty), out v) ? v : def;
		}

		private static bool GetBool(Dictionary<string, List<string>> values, string key)
		{
			string v = Get(values, key, "false").ToLowerInvariant();
			return v == "true" || v == "1";
		}
	}
}
