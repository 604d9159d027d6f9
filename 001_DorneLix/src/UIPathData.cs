/*
 * Splits a UI prefab path into a relative path, a short name, a group path and a normalized
 * _fullpath. The layout depends on GlobalVars.Instance.ExtractResources. IsSame compares two
 * entries by _fullpath.
 */
using System.Collections.Generic;

namespace DorneLix
{
	public class UIPathData
	{
		public string rawPath;

		public string path;

		public string name;

		public string groupFullPath;

		public string _fullpath;

		public bool isMainAsset;

		public bool isGroup;

		public static Dictionary<string, UIPathData> m_DicUIInfo = new Dictionary<string, UIPathData>();

		/// <summary>
		/// Drops Prefabs_UI/ and cuts at the first slash. "Prefabs_UI/Common/Icon" gives path
		/// "Icon" and group "Common" when extracting, or group "Common/Icon" otherwise; both yield
		/// _fullpath "Common/Icon".
		/// </summary>
		public UIPathData(string full_path, bool bMainAsset = false)
		{
			rawPath = full_path;
			full_path = full_path.Replace("Prefabs_UI/", string.Empty);
			int num = full_path.IndexOf("/");
			if (GlobalVars.Instance.ExtractResources)
			{
				groupFullPath = full_path.Substring(0, num);
			}
			else
			{
				groupFullPath = full_path;
			}
			path = full_path.Substring(num + 1, full_path.Length - num - 1);
			isMainAsset = bMainAsset;
			Init();
		}

		/// <summary>
		/// An empty prefab name returns before Init, leaving path, name and _fullpath unset.
		/// </summary>
		public UIPathData(string perfabName, string pathName, string groupName = null, bool bMainAsset = false)
		{
			rawPath = perfabName;
			if (perfabName.Length < 1)
			{
				return;
			}
			if (perfabName[0] == '/')
			{
				perfabName = perfabName.Substring(1);
			}
			path = perfabName;
			if (GlobalVars.Instance.ExtractResources)
			{
				if (groupName != null)
				{
					isGroup = true;
					groupFullPath = pathName + "/" + groupName;
				}
				else
				{
					groupFullPath = pathName + "/" + perfabName;
				}
			}
			else if (groupName != null)
			{
				groupFullPath = pathName + "/" + groupName;
			}
			else
			{
				groupFullPath = pathName;
			}
			isMainAsset = bMainAsset;
			Init();
		}

		public bool IsSame(UIPathData other)
		{
			return 0 == _fullpath.CompareTo(other._fullpath);
		}

		/// <summary>
		/// Without extraction the whole path is the name, and every "/name" is removed from the
		/// group before one copy is appended.
		/// </summary>
		private void Init()
		{
			if (GlobalVars.Instance.ExtractResources)
			{
				int num = path.LastIndexOf('/');
				if (num > 0)
				{
					name = path.Substring(num + 1);
				}
				else
				{
					name = path;
				}
				// The group is stripped of a trailing "/name" before appending, so both group
				// forms give the same full path, e.g. "UI/Common/Icon".
				_fullpath = (groupFullPath.EndsWith("/" + name, System.StringComparison.Ordinal) ? groupFullPath.Substring(0, groupFullPath.Length - name.Length - 1) : groupFullPath) + "/" + name;
			}
			else
			{
				name = path;
				_fullpath = groupFullPath.Replace("/" + name, string.Empty) + "/" + name;
			}
		}
	}
}
