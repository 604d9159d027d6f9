/*
 * Keeps protobuf records on local disk, one file per registered data type. Init registers each
 * type with its record class and a parse/generate delegate pair. Read builds the file path,
 * deserializes the file with ReadData and hands the result (null if the file is absent) to the
 * parser. Save asks the generator for a record and writes it with WriteData. Shared types live
 * directly under the GameData folder, all others under a folder named by the current network Guid,
 * and Init must run before Read or Save because unregistered types are skipped.
 */
namespace DorneLix
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using DorneLix.Network;
	using DorneLix.Util;
	using ProtoBuf;
	using proto;
	using disk_data;
	using UnityEngine;

	/// This enumeration defined all disk data type
	public enum DiskDataRetCode
	{
	    /// success
	    Success = 0,	
        /// error
	    Error = 1,	
	};

	/// DiskDataManager, user manager static disk data
	public class DiskDataManager
	{
		/// type of disk data which needs to save on local
		public enum DiskDataType
		{
			/// <summary>
			/// Member names double as file names through ToString, so renaming a member points Read
			/// and Save at a different file.
			/// </summary>
			ShareGlobal		    = 0,    /** global share data */
			UserGlobal          = 1,    /** global user data */
			BattleSnapshot      = 2,    /** snapshot data */
			UserBag             = 3,    /** user bag data */
            FunctionRedPoint    = 4,    /** user function red point */
            SystemSetting       = 5,    /** system setting */
            ApplyRedDot         = 6,    /** sharing apply red dot */
            TransportFriend     = 7,    /** transport friend data */
            GuideVideo          = 8,    /** guide video play state */
		   Receipt							= 9,			//校验过的支付数据
		}

		/// singleton instance of DiskDataManager
		private static DiskDataManager s_instance = new DiskDataManager();

		/// dictionary for diskdata type -> disk data structure
		private Dictionary<DiskDataType, DiskDataDelegate> data_dic_ = new Dictionary<DiskDataType, DiskDataDelegate>();

		/// reflaction class activator for create disk data class object
		private Util.Activator disk_data_class_activator_ = new Util.Activator {assemblyName = "Assembly-CSharp"};

		/// serializer for object writing to disk and reading from disk
		private Serializer disk_data_serializer_ = new Serializer();

        /// <summary>
        /// Root folder for all records, captured once when the class is first initialised.
        /// </summary>
        public static string LocalDiskDataPath = Application.persistentDataPath + "/GameData";

        /// <summary>
        /// {0} is the user Guid and {1} the type name; for Guid 42 and UserBag this gives
        /// GameData/GUID_42/UserBag.pbdata.
        /// </summary>
        public static string LocalDiskDataUserFile = LocalDiskDataPath + "/GUID_{0}/{1}.pbdata";

        /// <summary>
        /// {0} is the type name, giving for example GameData/SystemSetting.pbdata for data shared
        /// by all users.
        /// </summary>
        public static string LocalDiskDataShareFile = LocalDiskDataPath + "/{0}.pbdata";

		/// public instance
		public static DiskDataManager Instance
		{
			get
			{
				return s_instance;
			}
		}

		/// 
		/// clean up cache data
		/// 
		public void CleanUp()
		{
		}

		/// 
		/// register all type of disk data
		/// 
		public void Init()
		{
			// register ShareGlobal data
			RegisterDiskData(DiskDataType.ShareGlobal, typeof(global::disk_data.ShareGlobal), new DiskDataParseDelegate(ShareGlobal.DiskDataParseGlobalShare), new DiskDataGenerateDelegate(ShareGlobal.DiskDataGenerateGlobalShare));
            // register user bag data
			RegisterDiskData(DiskDataType.UserBag, typeof(global::disk_data.UserBag), new DiskDataParseDelegate(DiskDataUserBag.parse), new DiskDataGenerateDelegate(DiskDataUserBag.generate));
            // register fucntion red point show in micro client
            RegisterDiskData(DiskDataType.FunctionRedPoint, typeof(global::disk_data.FunctionRedPoint), new DiskDataParseDelegate(FunctionRedPoint.parse), new DiskDataGenerateDelegate(FunctionRedPoint.generate));
            // register system setting information
            RegisterDiskData(DiskDataType.SystemSetting, typeof(global::disk_data.SystemSettingData), new DiskDataParseDelegate(SystemSetting.parse), new DiskDataGenerateDelegate(SystemSetting.generate));
            // register red dot flag of apply title or card
            RegisterDiskData(DiskDataType.ApplyRedDot, typeof(global::disk_data.ApplyRedDotData), new DiskDataParseDelegate(ApplyRedDot.parse), new DiskDataGenerateDelegate(ApplyRedDot.generate));
            // register transport friend data
            RegisterDiskData(DiskDataType.TransportFriend, typeof(global::disk_data.TransportFriendData), new DiskDataParseDelegate(TransportFriend.parse), new DiskDataGenerateDelegate(TransportFriend.generate));
 
		    RegisterDiskData(DiskDataType.Receipt, typeof (disk_data.StoreReceipt), StoreReceipt.parse, StoreReceipt.generate);
		}

        /// <summary>
        /// Loads the per-user types; return codes are ignored, and the Guid must already be set
        /// because these paths include it.
        /// </summary>
        public void ReadAllDynamicData()
        {
            Read(DiskDataType.UserBag);
            Read(DiskDataType.FunctionRedPoint);
            Read(DiskDataType.ApplyRedDot);
        }

        /// <summary>
        /// Only UserBag and FunctionRedPoint are written here, followed by the DeviceInfoManager
        /// call once both files exist.
        /// </summary>
        public void SaveAllDynamicData()
        {
            Save(DiskDataType.UserBag);
            Save(DiskDataType.FunctionRedPoint);
            DeviceInfoManager.Instance.ExcludeFilesFromiCloud();
        }
        

		/// 
		/// Register disk data of specified type
		/// 
		public void RegisterDiskData(DiskDataType type, System.Type data_class_type, DiskDataParseDelegate parser, DiskDataGenerateDelegate generator)
		{
			// The record object is created from the full type name through the activator and kept
			// alongside the delegates.
			DiskDataDelegate data_delegate = new DiskDataDelegate {parser_ = parser, generator_ = generator, disk_data_class_type_ = data_class_type,
				disk_data_obj_ = disk_data_class_activator_.Create<IExtensible>(data_class_type.ToString())};
			// Dictionary.Add throws on a duplicate key, so registering a type twice, for example
			// by calling Init twice, fails.
			data_dic_.Add(type, data_delegate);
		}

		/// 
		/// Read DiskData from local path
		/// 
		public DiskDataRetCode Read(DiskDataType type)
		{
			// Success is also what an unregistered type or one without a parser returns, since
			// those branches do nothing.
			DiskDataRetCode ret_code = DiskDataRetCode.Success;
			// check for data type registerd
			if (data_dic_.ContainsKey(type))
			{
                IExtensible dist_data_obj;
				DiskDataDelegate data_delegate = data_dic_[type];
				if (data_delegate.parser_ != null)
				{
					string filename;
				    // ShareGlobal, SystemSetting and GuideVideo use the shared path, and every
				    // other type is stored per user. This switch must match the one in Save, or a
				    // record is written to one path and read from another.
				    switch (type)
	                {
	                    case DiskDataType.ShareGlobal:
				        case DiskDataType.SystemSetting:
	                    case DiskDataType.GuideVideo:
	                        filename = string.Format(LocalDiskDataShareFile, type.ToString());
				            break;
				        default:
				            ulong guid = NetworkManager.Instance.Guid;
	                        filename = string.Format(LocalDiskDataUserFile, guid, type.ToString());
				            break;
				    }

					try
					{
                        dist_data_obj = ReadData(filename, data_dic_[type].disk_data_class_type_);
                        // ReadData returns null for a missing file or after all attempts fail, so
                        // each parser must accept null; only exceptions thrown by the parser or
                        // escaping ReadData turn the result into Error.
                        data_dic_[type].parser_(dist_data_obj);   
					}
					catch (System.Exception ex)
					{
                        UnityEngine.Debug.LogWarning("read disk data failed " + ex.ToString());
						ret_code = DiskDataRetCode.Error;
					}

				}
			
			}
			return ret_code;
		}

		/// 
		/// Save Disk Data to local disk
		/// 
		public DiskDataRetCode Save(DiskDataType type)
		{
			// Unlike Read, an unregistered type, a missing generator or a null record all return
			// Error.
			if (data_dic_.ContainsKey(type))
			{
			    IExtensible dist_data_obj;
				DiskDataDelegate data_delegate = data_dic_[type];
				if (data_delegate.generator_ != null)
				{
				    string filename;
	                switch (type)
	                {
		                case DiskDataType.ShareGlobal:
		                case DiskDataType.SystemSetting:
		                case DiskDataType.GuideVideo:
	                        filename = string.Format(LocalDiskDataShareFile, type.ToString());
	                        break;
		                default:
	                        ulong guid = NetworkManager.Instance.Guid;
	                        filename = string.Format(LocalDiskDataUserFile, guid, type.ToString());
	                        break;
	            	}

                    dist_data_obj = data_dic_[type].generator_();
					if (dist_data_obj != null)
					{
                        return WriteData(filename, dist_data_obj);
					}
				}
			}
			return DiskDataRetCode.Error;
		}

		/// 
		/// read data from disk, return null if files are not existing
		/// 
        private IExtensible ReadData(string filename, System.Type type)
        {
            Debug.Log("read data: " + System.Convert.ToString(filename)+", type = " + System.Convert.ToString(type));
            if (File.Exists(filename))
			{
				// The loop body runs three times, with retry at 2, 1 and 0; errors are only logged
				// on the last pass, when retry is 0.
				const int retry_count = 3;
				int retry = retry_count;		
				FileStream fstr = null;
				while (retry-- > 0)
				{
					try
					{
						// FileShare.None asks for exclusive access; an open failure throws and
						// moves on to the next attempt.
						fstr = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.None);
                        Debug.Log("read data type: " + System.Convert.ToString(type));
						if (fstr != null)
						{
                            IExtensible dist_deserialized = (IExtensible)disk_data_serializer_.Deserialize(fstr, null, type);
							// A null deserialization result falls through to close the stream and
							// try again.
							if (dist_deserialized != null)
							{
								// safe close
								FileSystem.SafeCloseStream(fstr);
								return dist_deserialized;
							}
						}
						else
						{
							if (retry == 0)
							{
                                UnityEngine.Debug.LogError("read disk data deserialize failed " + filename);
							}
						}
					}
					catch (System.Exception ex)
					{
						if (retry == 0)
						{
                            UnityEngine.Debug.LogError("read disk data deserialize exception: " + ex.ToString());
						}
					}
					// Closes the stream left open by a failed attempt before the next one.
					FileSystem.SafeCloseStream(fstr);
				}
		
			}
			return null;
		}

		/// 
		/// Write disk data to file
		/// 
        private DiskDataRetCode WriteData(string filename, IExtensible dist_data_obj)
		{
            Debug.Log("write data: " + System.Convert.ToString(filename) + ", " + System.Convert.ToString(dist_data_obj));
			try
			{
				// Any exception here ends the write with Error before the file is touched.
				FileSystem.CheckTargetPath(filename);
			}
			catch (System.Exception ex)
			{
                UnityEngine.Debug.LogError("check disk data path failed " + ex.ToString());
				return DiskDataRetCode.Error;
			}
			FileStream fstr = null;
			const int retry_count = 3;
			int retry = retry_count;
			while (retry-- > 0)
			{
				try
				{
                    // The existing file is deleted first because FileMode.CreateNew throws when
                    // the file already exists.
                    if (File.Exists(filename))
						File.Delete(filename);
					
					fstr = File.Open(filename, FileMode.CreateNew, FileAccess.Write, FileShare.None);
					if (fstr != null)
					{
						try
						{
                            disk_data_serializer_.Serialize(fstr, dist_data_obj);	
						}
						catch (System.Exception ex)
						{
							if (retry == 0)
							{
                                UnityEngine.Debug.LogError("write disk data serialize failed " + ex.ToString());
							}
							// Rethrowing sends the failure to the outer catch, which closes the
							// stream; the next attempt deletes the partly written file and starts
							// over.
							throw;
						}
						// write data to disk
						// force write the data to file
						fstr.Flush();
						
						// The stream is closed before returning; on the exception path the outer
						// catch closes it instead.
						fstr.Close();
						fstr.Dispose();
						// return success
						return DiskDataRetCode.Success;
					}
					else
					{
						if (retry == 0)
						{
                            UnityEngine.Debug.LogError("write disk data open failed " + filename);
						}
					}	
				}
				catch (System.Exception ex)
				{
					if (retry == 0)
					{
                        UnityEngine.Debug.LogError("write disk data failed " + ex.ToString());
					}

					// save close
					FileSystem.SafeCloseStream(fstr);
				}
			}
			// Reached only after all three attempts have failed.
			return DiskDataRetCode.Error;
		}
	}
}
