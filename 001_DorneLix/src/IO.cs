using System;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

namespace DorneLix
{
	/// <summary>
	/// Reads the game's protobuf data files with the precompiled model (DorneLix.Serializer): bs
	/// holds the battle gameplay files, sw the scene widget data. The file "name" of a folder is
	/// the resource "folder/name" (a .bytes TextAsset); read outside play mode, it is the file
	/// folder/name.bytes under Application.dataPath.
	/// </summary>
	public static class IO
	{
		public static readonly TypeModel serializer = new Serializer();
		public static readonly DataFolder bs = new DataFolder("bs");
		public static readonly DataFolder sw = new DataFolder("sw");

		public class DataFolder
		{
			public readonly string folder;

			public DataFolder(string folder)
			{
				this.folder = folder;
			}

			public T Read<T>(string name, bool fromAssets = false) where T : class, IExtensible
			{
				return Read(typeof(T), name, fromAssets) as T;
			}

			/// <summary>
			/// Null, with an error logged, when the file is missing.
			/// </summary>
			public IExtensible Read(Type type, string name, bool fromAssets)
			{
				byte[] bytes = Load(name, fromAssets);
				if (bytes == null)
				{
					Debug.LogError(string.Format("Data file {0}/{1} not found", folder, name));
					return null;
				}
				using (MemoryStream ms = new MemoryStream(bytes))
				{
					return serializer.Deserialize(ms, null, type) as IExtensible;
				}
			}

			private byte[] Load(string name, bool fromAssets)
			{
				if (fromAssets)
				{
					string path = Path.Combine(Application.dataPath, folder, name + ".bytes");
					return File.Exists(path) ? File.ReadAllBytes(path) : null;
				}
				TextAsset asset = Resources.Load<TextAsset>(folder + "/" + name);
				return asset != null ? asset.bytes : null;
			}
		}
	}
}
