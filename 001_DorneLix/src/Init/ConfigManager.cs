using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// The package's channel parameters (bundle, channel_no, sub_pkg, game, sdk, uaid, uwid,
/// ReportPlayerPoint, ReportLantaVex, IsDebug, ...), read once by Init from config.info in the
/// streaming assets: UTF-8 "key=value" lines, '#' starts a comment.
/// </summary>
public class ConfigManager
{
	public const string ConfigFileName = "config.info";

	private static ConfigManager instance;
	public static ConfigManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new ConfigManager();
			}
			return instance;
		}
	}

	private readonly Dictionary<string, string> params_ = new Dictionary<string, string>();

	/// <summary>
	/// A missing file leaves every parameter empty.
	/// </summary>
	public void Init()
	{
		params_.Clear();
		string path = Path.Combine(Application.streamingAssetsPath, ConfigFileName);
		if (!File.Exists(path))
		{
			Debug.LogWarning("config file not found: " + path);
			return;
		}
		foreach (string raw in File.ReadAllText(path, Encoding.UTF8).Split('\n'))
		{
			string line = raw.Trim().TrimStart('\uFEFF');
			int eq = line.IndexOf('=');
			if (line.Length == 0 || line.StartsWith("#") || eq <= 0)
			{
				continue;
			}
			params_[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
		}
	}

	/// <summary>
	/// Never null: an unknown key gives an empty string.
	/// </summary>
	public string GetParam(string key)
	{
		string value;
		return params_.TryGetValue(key, out value) ? value : string.Empty;
	}

	/// <summary>
	/// Name of the channel the package was built for (its SDK name), reported to the servers.
	/// </summary>
	public string GetChannelNameStr()
	{
		return GetParam("sdk");
	}
}
