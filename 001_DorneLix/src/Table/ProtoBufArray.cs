/*
 * Loads one protobuf table file and serves its records by integer key through a dense array
 * indexed by each record's record_key. The deserialized object is read by reflection: its
 * max_index property sizes the array and its records list supplies the rows. A load can be started
 * by a background thread (LoadFromFileInThread), by the calling thread (LoadFromFile), or lazily
 * by the first accessor through CheckLoaded. load_status_ moves from 0 to 1 to 2 under
 * TableManager.loadLock so that only one loader claims the table, and
 * TableManager.Instance.load_level decides how many of the load stages run.
 */
using UnityEngine;
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Collections.Generic;
using ProtoBuf;
using DorneLix;
using DorneLix.Util;

namespace DorneLix.Table
{
	/// <summary>
	/// TPB must have public instance properties max_index of type uint and records of type
	/// List&lt;TRecord&gt;, and TRecord a record_key property of type int, because the casts below
	/// unbox to exactly those types and throw InvalidCastException otherwise.
	/// </summary>
	public class ProtoBufArray<TPB, TRecord>
		where TPB: class
		where TRecord: class
	{
        private TPB pb_;
		/// <summary>
		/// Every record in file order, including rows whose key was rejected from array_.
		/// </summary>
		private List<TRecord> records_;
        /// <summary>
        /// Length is max_id_ + 1; a slot with no matching record stays null.
        /// </summary>
        private TRecord[] array_;
        /// <summary>
        /// The count of records_, not the length of array_, so Size can differ from the highest
        /// usable key plus one.
        /// </summary>
        private int array_size_;
        private uint max_id_;
        /// <summary>
        /// 0 = no load claimed, 1 = a loader is running, 2 = finished; 2 is also set after a load
        /// that threw, so waiters are released either way.
        /// </summary>
        private byte load_status_ = 0;

        public ProtoBufArray()
		{
		}

		public bool isLoaded
		{
			get { return (load_status_ == 2); }
		}

		public bool extractResources
		{
			get {
				// False whenever MainRoot.Instance is null, so GlobalVars is read only while the
				// main root exists.
				return MainRoot.Instance != null && GlobalVars.Instance.ExtractResources;
			} 
		}
		
		public bool isLoadTableDat
		{
			get {
				// True whenever MainRoot.Instance is null; LoadFromFile extracts only when
				// extractResources is true and this is false.
				return MainRoot.Instance == null || GlobalVars.Instance.IsLoadTableDat;
			} 
		}

        /// <summary>
        /// Inserts an underscore before each capital that follows a non-underscore, then
        /// lowercases: "ItemTable" becomes "Item_Table" and then "item_table". Matches do not
        /// overlap, so "ABC" gives "A_BC" and then "a_bc".
        /// </summary>
        private string CamelToUnderscore(string name)
        {
            name = System.Text.RegularExpressions.Regex.Replace(name, "([^_])([A-Z])", "$1_$2");
		    return name.ToLower();
        }

        /// <summary>
        /// Blocks until the table is loaded and returns isLoaded, which is true on return. With no
        /// load claimed, it loads on the calling thread from a file name derived from the TPB type
        /// name. With a load already running elsewhere, it polls instead.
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
	                // Status 1 means another thread owns the load, so this thread sleeps in 10 ms
	                // steps until that loader sets status 2. If that loader never finishes, this
	                // loop never ends.
	                Thread.Sleep(10);
	            }
			}
            return isLoaded;
        }

        /// <summary>
        /// Runs the load on the calling thread. When another loader has already claimed the table,
        /// it waits for that loader through CheckLoaded instead of parsing twice. That call never
        /// recurses back here, because CheckLoaded loads only when the status is 0.
        /// </summary>
        public void LoadFromFile(string filename)
        {
            bool started;
            // Checking and claiming the status inside one lock lets exactly one of several racing
            // callers move it from 0 to 1.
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
                return ;
            }

            Stream fin = null;
            try
            {
                Type pb_type = typeof(TPB);
                // Stages are cumulative: level 1 opens the stream, 2 deserializes, 11 reads
                // max_index and records, 12 builds array_. At level 10 or below only the stream
                // and parse stages run, so records_ and array_ stay null while the table still
                // reports loaded.
                if (TableManager.Instance.load_level >= 1)
                {
                    // Extraction is requested only when resources are being extracted and table
                    // .dat loading is off.
                    fin = ResourceHelper.GetRawFileStream(ResourceHelper.RawFileType.Table,filename,extractResources && !isLoadTableDat);

                    if (TableManager.Instance.load_level >= 2)
                    {
                        //  Lite protobuf
                        pb_ = TableManager.Instance.serializerHelper.Deserialize(fin, null, pb_type) as TPB;
                    }
                }

                // 针对大型表，可能会拆分成多个加载解析，减少对主线程的卡顿
                // 加大这个等级可以进一步进行解析
                if (TableManager.Instance.load_level > 10)
                {
                    if (TableManager.Instance.load_level >= 11)
                    {
                        // Reads the highest allowed key from the parsed object by reflection; a
                        // null pb_ from a failed parse makes this throw into the catch below.
                        max_id_ = (uint)pb_type.InvokeMember(
                            "max_index",
                            System.Reflection.BindingFlags.GetProperty
                            | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                            null,
                            pb_, new object[] { });

                        records_ = pb_type.GetProperty("records").
                           GetValue(pb_, System.Reflection.BindingFlags.GetProperty
                               | System.Reflection.BindingFlags.Public,
                               null, null, null) as List<TRecord>;

                    }
                    if (TableManager.Instance.load_level >= 12)
                    {

                        array_size_ = records_.Count;
                        // One slot per possible key from 0 to max_id_; for example, max_index 5
                        // gives six slots, indices 0 to 5.
                        array_ = new TRecord[max_id_ + 1];
                        for (int i = 0; i < array_.Length; i++)
                        {
                            array_[i] = null;
                        }

                        Type type = typeof(TRecord);
                        for (int i = 0; i < array_size_; i++)
                        {
                            // Each record's own key chooses its slot, so records_ order does not
                            // matter.
                            int key = (int)type.InvokeMember(
                                "record_key",
                                System.Reflection.BindingFlags.GetProperty
                                | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                                null,
                                records_[i], new object[] { });

                            // With max_index 5 and keys 1, 3, 3, 7: key 1 fills slot 1 and the
                            // first 3 fills slot 3. The second 3 is logged as a duplicate and 7 is
                            // logged as out of range, so the first record wins. Size still returns
                            // 4. The checks short-circuit, so array_[key] is read only for an
                            // in-range key.
                            if (key < 0 || key > max_id_ || array_[key] != null)
                            {
                                Debug.LogError("invalid key|line=" + i + ",key=" + key);
                            }
                            else
                            {
                                array_[key] = records_[i];
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A missing table file is logged as a warning plus an error naming the file. Any
                // other exception is logged as is. In both cases execution continues to the status
                // update, and fields set before the failure keep their values.
                if (e is FileNotFoundException)
                {
                    Debug.LogWarning(e.ToString().Contains("FileNotFoundException:"));
                    Debug.LogError("LoadFromFile Error:" + filename);
                }
                else
                    Debug.LogException(e);
            }
            finally
            {
                FileSystem.SafeCloseStream(fin);
            }


            // Publishing status 2 and incrementing loadedTableCount in the same lock keeps the
            // counter in step with the number of finished tables.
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
            // Background variant: if any loader has already claimed the table it returns at once
            // without waiting, so callers must not assume the data is ready afterwards.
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
                    // The extract flag comes from TableManager.Instance.extractTable here, not
                    // from the GlobalVars-based properties used by LoadFromFile.
                    fin = ResourceHelper.GetRawFileStream(ResourceHelper.RawFileType.Table, filename, TableManager.Instance.extractTable);

                    if (TableManager.Instance.load_level >= 2)
                    {
                        //  Lite protobuf
                        pb_ = TableManager.Instance.serializerHelper.Deserialize(fin, null, pb_type) as TPB;
                    }
                }

                // 针对大型表，可能会拆分成多个加载解析，减少对主线程的卡顿
                // 加大这个等级可以进一步进行解析
                if (TableManager.Instance.load_level > 10)
                {
                    if (TableManager.Instance.load_level >= 11)
                    {
                        max_id_ = (uint)pb_type.InvokeMember(
                            "max_index",
                            System.Reflection.BindingFlags.GetProperty
                            | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                            null,
                            pb_, new object[] { });

                        records_ = pb_type.GetProperty("records").
                           GetValue(pb_, System.Reflection.BindingFlags.GetProperty
                               | System.Reflection.BindingFlags.Public,
                               null, null, null) as List<TRecord>;

                    }
                    if (TableManager.Instance.load_level >= 12)
                    {

                        array_size_ = records_.Count;
                        array_ = new TRecord[max_id_ + 1];
                        for (int i = 0; i < array_.Length; i++)
                        {
                            array_[i] = null;
                        }

                        Type type = typeof(TRecord);
                        for (int i = 0; i < array_size_; i++)
                        {
                            int key = (int)type.InvokeMember(
                                "record_key",
                                System.Reflection.BindingFlags.GetProperty
                                | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                                null,
                                records_[i], new object[] { });

                            // Same rejection rule as LoadFromFile: out-of-range or duplicate keys
                            // are logged and skipped, and the first record with a key keeps the
                            // slot.
                            if (key < 0 || key > max_id_ || array_[key] != null)
                            {
                                Debug.LogError("invalid key|line=" + i + ",key=" + key);
                                continue;
                            }
                            array_[key] = records_[i];
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors on this path are reported through WatchDog.Instance.ThreadLog instead of
                // UnityEngine.Debug.
                if (e is FileNotFoundException)
                {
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
                // Without this final step, threads spinning in CheckLoaded would never be
                // released.
                load_status_ = 2;
                TableManager.Instance.loadedTableCount++;
            }
        }
        /// <summary>
        /// Returns the number of parsed records, blocking first until the load finishes.
        /// </summary>
        public int Size()
        {
            if (!CheckLoaded())
            {
                return 0;
            }
            return array_size_;
        }

        /// <summary>
        /// Returns the internal list itself, so changes made by callers are seen by every other
        /// user of this table.
        /// </summary>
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
        /// Returns null for a key outside 0 to max_id_ or for a slot that no record filled, so a
        /// null result does not tell those cases apart.
        /// </summary>
        public TRecord GetRecord(int key)
        {
            if (!CheckLoaded())
            {
                return null;
            }
            if (key < 0 || key > max_id_)
            {
                return null;
            }
            return array_[key];
        }

        /// <summary>
        /// Synchronous load for editor use that takes no lock, ignores load_level, always runs
        /// every stage, and does not increment loadedTableCount. With reload set to true it
        /// reparses even a loaded table, and the status drops back to 1 while it runs.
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

            //  原版读取
            Stream fin = ResourceHelper.GetRawFileStream(ResourceHelper.RawFileType.Table, filename, TableManager.Instance.extractTable);
            // There is no try block here, so an exception leaves the status at 1. Any later
            // CheckLoaded on this instance would then wait indefinitely.
            Type pb_type = typeof(TPB);
            //  Lite protobuf
            pb_ = TableManager.Instance.serializerHelper.Deserialize(fin, null, pb_type) as TPB;
            max_id_ = (uint)pb_type.InvokeMember(
                "max_index",
                System.Reflection.BindingFlags.GetProperty
                | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                null,
                pb_, new object[] { });

            records_ = pb_type.GetProperty("records").
                GetValue(pb_, System.Reflection.BindingFlags.GetProperty
                    | System.Reflection.BindingFlags.Public,
                    null, null, null) as List<TRecord>;

            array_size_ = records_.Count;
            array_ = new TRecord[max_id_ + 1];
            for (int i = 0; i < array_.Length; i++)
            {
                array_[i] = null;
            }
            Type type = typeof(TRecord);
            for (int i = 0; i < array_size_; i++)
            {
                int key = (int)type.InvokeMember(
                    "record_key",
                    System.Reflection.BindingFlags.GetProperty
                    | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                    null,
                    records_[i], new object[] { });

                // Like the runtime loaders, a bad key is logged and skipped, and the load goes
                // on until load_status_ is set to 2.
                if (key < 0 || key > max_id_ || array_[key] != null)
                {
                    Debug.LogError("invalid key|line=" + i + ",key=" + key);
                    continue;
                }
                array_[key] = records_[i];
            }

            // The status becomes 2 before the stream is closed, so readers may proceed while the
            // close is still pending.
            load_status_ = 2;

            FileSystem.SafeCloseStream(fin);
        }
        
    }
};
