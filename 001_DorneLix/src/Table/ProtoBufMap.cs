/*
 * Loads one protobuf table file and serves its records through a dictionary keyed by each record's
 * record_key, which can be of any type TKey. The parsed object's records list is read by
 * reflection and copied into the dictionary. Loading is claimed once through load_status_ under
 * TableManager.loadLock, either by LoadFromFileInThread or by LoadFromFile. Every accessor calls
 * CheckLoaded, which loads on first use if nothing has started and otherwise waits for the running
 * load, and TableManager.Instance.load_level decides which stages run.
 */
using UnityEngine;
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Util;

namespace DorneLix.Table
{
	/// <summary>
	/// TPB needs a public records property of type List&lt;TRecord&gt;, and TRecord a record_key
	/// property whose runtime type is exactly TKey, because the (TKey) cast on a boxed value
	/// otherwise throws InvalidCastException.
	/// </summary>
	public class ProtoBufMap<TPB, TRecord, TKey>
		where TPB: class
		where TRecord: class
	{
        private TPB pb_;
		private List<TRecord> records_;
        /// <summary>
        /// Built from records_; duplicate keys collapse, so its Count can be lower than
        /// records_.Count.
        /// </summary>
        private Dictionary<TKey, TRecord> map_;
        /// <summary>
        /// 0 = no load claimed, 1 = loading, 2 = finished, including after a failed load.
        /// </summary>
        private byte load_status_ = 0;

        public ProtoBufMap()
		{
		}

		public bool isLoaded
		{
			get { return (load_status_ == 2); }
		}

		public bool extractResources
		{
			get { return MainRoot.Instance != null && GlobalVars.Instance.ExtractResources; }
		}
		
		public bool isLoadTableDat
		{
			get { return MainRoot.Instance == null || GlobalVars.Instance.IsLoadTableDat; }
		}
		
        /// <summary>
        /// Same conversion as ProtoBufArray: "ItemTable" becomes "item_table", which CheckLoaded
        /// uses as the default file name.
        /// </summary>
        private string CamelToUnderscore(string name)
        {
            name = System.Text.RegularExpressions.Regex.Replace(name, "([^_])([A-Z])", "$1_$2");
		    return name.ToLower();
        }

        /// <summary>
        /// Loads on the calling thread when no load was claimed, otherwise polls every 10 ms until
        /// another loader publishes status 2, and then returns true.
        /// </summary>
        private bool CheckLoaded()
        {
			if (!isLoaded) {
				//如果未加载，并且资源加载线程没有做就myself分配了
	            if (load_status_ <= 0)
	            {
	                LoadFromFile(CamelToUnderscore(typeof(TPB).Name));
	            }

	            //触发std::bad_alloc的Crash解决：https://platform.unity3d.com/triage/issue/NDP-14161
	            while (!isLoaded)
	            {
	                Thread.Sleep(10);
	            }
			}
            return isLoaded;
        }

        /// <summary>
        /// Editor load with no lock, no load_level check, no error handling and no loadedTableCount
        /// update; reload set to true forces a reparse even after a finished load.
        /// </summary>
        public void EditorLoadFromFile(string filename, bool reload = false)
        {
            if (!reload)
            {
				//如果没有reload,并且没有开始加载
                if (load_status_ != 0)
                {
                    return;
                }
            }
			//如果没有加载，读取中也进行标记
            load_status_ = 1;

            // The using block disposes the stream even if parsing throws, but the status then
            // stays at 1.
            using (Stream fin = ResourceHelper.GetRawFileStream(ResourceHelper.RawFileType.Table,filename,TableManager.Instance.extractTable))
			{
			    Type pb_type = typeof(TPB);
                //  Lite protobuf
                pb_ = TableManager.Instance.serializerHelper.Deserialize(fin, null, pb_type) as TPB;
				map_ = new Dictionary<TKey, TRecord>();
			    records_ = pb_type.GetProperty("records").
			               GetValue(pb_, System.Reflection.BindingFlags.GetProperty
			                   | System.Reflection.BindingFlags.Public,
			                   null, null, null) as List<TRecord>;
                int count = records_.Count;
                Type rec_type = typeof(TRecord);
                for (int i = 0; i < count; i++)
                {
                    TKey key = (TKey)rec_type.InvokeMember(
                        "record_key",
                        System.Reflection.BindingFlags.GetProperty
                        | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                        null,
                        records_[i], new object[] { });
                    // Indexer assignment lets a later record with the same key silently replace an
                    // earlier one; for keys 4, 4 the second record is kept and nothing is logged.
                    // This is the reverse of ProtoBufArray, where the first record wins.
                    map_[key] = records_[i];
                }
	
	            FileSystem.SafeCloseStream(fin);
			}

            load_status_ = 2;
        }

        /// <summary>
        /// Same claim-then-parse order as ProtoBufArray.LoadFromFile: a caller that loses the claim
        /// waits in CheckLoaded, and the winner parses and then publishes status 2 under the lock.
        /// </summary>
        public void LoadFromFile(string filename)
        {
            bool started;
            lock (TableManager.loadLock)
            {
                started = load_status_ != 0;
                if (!started)
                {
                    load_status_ = 1;
                }
            }
            if (started)
            {
                CheckLoaded();
                return;
            }

			Stream fin = null;
            try
            {
                Type pb_type = typeof(TPB);
                if (TableManager.Instance.load_level >= 1)
                {
                    // The file is extracted only when extractResources is true and isLoadTableDat
                    // is false.
                    fin = ResourceHelper.GetRawFileStream(ResourceHelper.RawFileType.Table, filename,extractResources && !isLoadTableDat);

                    if (TableManager.Instance.load_level >= 2)
                    {
                        //  Lite protobuf
                        pb_ = TableManager.Instance.serializerHelper.Deserialize(fin, null, pb_type) as TPB;

                    }

					// The stream is closed as soon as parsing ends, and the finally block passes
					// it to SafeCloseStream again.
					if (fin != null) {
						fin.Close();
					}

                }

                // 针对大型表，可能会拆分成多个加载解析，减少对主线程的卡顿
                // 加大这个等级可以进一步进行解析
                if (TableManager.Instance.load_level > 10)
                {
                    // Only level 11 or higher fills records_; no max_index is read, because
                    // dictionary keys need no range.
                    if (TableManager.Instance.load_level >= 11)
                    {
                        records_ = pb_type.GetProperty("records").
                           GetValue(pb_, System.Reflection.BindingFlags.GetProperty
                               | System.Reflection.BindingFlags.Public,
                               null, null, null) as List<TRecord>;
                    }
                    // At level 11 records_ is set but map_ stays null, so GetRecord and Size would
                    // dereference a null map; level 12 or higher is needed for lookups.
                    if (TableManager.Instance.load_level >= 12)
                    {

                        map_ = new Dictionary<TKey, TRecord>();
                        int count = records_.Count;
                        Type rec_type = typeof(TRecord);
                        for (int i = 0; i < count; i++)
                        {
                            TKey key = (TKey)rec_type.InvokeMember(
                                "record_key",
                                System.Reflection.BindingFlags.GetProperty
                                | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                                null,
                                records_[i], new object[] { });
                            map_[key] = records_[i];
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and the status is still set to 2 below, so waiting threads are
                // released even when map_ or records_ is missing.
                if (e is FileNotFoundException)
                {
                    Debug.LogWarning(e.ToString());
                    Debug.LogError("LoadFromFile Error:" + filename);
                }
                else
                    Debug.LogException(e);
            }
            finally
            {
                FileSystem.SafeCloseStream(fin);
            }


            lock (TableManager.loadLock)
            {
                load_status_ = 2;
                TableManager.Instance.loadedTableCount++;
            }
        }

        /// <summary>
        /// 线程版异步加载
        ///     电脑R600gpu平均加载时间 170ms
        ///     主线程区域等待时间从平均 319ms 下降到 94 ms
        /// </summary>
        /// <param name="filename"></param>
        public void LoadFromFileInThread(string filename)
        {
            // Returns immediately if a load was already claimed, without waiting for it; only the
            // first caller parses.
            lock (TableManager.loadLock)
            {
                if (load_status_ != 0)
                {
                    return;
                }
                load_status_ = 1;
            }

			Stream fin = null;
            try
            {
                Type pb_type = typeof(TPB);
                if (TableManager.Instance.load_level >= 1)
                {
                    // The extract flag comes from TableManager.Instance.extractTable, unlike
                    // LoadFromFile.
                    fin = ResourceHelper.GetRawFileStream(ResourceHelper.RawFileType.Table, filename,TableManager.Instance.extractTable);
                    if (TableManager.Instance.load_level >= 2)
                    {
                        //  Lite protobuf
                        pb_ = TableManager.Instance.serializerHelper.Deserialize(fin, null, pb_type) as TPB;

                    }

					if (fin != null) {
						fin.Close();
					}
                }

                // 针对大型表，可能会拆分成多个加载解析，减少对主线程的卡顿
                // 加大这个等级可以进一步进行解析
                if (TableManager.Instance.load_level > 10)
                {
                    if (TableManager.Instance.load_level >= 11)
                    {
                        records_ = pb_type.GetProperty("records").
                           GetValue(pb_, System.Reflection.BindingFlags.GetProperty
                               | System.Reflection.BindingFlags.Public,
                               null, null, null) as List<TRecord>;
                    }
                    if (TableManager.Instance.load_level >= 12)
                    {
                        map_ = new Dictionary<TKey, TRecord>();
                        int count = records_.Count;
                        Type rec_type = typeof(TRecord);
                        for (int i = 0; i < count; i++)
                        {
                            TKey key = (TKey)rec_type.InvokeMember(
                                "record_key",
                                System.Reflection.BindingFlags.GetProperty
                                | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                                null,
                                records_[i], new object[] { });
                            map_[key] = records_[i];
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (e is FileNotFoundException)
                {
                    // Background-thread errors go through WatchDog.Instance.ThreadLog instead of
                    // UnityEngine.Debug.
                    WatchDog.Instance.ThreadLog(LogType.Warning, e.ToString());
                    WatchDog.Instance.ThreadLog(LogType.Error, "LoadFromFile Error:" + filename);
                }
                else
                    WatchDog.Instance.ThreadLog(e);
            }
            finally
            {
                FileSystem.SafeCloseStream(fin);
            }

            //! 这个操作会阻塞很久, 所以单独拉出来
            //! 注意单次加载运行下的阻塞的影响
            lock (TableManager.loadLock)
            {
                // Publishing status 2 here releases every thread polling in CheckLoaded, and
                // loadedTableCount rises once per table.
                load_status_ = 2;
                TableManager.Instance.loadedTableCount++;
            }
        }

        /// <summary>
        /// Returns the number of distinct keys, which is lower than RecordList.Count whenever keys
        /// repeat.
        /// </summary>
        public int Size()
        {
            if (!CheckLoaded())
            {
                return 0;
            }
            return map_.Count;
        }

        /// <summary>
        /// Returns the whole parsed object after the load finishes; it is null if parsing failed or
        /// load_level was below 2.
        /// </summary>
        public TPB Data
        {
            get
            {
                if (!CheckLoaded())
                {
                    return null;
                }
                return pb_;
            }
        }

        public List<TRecord> RecordList
        {
            get {
                if (!CheckLoaded())
                {
                    return null;
                }
               return records_;
            }
        }

        /// <summary>
        /// Returns null both for an absent key and when loading ends without an answer from
        /// CheckLoaded; TryGetValue avoids the KeyNotFoundException the indexer would throw.
        /// </summary>
        public TRecord GetRecord(TKey key)
        {
            if (!CheckLoaded())
            {
                return null;
            }
            TRecord rec;
            if (map_.TryGetValue(key, out rec))
            {
                return rec;
            }
            else
            {
                return null;
            }
        }
    }
};
