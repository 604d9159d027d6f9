using System;
using System.Collections.Generic;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class TableSerializer0 : TypeModel
	{
		/// <summary>
		/// Type to key, filled once by the static constructor. GetKeyImpl reads it, and the key picks
		/// the case in Serialize and Deserialize below.
		/// </summary>
		private static readonly Dictionary<Type, int> knownTypes;

		/// <summary>
		/// protobuf-net's own runtime model over the same types, added in key order so that its keys
		/// are ours. It does the field work for the types that have no Write/Read pair in this class.
		/// The serializers it builds hand every nested object back to the reader's or writer's model,
		/// this one, by key, so a nested type that has its own Write/Read still goes through it.
		/// </summary>
		private static Action<int, object, ProtoWriter> fieldWrite;
		private static Func<int, object, ProtoReader, object> fieldRead;
		private static readonly object fieldLock = new object();

		public TableSerializer0()
		{
		}

		protected override int GetKeyImpl(Type type)
		{
			int key;
			// -1 tells protobuf-net that this model has no key for the type.
			return knownTypes.TryGetValue(type, out key) ? key : -1;
		}

		private static void EnsureFieldModel()
		{
			if (fieldRead != null)
				return;
			lock (fieldLock)
			{
				if (fieldRead != null)
					return;
				Type[] byKey = new Type[knownTypes.Count];
				foreach (KeyValuePair<Type, int> pair in knownTypes)
					byKey[pair.Value] = pair.Key;
				RuntimeTypeModel model = RuntimeTypeModel.Create();
				foreach (Type type in byKey)
					model.Add(type, true);
				// The runtime model numbers its types in the order they were added; a type it added on its
				// own before ours would shift every later key.
				int index = 0;
				foreach (MetaType metaType in model.GetTypes())
				{
					if (index < byKey.Length && metaType.Type != byKey[index])
						throw new InvalidOperationException("TableSerializer0: runtime key " + index + " is " + metaType.Type + ", not " + byKey[index]);
					index++;
				}
				BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
				MethodInfo write = model.GetType().GetMethod("Serialize", flags, null, new Type[] { typeof(int), typeof(object), typeof(ProtoWriter) }, null);
				MethodInfo read = model.GetType().GetMethod("Deserialize", flags, null, new Type[] { typeof(int), typeof(object), typeof(ProtoReader) }, null);
				fieldWrite = (Action<int, object, ProtoWriter>)Delegate.CreateDelegate(typeof(Action<int, object, ProtoWriter>), model, write);
				fieldRead = (Func<int, object, ProtoReader, object>)Delegate.CreateDelegate(typeof(Func<int, object, ProtoReader, object>), model, read);
			}
		}

		private static void FieldWrite(int key, object value, ProtoWriter dest)
		{
			EnsureFieldModel();
			fieldWrite(key, value, dest);
		}

		private static object FieldRead(int key, object value, ProtoReader source)
		{
			EnsureFieldModel();
			return fieldRead(key, value, source);
		}

		/// <summary>No Read of KinglyOrderAwardLevelRecord is written out here; the runtime model reads its fields.</summary>
		private static global::table.KinglyOrderAwardLevelRecord Read(global::table.KinglyOrderAwardLevelRecord obj, ProtoReader source)
		{
			return (global::table.KinglyOrderAwardLevelRecord)FieldRead(434, obj, source);
		}

		/// <summary>No Read of MonsterAiGroups is written out here; the runtime model reads its fields.</summary>
		private static global::table.MonsterAiGroups Read(global::table.MonsterAiGroups obj, ProtoReader source)
		{
			return (global::table.MonsterAiGroups)FieldRead(475, obj, source);
		}

		/// <summary>No Write of Mission is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Mission obj, ProtoWriter dest)
		{
			FieldWrite(467, obj, dest);
		}

		/// <summary>No Write of MonsterAiGroupsRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.MonsterAiGroupsRecord obj, ProtoWriter dest)
		{
			FieldWrite(476, obj, dest);
		}

		/// <summary>No Write of MonstersReferenceRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.MonstersReferenceRecord obj, ProtoWriter dest)
		{
			FieldWrite(481, obj, dest);
		}

		/// <summary>
		/// Writes value by key: with the Write overload of this class where the type has one, else
		/// field by field through the runtime model.
		/// </summary>
		protected override void Serialize(int key, object value, ProtoWriter dest)
		{
			switch (key)
			{
				case 427: Write((global::table.InfiniteAttrFactorsRecord)value, dest); break;
				case 428: Write((global::table.InfiniteAttrFactorsStruct)value, dest); break;
				case 429: Write((global::table.InfiniteScoreAward)value, dest); break;
				case 430: Write((global::table.InfiniteScoreAwardRecord)value, dest); break;
				case 431: Write((global::table.InfiniteScoreAwardStruct)value, dest); break;
				case 432: Write((global::table.InfiniteScoreAwardStruct.Award)value, dest); break;
				case 433: Write((global::table.KinglyOrderAwardLevel)value, dest); break;
				case 434: Write((global::table.KinglyOrderAwardLevelRecord)value, dest); break;
				case 443: Write((global::table.KinglyOrderHerosRecord)value, dest); break;
				case 444: Write((global::table.KinglyOrderHerosStruct)value, dest); break;
				case 445: Write((global::table.KinglyOrderHerosStruct.Item)value, dest); break;
				case 446: Write((global::table.LineupAddition)value, dest); break;
				case 447: Write((global::table.LineupAdditionRecord)value, dest); break;
				case 448: Write((global::table.LineupAdditionStruct)value, dest); break;
				case 449: Write((global::table.LineupAdditionStruct.Props)value, dest); break;
				case 467: Write((global::table.Mission)value, dest); break;
				case 468: Write((global::table.MissionAward)value, dest); break;
				case 469: Write((global::table.MissionAwardRecord)value, dest); break;
				case 470: Write((global::table.MissionAwardStruct)value, dest); break;
				case 471: Write((global::table.MissionAwardStruct.Award)value, dest); break;
				case 472: Write((global::table.MissionRecord)value, dest); break;
				case 473: Write((global::table.MissionStruct)value, dest); break;
				case 474: Write((global::table.MissionStruct.Objects)value, dest); break;
				case 475: Write((global::table.MonsterAiGroups)value, dest); break;
				case 481: Write((global::table.MonstersReferenceRecord)value, dest); break;
				case 482: Write((global::table.MonstersReferenceStruct)value, dest); break;
				case 483: Write((global::table.MonstersStruct)value, dest); break;
				case 484: Write((global::table.Motions)value, dest); break;
				case 485: Write((global::table.MotionsRecord)value, dest); break;
				case 486: Write((global::table.MotionsStruct)value, dest); break;
				case 487: Write((global::table.MotionsStruct.Component)value, dest); break;
				default: FieldWrite(key, value, dest); break;
			}
		}

		/// <summary>
		/// Reads one object by key, filling value when it is given: with the Read overload of this
		/// class where the type has one, else field by field through the runtime model.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoReader source)
		{
			switch (key)
			{
				case 427: return Read((global::table.InfiniteAttrFactorsRecord)value, source);
				case 428: return Read((global::table.InfiniteAttrFactorsStruct)value, source);
				case 429: return Read((global::table.InfiniteScoreAward)value, source);
				case 430: return Read((global::table.InfiniteScoreAwardRecord)value, source);
				case 431: return Read((global::table.InfiniteScoreAwardStruct)value, source);
				case 432: return Read((global::table.InfiniteScoreAwardStruct.Award)value, source);
				case 433: return Read((global::table.KinglyOrderAwardLevel)value, source);
				case 434: return Read((global::table.KinglyOrderAwardLevelRecord)value, source);
				case 443: return Read((global::table.KinglyOrderHerosRecord)value, source);
				case 444: return Read((global::table.KinglyOrderHerosStruct)value, source);
				case 445: return Read((global::table.KinglyOrderHerosStruct.Item)value, source);
				case 446: return Read((global::table.LineupAddition)value, source);
				case 447: return Read((global::table.LineupAdditionRecord)value, source);
				case 448: return Read((global::table.LineupAdditionStruct)value, source);
				case 449: return Read((global::table.LineupAdditionStruct.Props)value, source);
				case 467: return Read((global::table.Mission)value, source);
				case 468: return Read((global::table.MissionAward)value, source);
				case 469: return Read((global::table.MissionAwardRecord)value, source);
				case 470: return Read((global::table.MissionAwardStruct)value, source);
				case 471: return Read((global::table.MissionAwardStruct.Award)value, source);
				case 472: return Read((global::table.MissionRecord)value, source);
				case 473: return Read((global::table.MissionStruct)value, source);
				case 474: return Read((global::table.MissionStruct.Objects)value, source);
				case 475: return Read((global::table.MonsterAiGroups)value, source);
				case 481: return Read((global::table.MonstersReferenceRecord)value, source);
				case 482: return Read((global::table.MonstersReferenceStruct)value, source);
				case 483: return Read((global::table.MonstersStruct)value, source);
				case 484: return Read((global::table.Motions)value, source);
				case 485: return Read((global::table.MotionsRecord)value, source);
				case 486: return Read((global::table.MotionsStruct)value, source);
				case 487: return Read((global::table.MotionsStruct.Component)value, source);
				default: return FieldRead(key, value, source);
			}
		}
	}
}
