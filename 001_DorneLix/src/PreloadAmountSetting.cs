using System.Collections.Generic;
using table;

using Tables = table.TableManager;

namespace DorneLix
{

	using UnityEngine;

	[ExecuteInEditMode]
	public class PreloadAmountSetting : MonoBehaviour {

		/// <summary>
		/// prefabRegex is a .NET pattern tested with IsMatch, so it matches anywhere in the path
		/// unless anchored.
		/// </summary>
		public class Option {
			public string prefabRegex;
			public int preloadAmount = 1;

			public Option() { }
			public Option(string r, int a) {
				prefabRegex = r;
				preloadAmount = a;
			}
		}

		/// <summary>
		/// Neither list is serialized. options are filled at runtime, and internalOptions are
		/// rebuilt from the table in Awake.
		/// </summary>
		[System.NonSerialized]
		public List<Option> options = new List<Option>();
		[System.NonSerialized]
		public List<Option> internalOptions = new List<Option>();

		
		private void Awake() {
			List<PreloadAmountRecord> records = Tables.Instance.preload_amount_.RecordList;
			for (int i = 0; i < records.Count; ++i) internalOptions.Add(new Option(records[i].prefab_regex, records[i].preload_amount));
		}

		public void Add(Option opt) {
			options.Add(opt);
		}
		
		public void Clear() {
			options.Clear();
		}
		
		/// <summary>
		/// The first matching pattern wins, and runtime options are checked before table options. A
		/// bad pattern or a null argument is logged and gives 1.
		/// </summary>
		public int Query(string prefab) {
			try {
				for (int i = 0; i < options.Count; ++i) {
					if (System.Text.RegularExpressions.Regex.IsMatch(prefab, options[i].prefabRegex)) return options[i].preloadAmount;
				}
				for (int i = 0; i < internalOptions.Count; ++i) {
					if (System.Text.RegularExpressions.Regex.IsMatch(prefab, internalOptions[i].prefabRegex)) return internalOptions[i].preloadAmount;
				}
			}
			catch (System.Exception e) { UnityEngine.Debug.LogException(e); }
			return 1;
		}
		
	}

}
