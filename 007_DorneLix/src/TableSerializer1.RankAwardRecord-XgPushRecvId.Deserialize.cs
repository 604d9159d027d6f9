using System;
using System.Collections.Generic;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
	public sealed partial class TableSerializer1 : TypeModel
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

		public TableSerializer1()
		{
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
						throw new InvalidOperationException("TableSerializer1: runtime key " + index + " is " + metaType.Type + ", not " + byKey[index]);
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

		/// <summary>No Read of RankAwardRecord is written out here; the runtime model reads its fields.</summary>
		private static global::table.RankAwardRecord Read(global::table.RankAwardRecord obj, ProtoReader source)
		{
			return (global::table.RankAwardRecord)FieldRead(124, obj, source);
		}

		/// <summary>No Read of RepeatRecord is written out here; the runtime model reads its fields.</summary>
		private static global::table.RepeatRecord Read(global::table.RepeatRecord obj, ProtoReader source)
		{
			return (global::table.RepeatRecord)FieldRead(137, obj, source);
		}

		/// <summary>No Read of SelectorStruct.Center is written out here; the runtime model reads its fields.</summary>
		private static global::table.SelectorStruct.Center Read(global::table.SelectorStruct.Center obj, ProtoReader source)
		{
			return (global::table.SelectorStruct.Center)FieldRead(169, obj, source);
		}

		/// <summary>No Read of SelectorStruct.Center_velocity is written out here; the runtime model reads its fields.</summary>
		private static global::table.SelectorStruct.Center_velocity Read(global::table.SelectorStruct.Center_velocity obj, ProtoReader source)
		{
			return (global::table.SelectorStruct.Center_velocity)FieldRead(170, obj, source);
		}

		/// <summary>No Read of SelectorStruct.Float_param is written out here; the runtime model reads its fields.</summary>
		private static global::table.SelectorStruct.Float_param Read(global::table.SelectorStruct.Float_param obj, ProtoReader source)
		{
			return (global::table.SelectorStruct.Float_param)FieldRead(171, obj, source);
		}

		/// <summary>No Write of AchieveCounterOrder is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.AchieveCounterOrder obj, ProtoWriter dest)
		{
			FieldWrite(0, obj, dest);
		}

		/// <summary>No Write of AchieveID is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.AchieveID obj, ProtoWriter dest)
		{
			FieldWrite(1, obj, dest);
		}

		/// <summary>No Write of AcitivytBarrelCount is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.AcitivytBarrelCount obj, ProtoWriter dest)
		{
			FieldWrite(2, obj, dest);
		}

		/// <summary>No Write of ActivityConfigType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ActivityConfigType obj, ProtoWriter dest)
		{
			FieldWrite(3, obj, dest);
		}

		/// <summary>No Write of ActivityCounterType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ActivityCounterType obj, ProtoWriter dest)
		{
			FieldWrite(4, obj, dest);
		}

		/// <summary>No Write of ActivityDisplayType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ActivityDisplayType obj, ProtoWriter dest)
		{
			FieldWrite(5, obj, dest);
		}

		/// <summary>No Write of ActivityGiftCondition is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ActivityGiftCondition obj, ProtoWriter dest)
		{
			FieldWrite(6, obj, dest);
		}

		/// <summary>No Write of ActivityIDDefine is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ActivityIDDefine obj, ProtoWriter dest)
		{
			FieldWrite(7, obj, dest);
		}

		/// <summary>No Write of ActivityLogicType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ActivityLogicType obj, ProtoWriter dest)
		{
			FieldWrite(8, obj, dest);
		}

		/// <summary>No Write of ActivityPushType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ActivityPushType obj, ProtoWriter dest)
		{
			FieldWrite(9, obj, dest);
		}

		/// <summary>No Write of ActivityTimeStoreRefreshType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ActivityTimeStoreRefreshType obj, ProtoWriter dest)
		{
			FieldWrite(10, obj, dest);
		}

		/// <summary>No Write of AwardType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.AwardType obj, ProtoWriter dest)
		{
			FieldWrite(11, obj, dest);
		}

		/// <summary>No Write of BagScaleIndex is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.BagScaleIndex obj, ProtoWriter dest)
		{
			FieldWrite(12, obj, dest);
		}

		/// <summary>No Write of BattleTriggerEvents is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.BattleTriggerEvents obj, ProtoWriter dest)
		{
			FieldWrite(13, obj, dest);
		}

		/// <summary>No Write of ChannelID is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ChannelID obj, ProtoWriter dest)
		{
			FieldWrite(14, obj, dest);
		}

		/// <summary>No Write of CharacterFeature is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.CharacterFeature obj, ProtoWriter dest)
		{
			FieldWrite(15, obj, dest);
		}

		/// <summary>No Write of EquipItemType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.EquipItemType obj, ProtoWriter dest)
		{
			FieldWrite(16, obj, dest);
		}

		/// <summary>No Write of FunctionID is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.FunctionID obj, ProtoWriter dest)
		{
			FieldWrite(17, obj, dest);
		}

		/// <summary>No Write of GuidePoint is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.GuidePoint obj, ProtoWriter dest)
		{
			FieldWrite(18, obj, dest);
		}

		/// <summary>No Write of GuildAuthType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.GuildAuthType obj, ProtoWriter dest)
		{
			FieldWrite(19, obj, dest);
		}

		/// <summary>No Write of GuildMissionSpecialConditionType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.GuildMissionSpecialConditionType obj, ProtoWriter dest)
		{
			FieldWrite(20, obj, dest);
		}

		/// <summary>No Write of GuildTitleType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.GuildTitleType obj, ProtoWriter dest)
		{
			FieldWrite(21, obj, dest);
		}

		/// <summary>No Write of HeroClass is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.HeroClass obj, ProtoWriter dest)
		{
			FieldWrite(22, obj, dest);
		}

		/// <summary>No Write of HeroDrawPkgId is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.HeroDrawPkgId obj, ProtoWriter dest)
		{
			FieldWrite(23, obj, dest);
		}

		/// <summary>No Write of HeroFateType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.HeroFateType obj, ProtoWriter dest)
		{
			FieldWrite(24, obj, dest);
		}

		/// <summary>No Write of HeroRace is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.HeroRace obj, ProtoWriter dest)
		{
			FieldWrite(25, obj, dest);
		}

		/// <summary>No Write of HeroTalentFactorDefine is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.HeroTalentFactorDefine obj, ProtoWriter dest)
		{
			FieldWrite(26, obj, dest);
		}

		/// <summary>No Write of HyperLinkKey is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.HyperLinkKey obj, ProtoWriter dest)
		{
			FieldWrite(27, obj, dest);
		}

		/// <summary>No Write of KinglyOrderItemType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.KinglyOrderItemType obj, ProtoWriter dest)
		{
			FieldWrite(28, obj, dest);
		}

		/// <summary>No Write of LangID is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.LangID obj, ProtoWriter dest)
		{
			FieldWrite(29, obj, dest);
		}

		/// <summary>No Write of MissionDefine is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.MissionDefine obj, ProtoWriter dest)
		{
			FieldWrite(30, obj, dest);
		}

		/// <summary>No Write of MissionDefine.ConditionLevelCountType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.MissionDefine.ConditionLevelCountType obj, ProtoWriter dest)
		{
			FieldWrite(31, obj, dest);
		}

		/// <summary>No Write of MissionDefine.ConditionNumberType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.MissionDefine.ConditionNumberType obj, ProtoWriter dest)
		{
			FieldWrite(32, obj, dest);
		}

		/// <summary>No Write of MissionDefine.ConditionRankType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.MissionDefine.ConditionRankType obj, ProtoWriter dest)
		{
			FieldWrite(33, obj, dest);
		}

		/// <summary>No Write of MissionDefine.ConditionType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.MissionDefine.ConditionType obj, ProtoWriter dest)
		{
			FieldWrite(34, obj, dest);
		}

		/// <summary>No Write of MoneyType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.MoneyType obj, ProtoWriter dest)
		{
			FieldWrite(35, obj, dest);
		}

		/// <summary>No Write of MonthCardType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.MonthCardType obj, ProtoWriter dest)
		{
			FieldWrite(36, obj, dest);
		}

		/// <summary>No Write of NoticeDefine is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.NoticeDefine obj, ProtoWriter dest)
		{
			FieldWrite(37, obj, dest);
		}

		/// <summary>No Write of Phase is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Phase obj, ProtoWriter dest)
		{
			FieldWrite(38, obj, dest);
		}

		/// <summary>No Write of PhaseRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PhaseRecord obj, ProtoWriter dest)
		{
			FieldWrite(39, obj, dest);
		}

		/// <summary>No Write of PhaseStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PhaseStruct obj, ProtoWriter dest)
		{
			FieldWrite(40, obj, dest);
		}

		/// <summary>No Write of PhaseStruct.Timepoint is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PhaseStruct.Timepoint obj, ProtoWriter dest)
		{
			FieldWrite(41, obj, dest);
		}

		/// <summary>No Write of PitAward is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitAward obj, ProtoWriter dest)
		{
			FieldWrite(42, obj, dest);
		}

		/// <summary>No Write of PitAwardRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitAwardRecord obj, ProtoWriter dest)
		{
			FieldWrite(43, obj, dest);
		}

		/// <summary>No Write of PitAwardStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitAwardStruct obj, ProtoWriter dest)
		{
			FieldWrite(44, obj, dest);
		}

		/// <summary>No Write of PitAwardStruct.Awards is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitAwardStruct.Awards obj, ProtoWriter dest)
		{
			FieldWrite(45, obj, dest);
		}

		/// <summary>No Write of PitGateType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitGateType obj, ProtoWriter dest)
		{
			FieldWrite(49, obj, dest);
		}

		/// <summary>No Write of PitGates is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitGates obj, ProtoWriter dest)
		{
			FieldWrite(46, obj, dest);
		}

		/// <summary>No Write of PitGatesRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitGatesRecord obj, ProtoWriter dest)
		{
			FieldWrite(47, obj, dest);
		}

		/// <summary>No Write of PitGatesStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitGatesStruct obj, ProtoWriter dest)
		{
			FieldWrite(48, obj, dest);
		}

		/// <summary>No Write of PitPatrol is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitPatrol obj, ProtoWriter dest)
		{
			FieldWrite(50, obj, dest);
		}

		/// <summary>No Write of PitPatrolRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitPatrolRecord obj, ProtoWriter dest)
		{
			FieldWrite(51, obj, dest);
		}

		/// <summary>No Write of PitPatrolStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitPatrolStruct obj, ProtoWriter dest)
		{
			FieldWrite(52, obj, dest);
		}

		/// <summary>No Write of PitPhases is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitPhases obj, ProtoWriter dest)
		{
			FieldWrite(53, obj, dest);
		}

		/// <summary>No Write of PitPhasesRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitPhasesRecord obj, ProtoWriter dest)
		{
			FieldWrite(54, obj, dest);
		}

		/// <summary>No Write of PitPhasesStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitPhasesStruct obj, ProtoWriter dest)
		{
			FieldWrite(55, obj, dest);
		}

		/// <summary>No Write of PitPhasesStruct.Stages is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PitPhasesStruct.Stages obj, ProtoWriter dest)
		{
			FieldWrite(56, obj, dest);
		}

		/// <summary>No Write of Praise is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Praise obj, ProtoWriter dest)
		{
			FieldWrite(57, obj, dest);
		}

		/// <summary>No Write of PraiseRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PraiseRecord obj, ProtoWriter dest)
		{
			FieldWrite(58, obj, dest);
		}

		/// <summary>No Write of PraiseStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PraiseStruct obj, ProtoWriter dest)
		{
			FieldWrite(59, obj, dest);
		}

		/// <summary>No Write of PreloadAmount is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PreloadAmount obj, ProtoWriter dest)
		{
			FieldWrite(60, obj, dest);
		}

		/// <summary>No Write of PreloadAmountRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PreloadAmountRecord obj, ProtoWriter dest)
		{
			FieldWrite(61, obj, dest);
		}

		/// <summary>No Write of PreloadAmountStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PreloadAmountStruct obj, ProtoWriter dest)
		{
			FieldWrite(62, obj, dest);
		}

		/// <summary>No Write of PrestigeDoubleAward is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeDoubleAward obj, ProtoWriter dest)
		{
			FieldWrite(63, obj, dest);
		}

		/// <summary>No Write of PrestigeDoubleAwardRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeDoubleAwardRecord obj, ProtoWriter dest)
		{
			FieldWrite(64, obj, dest);
		}

		/// <summary>No Write of PrestigeDoubleAwardStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeDoubleAwardStruct obj, ProtoWriter dest)
		{
			FieldWrite(65, obj, dest);
		}

		/// <summary>No Write of PrestigeExchangeItem is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeExchangeItem obj, ProtoWriter dest)
		{
			FieldWrite(66, obj, dest);
		}

		/// <summary>No Write of PrestigeExchangeItemRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeExchangeItemRecord obj, ProtoWriter dest)
		{
			FieldWrite(67, obj, dest);
		}

		/// <summary>No Write of PrestigeExchangeItemStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeExchangeItemStruct obj, ProtoWriter dest)
		{
			FieldWrite(68, obj, dest);
		}

		/// <summary>No Write of PrestigeForceLevel is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeForceLevel obj, ProtoWriter dest)
		{
			FieldWrite(69, obj, dest);
		}

		/// <summary>No Write of PrestigeForceLevelRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeForceLevelRecord obj, ProtoWriter dest)
		{
			FieldWrite(70, obj, dest);
		}

		/// <summary>No Write of PrestigeForceLevelStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeForceLevelStruct obj, ProtoWriter dest)
		{
			FieldWrite(71, obj, dest);
		}

		/// <summary>No Write of PrestigeForceLevelStruct.Exchange is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeForceLevelStruct.Exchange obj, ProtoWriter dest)
		{
			FieldWrite(72, obj, dest);
		}

		/// <summary>No Write of PrestigeForceWar is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeForceWar obj, ProtoWriter dest)
		{
			FieldWrite(73, obj, dest);
		}

		/// <summary>No Write of PrestigeForceWarRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeForceWarRecord obj, ProtoWriter dest)
		{
			FieldWrite(74, obj, dest);
		}

		/// <summary>No Write of PrestigeForceWarStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeForceWarStruct obj, ProtoWriter dest)
		{
			FieldWrite(75, obj, dest);
		}

		/// <summary>No Write of PrestigeForceWarStruct.Force is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeForceWarStruct.Force obj, ProtoWriter dest)
		{
			FieldWrite(76, obj, dest);
		}

		/// <summary>No Write of PrestigeGift is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeGift obj, ProtoWriter dest)
		{
			FieldWrite(77, obj, dest);
		}

		/// <summary>No Write of PrestigeGiftRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeGiftRecord obj, ProtoWriter dest)
		{
			FieldWrite(78, obj, dest);
		}

		/// <summary>No Write of PrestigeGiftStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeGiftStruct obj, ProtoWriter dest)
		{
			FieldWrite(79, obj, dest);
		}

		/// <summary>No Write of PrestigeGiftStruct.Award is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeGiftStruct.Award obj, ProtoWriter dest)
		{
			FieldWrite(80, obj, dest);
		}

		/// <summary>No Write of PrestigeItem is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeItem obj, ProtoWriter dest)
		{
			FieldWrite(81, obj, dest);
		}

		/// <summary>No Write of PrestigeItemRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeItemRecord obj, ProtoWriter dest)
		{
			FieldWrite(82, obj, dest);
		}

		/// <summary>No Write of PrestigeItemStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeItemStruct obj, ProtoWriter dest)
		{
			FieldWrite(83, obj, dest);
		}

		/// <summary>No Write of PrestigeLevel is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeLevel obj, ProtoWriter dest)
		{
			FieldWrite(84, obj, dest);
		}

		/// <summary>No Write of PrestigeLevelRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeLevelRecord obj, ProtoWriter dest)
		{
			FieldWrite(85, obj, dest);
		}

		/// <summary>No Write of PrestigeLevelStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeLevelStruct obj, ProtoWriter dest)
		{
			FieldWrite(86, obj, dest);
		}

		/// <summary>No Write of PrestigeMissionRefresh is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeMissionRefresh obj, ProtoWriter dest)
		{
			FieldWrite(87, obj, dest);
		}

		/// <summary>No Write of PrestigeMissionRefreshRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeMissionRefreshRecord obj, ProtoWriter dest)
		{
			FieldWrite(88, obj, dest);
		}

		/// <summary>No Write of PrestigeMissionRefreshStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeMissionRefreshStruct obj, ProtoWriter dest)
		{
			FieldWrite(89, obj, dest);
		}

		/// <summary>No Write of PrestigeRank is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeRank obj, ProtoWriter dest)
		{
			FieldWrite(90, obj, dest);
		}

		/// <summary>No Write of PrestigeRankRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeRankRecord obj, ProtoWriter dest)
		{
			FieldWrite(91, obj, dest);
		}

		/// <summary>No Write of PrestigeRankStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeRankStruct obj, ProtoWriter dest)
		{
			FieldWrite(92, obj, dest);
		}

		/// <summary>No Write of PrestigeRankStruct.Hero_attr_add is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PrestigeRankStruct.Hero_attr_add obj, ProtoWriter dest)
		{
			FieldWrite(93, obj, dest);
		}

		/// <summary>No Write of PropItem is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PropItem obj, ProtoWriter dest)
		{
			FieldWrite(94, obj, dest);
		}

		/// <summary>No Write of PropItemRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PropItemRecord obj, ProtoWriter dest)
		{
			FieldWrite(95, obj, dest);
		}

		/// <summary>No Write of PropItemStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PropItemStruct obj, ProtoWriter dest)
		{
			FieldWrite(96, obj, dest);
		}

		/// <summary>No Write of PropItemStruct.Use_costs is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PropItemStruct.Use_costs obj, ProtoWriter dest)
		{
			FieldWrite(97, obj, dest);
		}

		/// <summary>No Write of PropItemStruct.Use_gen_param is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PropItemStruct.Use_gen_param obj, ProtoWriter dest)
		{
			FieldWrite(98, obj, dest);
		}

		/// <summary>No Write of PropItemSubType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PropItemSubType obj, ProtoWriter dest)
		{
			FieldWrite(99, obj, dest);
		}

		/// <summary>No Write of PropItemType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PropItemType obj, ProtoWriter dest)
		{
			FieldWrite(100, obj, dest);
		}

		/// <summary>No Write of PropItemUseGenType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.PropItemUseGenType obj, ProtoWriter dest)
		{
			FieldWrite(101, obj, dest);
		}

		/// <summary>No Write of QualitySettings is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.QualitySettings obj, ProtoWriter dest)
		{
			FieldWrite(102, obj, dest);
		}

		/// <summary>No Write of QualitySettingsRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.QualitySettingsRecord obj, ProtoWriter dest)
		{
			FieldWrite(103, obj, dest);
		}

		/// <summary>No Write of QualitySettingsStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.QualitySettingsStruct obj, ProtoWriter dest)
		{
			FieldWrite(104, obj, dest);
		}

		/// <summary>No Write of RandomPackageAward is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RandomPackageAward obj, ProtoWriter dest)
		{
			FieldWrite(105, obj, dest);
		}

		/// <summary>No Write of RandomPackageAwardRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RandomPackageAwardRecord obj, ProtoWriter dest)
		{
			FieldWrite(106, obj, dest);
		}

		/// <summary>No Write of RandomPackageAwardStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RandomPackageAwardStruct obj, ProtoWriter dest)
		{
			FieldWrite(107, obj, dest);
		}

		/// <summary>No Write of RandomPackageAwardStruct.Fake_award is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RandomPackageAwardStruct.Fake_award obj, ProtoWriter dest)
		{
			FieldWrite(108, obj, dest);
		}

		/// <summary>No Write of RandomPackageAwardStruct.Item_award is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RandomPackageAwardStruct.Item_award obj, ProtoWriter dest)
		{
			FieldWrite(109, obj, dest);
		}

		/// <summary>No Write of RandomPackageAwardStruct.Package_award is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RandomPackageAwardStruct.Package_award obj, ProtoWriter dest)
		{
			FieldWrite(110, obj, dest);
		}

		/// <summary>No Write of RangedFire is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RangedFire obj, ProtoWriter dest)
		{
			FieldWrite(111, obj, dest);
		}

		/// <summary>No Write of RangedFireRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RangedFireRecord obj, ProtoWriter dest)
		{
			FieldWrite(112, obj, dest);
		}

		/// <summary>No Write of RangedFireStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RangedFireStruct obj, ProtoWriter dest)
		{
			FieldWrite(113, obj, dest);
		}

		/// <summary>No Write of RangedFireStruct.Data is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RangedFireStruct.Data obj, ProtoWriter dest)
		{
			FieldWrite(114, obj, dest);
		}

		/// <summary>No Write of RangedWeapon is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RangedWeapon obj, ProtoWriter dest)
		{
			FieldWrite(115, obj, dest);
		}

		/// <summary>No Write of RangedWeaponProcessor is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RangedWeaponProcessor obj, ProtoWriter dest)
		{
			FieldWrite(116, obj, dest);
		}

		/// <summary>No Write of RankAwardStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RankAwardStruct obj, ProtoWriter dest)
		{
			FieldWrite(125, obj, dest);
		}

		/// <summary>No Write of RankAwardStruct.Award is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RankAwardStruct.Award obj, ProtoWriter dest)
		{
			FieldWrite(126, obj, dest);
		}

		/// <summary>No Write of RankIDType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RankIDType obj, ProtoWriter dest)
		{
			FieldWrite(127, obj, dest);
		}

		/// <summary>No Write of RankList is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RankList obj, ProtoWriter dest)
		{
			FieldWrite(128, obj, dest);
		}

		/// <summary>No Write of RankListRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RankListRecord obj, ProtoWriter dest)
		{
			FieldWrite(129, obj, dest);
		}

		/// <summary>No Write of RankListStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RankListStruct obj, ProtoWriter dest)
		{
			FieldWrite(130, obj, dest);
		}

		/// <summary>No Write of RepeatStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RepeatStruct obj, ProtoWriter dest)
		{
			FieldWrite(138, obj, dest);
		}

		/// <summary>No Write of RepeatStruct.Pos is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RepeatStruct.Pos obj, ProtoWriter dest)
		{
			FieldWrite(139, obj, dest);
		}

		/// <summary>No Write of RepeatStruct.Repeat_structs is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RepeatStruct.Repeat_structs obj, ProtoWriter dest)
		{
			FieldWrite(140, obj, dest);
		}

		/// <summary>No Write of RepeatStruct.Stage is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RepeatStruct.Stage obj, ProtoWriter dest)
		{
			FieldWrite(141, obj, dest);
		}

		/// <summary>No Write of RepeatStruct.Test_struct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RepeatStruct.Test_struct obj, ProtoWriter dest)
		{
			FieldWrite(142, obj, dest);
		}

		/// <summary>No Write of RepeatStruct.Type_repeat_structs is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RepeatStruct.Type_repeat_structs obj, ProtoWriter dest)
		{
			FieldWrite(143, obj, dest);
		}

		/// <summary>No Write of RepeatStruct.Type_struct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RepeatStruct.Type_struct obj, ProtoWriter dest)
		{
			FieldWrite(144, obj, dest);
		}

		/// <summary>No Write of ResourceOutput is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ResourceOutput obj, ProtoWriter dest)
		{
			FieldWrite(145, obj, dest);
		}

		/// <summary>No Write of ResourceOutputRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ResourceOutputRecord obj, ProtoWriter dest)
		{
			FieldWrite(146, obj, dest);
		}

		/// <summary>No Write of ResourceOutputStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ResourceOutputStruct obj, ProtoWriter dest)
		{
			FieldWrite(147, obj, dest);
		}

		/// <summary>No Write of ResourceOutputStruct.Activity_output is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ResourceOutputStruct.Activity_output obj, ProtoWriter dest)
		{
			FieldWrite(148, obj, dest);
		}

		/// <summary>No Write of ResourceOutputStruct.Explore_output is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ResourceOutputStruct.Explore_output obj, ProtoWriter dest)
		{
			FieldWrite(149, obj, dest);
		}

		/// <summary>No Write of ResourceOutputStruct.Normal_des is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ResourceOutputStruct.Normal_des obj, ProtoWriter dest)
		{
			FieldWrite(150, obj, dest);
		}

		/// <summary>No Write of RigAttrs is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RigAttrs obj, ProtoWriter dest)
		{
			FieldWrite(151, obj, dest);
		}

		/// <summary>No Write of RigAttrsRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RigAttrsRecord obj, ProtoWriter dest)
		{
			FieldWrite(152, obj, dest);
		}

		/// <summary>No Write of RigAttrsStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RigAttrsStruct obj, ProtoWriter dest)
		{
			FieldWrite(153, obj, dest);
		}

		/// <summary>No Write of RoyalStore is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RoyalStore obj, ProtoWriter dest)
		{
			FieldWrite(154, obj, dest);
		}

		/// <summary>No Write of RoyalStoreRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RoyalStoreRecord obj, ProtoWriter dest)
		{
			FieldWrite(155, obj, dest);
		}

		/// <summary>No Write of RoyalStoreStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RoyalStoreStruct obj, ProtoWriter dest)
		{
			FieldWrite(156, obj, dest);
		}

		/// <summary>No Write of RoyalStoreStruct.Items is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.RoyalStoreStruct.Items obj, ProtoWriter dest)
		{
			FieldWrite(157, obj, dest);
		}

		/// <summary>No Write of SceneConfig is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SceneConfig obj, ProtoWriter dest)
		{
			FieldWrite(158, obj, dest);
		}

		/// <summary>No Write of SceneConfigRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SceneConfigRecord obj, ProtoWriter dest)
		{
			FieldWrite(159, obj, dest);
		}

		/// <summary>No Write of SelectorStruct.Center_velocity is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SelectorStruct.Center_velocity obj, ProtoWriter dest)
		{
			FieldWrite(170, obj, dest);
		}

		/// <summary>No Write of SelectorStruct.Float_param is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SelectorStruct.Float_param obj, ProtoWriter dest)
		{
			FieldWrite(171, obj, dest);
		}

		/// <summary>No Write of Sex is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Sex obj, ProtoWriter dest)
		{
			FieldWrite(172, obj, dest);
		}

		/// <summary>No Write of SignAward is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SignAward obj, ProtoWriter dest)
		{
			FieldWrite(173, obj, dest);
		}

		/// <summary>No Write of SignAwardRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SignAwardRecord obj, ProtoWriter dest)
		{
			FieldWrite(174, obj, dest);
		}

		/// <summary>No Write of SignAwardRoyal is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SignAwardRoyal obj, ProtoWriter dest)
		{
			FieldWrite(175, obj, dest);
		}

		/// <summary>No Write of SignAwardRoyalRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SignAwardRoyalRecord obj, ProtoWriter dest)
		{
			FieldWrite(176, obj, dest);
		}

		/// <summary>No Write of SignAwardRoyalStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SignAwardRoyalStruct obj, ProtoWriter dest)
		{
			FieldWrite(177, obj, dest);
		}

		/// <summary>No Write of SignAwardRoyalStruct.Award is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SignAwardRoyalStruct.Award obj, ProtoWriter dest)
		{
			FieldWrite(178, obj, dest);
		}

		/// <summary>No Write of SignAwardStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SignAwardStruct obj, ProtoWriter dest)
		{
			FieldWrite(179, obj, dest);
		}

		/// <summary>No Write of SkillBehaviour is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SkillBehaviour obj, ProtoWriter dest)
		{
			FieldWrite(180, obj, dest);
		}

		/// <summary>No Write of SkillBehaviourRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SkillBehaviourRecord obj, ProtoWriter dest)
		{
			FieldWrite(181, obj, dest);
		}

		/// <summary>No Write of SkillBehaviourStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SkillBehaviourStruct obj, ProtoWriter dest)
		{
			FieldWrite(182, obj, dest);
		}

		/// <summary>No Write of SkillBehaviourStruct.Behaviours is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SkillBehaviourStruct.Behaviours obj, ProtoWriter dest)
		{
			FieldWrite(183, obj, dest);
		}

		/// <summary>No Write of SkillBehaviourStruct.Reactions is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SkillBehaviourStruct.Reactions obj, ProtoWriter dest)
		{
			FieldWrite(184, obj, dest);
		}

		/// <summary>No Write of SkillEffect is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SkillEffect obj, ProtoWriter dest)
		{
			FieldWrite(185, obj, dest);
		}

		/// <summary>No Write of SkillEffectRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SkillEffectRecord obj, ProtoWriter dest)
		{
			FieldWrite(186, obj, dest);
		}

		/// <summary>No Write of SkillEffectStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SkillEffectStruct obj, ProtoWriter dest)
		{
			FieldWrite(187, obj, dest);
		}

		/// <summary>No Write of SkillType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SkillType obj, ProtoWriter dest)
		{
			FieldWrite(188, obj, dest);
		}

		/// <summary>No Write of SmallTips is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SmallTips obj, ProtoWriter dest)
		{
			FieldWrite(189, obj, dest);
		}

		/// <summary>No Write of SmallTipsRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SmallTipsRecord obj, ProtoWriter dest)
		{
			FieldWrite(190, obj, dest);
		}

		/// <summary>No Write of SmallTipsStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SmallTipsStruct obj, ProtoWriter dest)
		{
			FieldWrite(191, obj, dest);
		}

		/// <summary>No Write of SnAward is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SnAward obj, ProtoWriter dest)
		{
			FieldWrite(192, obj, dest);
		}

		/// <summary>No Write of SnAwardRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SnAwardRecord obj, ProtoWriter dest)
		{
			FieldWrite(193, obj, dest);
		}

		/// <summary>No Write of SnAwardStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SnAwardStruct obj, ProtoWriter dest)
		{
			FieldWrite(194, obj, dest);
		}

		/// <summary>No Write of SnAwardStruct.Awards is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SnAwardStruct.Awards obj, ProtoWriter dest)
		{
			FieldWrite(195, obj, dest);
		}

		/// <summary>No Write of Sound is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Sound obj, ProtoWriter dest)
		{
			FieldWrite(196, obj, dest);
		}

		/// <summary>No Write of SoundRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SoundRecord obj, ProtoWriter dest)
		{
			FieldWrite(197, obj, dest);
		}

		/// <summary>No Write of SoundRes is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SoundRes obj, ProtoWriter dest)
		{
			FieldWrite(198, obj, dest);
		}

		/// <summary>No Write of SoundResRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SoundResRecord obj, ProtoWriter dest)
		{
			FieldWrite(199, obj, dest);
		}

		/// <summary>No Write of SoundResStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SoundResStruct obj, ProtoWriter dest)
		{
			FieldWrite(200, obj, dest);
		}

		/// <summary>No Write of SoundStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SoundStruct obj, ProtoWriter dest)
		{
			FieldWrite(201, obj, dest);
		}

		/// <summary>No Write of SoundStruct.Data is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SoundStruct.Data obj, ProtoWriter dest)
		{
			FieldWrite(202, obj, dest);
		}

		/// <summary>No Write of SpecialHardware is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SpecialHardware obj, ProtoWriter dest)
		{
			FieldWrite(203, obj, dest);
		}

		/// <summary>No Write of SpecialHardwareRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SpecialHardwareRecord obj, ProtoWriter dest)
		{
			FieldWrite(204, obj, dest);
		}

		/// <summary>No Write of SpecialHardwareStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SpecialHardwareStruct obj, ProtoWriter dest)
		{
			FieldWrite(205, obj, dest);
		}

		/// <summary>No Write of Stage is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Stage obj, ProtoWriter dest)
		{
			FieldWrite(206, obj, dest);
		}

		/// <summary>No Write of StageAward is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageAward obj, ProtoWriter dest)
		{
			FieldWrite(207, obj, dest);
		}

		/// <summary>No Write of StageAwardRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageAwardRecord obj, ProtoWriter dest)
		{
			FieldWrite(208, obj, dest);
		}

		/// <summary>No Write of StageAwardStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageAwardStruct obj, ProtoWriter dest)
		{
			FieldWrite(209, obj, dest);
		}

		/// <summary>No Write of StageAwardStruct.First_award is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageAwardStruct.First_award obj, ProtoWriter dest)
		{
			FieldWrite(210, obj, dest);
		}

		/// <summary>No Write of StageAwardStruct.Star_award is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageAwardStruct.Star_award obj, ProtoWriter dest)
		{
			FieldWrite(211, obj, dest);
		}

		/// <summary>No Write of StageConsume is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageConsume obj, ProtoWriter dest)
		{
			FieldWrite(212, obj, dest);
		}

		/// <summary>No Write of StageConsumeRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageConsumeRecord obj, ProtoWriter dest)
		{
			FieldWrite(213, obj, dest);
		}

		/// <summary>No Write of StageConsumeStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageConsumeStruct obj, ProtoWriter dest)
		{
			FieldWrite(214, obj, dest);
		}

		/// <summary>No Write of StageDelegateType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageDelegateType obj, ProtoWriter dest)
		{
			FieldWrite(215, obj, dest);
		}

		/// <summary>No Write of StageEvalute is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageEvalute obj, ProtoWriter dest)
		{
			FieldWrite(216, obj, dest);
		}

		/// <summary>No Write of StageEvaluteRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageEvaluteRecord obj, ProtoWriter dest)
		{
			FieldWrite(217, obj, dest);
		}

		/// <summary>No Write of StageEvaluteStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageEvaluteStruct obj, ProtoWriter dest)
		{
			FieldWrite(218, obj, dest);
		}

		/// <summary>No Write of StageEvaluteType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageEvaluteType obj, ProtoWriter dest)
		{
			FieldWrite(219, obj, dest);
		}

		/// <summary>No Write of StageLimit is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageLimit obj, ProtoWriter dest)
		{
			FieldWrite(220, obj, dest);
		}

		/// <summary>No Write of StageLimitRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageLimitRecord obj, ProtoWriter dest)
		{
			FieldWrite(221, obj, dest);
		}

		/// <summary>No Write of StageLimitStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageLimitStruct obj, ProtoWriter dest)
		{
			FieldWrite(222, obj, dest);
		}

		/// <summary>No Write of StageRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageRecord obj, ProtoWriter dest)
		{
			FieldWrite(223, obj, dest);
		}

		/// <summary>No Write of StageReset is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageReset obj, ProtoWriter dest)
		{
			FieldWrite(224, obj, dest);
		}

		/// <summary>No Write of StageResetRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageResetRecord obj, ProtoWriter dest)
		{
			FieldWrite(225, obj, dest);
		}

		/// <summary>No Write of StageResetStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageResetStruct obj, ProtoWriter dest)
		{
			FieldWrite(226, obj, dest);
		}

		/// <summary>No Write of StageStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StageStruct obj, ProtoWriter dest)
		{
			FieldWrite(227, obj, dest);
		}

		/// <summary>No Write of StaticHeros is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StaticHeros obj, ProtoWriter dest)
		{
			FieldWrite(228, obj, dest);
		}

		/// <summary>No Write of StaticHerosRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StaticHerosRecord obj, ProtoWriter dest)
		{
			FieldWrite(229, obj, dest);
		}

		/// <summary>No Write of StaticHerosStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StaticHerosStruct obj, ProtoWriter dest)
		{
			FieldWrite(230, obj, dest);
		}

		/// <summary>No Write of StatusFlag is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StatusFlag obj, ProtoWriter dest)
		{
			FieldWrite(231, obj, dest);
		}

		/// <summary>No Write of StatusFlagRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StatusFlagRecord obj, ProtoWriter dest)
		{
			FieldWrite(232, obj, dest);
		}

		/// <summary>No Write of StatusFlagStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StatusFlagStruct obj, ProtoWriter dest)
		{
			FieldWrite(233, obj, dest);
		}

		/// <summary>No Write of StatusFlagStruct.Data is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StatusFlagStruct.Data obj, ProtoWriter dest)
		{
			FieldWrite(234, obj, dest);
		}

		/// <summary>No Write of StoreArena is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreArena obj, ProtoWriter dest)
		{
			FieldWrite(235, obj, dest);
		}

		/// <summary>No Write of StoreArenaRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreArenaRecord obj, ProtoWriter dest)
		{
			FieldWrite(236, obj, dest);
		}

		/// <summary>No Write of StoreArenaStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreArenaStruct obj, ProtoWriter dest)
		{
			FieldWrite(237, obj, dest);
		}

		/// <summary>No Write of StoreBeginner is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreBeginner obj, ProtoWriter dest)
		{
			FieldWrite(238, obj, dest);
		}

		/// <summary>No Write of StoreBeginnerRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreBeginnerRecord obj, ProtoWriter dest)
		{
			FieldWrite(239, obj, dest);
		}

		/// <summary>No Write of StoreBeginnerStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreBeginnerStruct obj, ProtoWriter dest)
		{
			FieldWrite(240, obj, dest);
		}

		/// <summary>No Write of StoreDiamond is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreDiamond obj, ProtoWriter dest)
		{
			FieldWrite(241, obj, dest);
		}

		/// <summary>No Write of StoreDiamondRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreDiamondRecord obj, ProtoWriter dest)
		{
			FieldWrite(242, obj, dest);
		}

		/// <summary>No Write of StoreDiamondStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreDiamondStruct obj, ProtoWriter dest)
		{
			FieldWrite(243, obj, dest);
		}

		/// <summary>No Write of StoreEnergy is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreEnergy obj, ProtoWriter dest)
		{
			FieldWrite(244, obj, dest);
		}

		/// <summary>No Write of StoreEnergyRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreEnergyRecord obj, ProtoWriter dest)
		{
			FieldWrite(245, obj, dest);
		}

		/// <summary>No Write of StoreEnergyStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreEnergyStruct obj, ProtoWriter dest)
		{
			FieldWrite(246, obj, dest);
		}

		/// <summary>No Write of StoreGoblin is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreGoblin obj, ProtoWriter dest)
		{
			FieldWrite(247, obj, dest);
		}

		/// <summary>No Write of StoreGoblinLevel is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreGoblinLevel obj, ProtoWriter dest)
		{
			FieldWrite(248, obj, dest);
		}

		/// <summary>No Write of StoreGoblinLevelRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreGoblinLevelRecord obj, ProtoWriter dest)
		{
			FieldWrite(249, obj, dest);
		}

		/// <summary>No Write of StoreGoblinLevelStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreGoblinLevelStruct obj, ProtoWriter dest)
		{
			FieldWrite(250, obj, dest);
		}

		/// <summary>No Write of StoreGoblinRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreGoblinRecord obj, ProtoWriter dest)
		{
			FieldWrite(251, obj, dest);
		}

		/// <summary>No Write of StoreGoblinStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreGoblinStruct obj, ProtoWriter dest)
		{
			FieldWrite(252, obj, dest);
		}

		/// <summary>No Write of StoreIsland is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreIsland obj, ProtoWriter dest)
		{
			FieldWrite(253, obj, dest);
		}

		/// <summary>No Write of StoreIslandRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreIslandRecord obj, ProtoWriter dest)
		{
			FieldWrite(254, obj, dest);
		}

		/// <summary>No Write of StoreIslandRefresh is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreIslandRefresh obj, ProtoWriter dest)
		{
			FieldWrite(255, obj, dest);
		}

		/// <summary>No Write of StoreIslandRefreshRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreIslandRefreshRecord obj, ProtoWriter dest)
		{
			FieldWrite(256, obj, dest);
		}

		/// <summary>No Write of StoreIslandRefreshStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreIslandRefreshStruct obj, ProtoWriter dest)
		{
			FieldWrite(257, obj, dest);
		}

		/// <summary>No Write of StoreIslandStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreIslandStruct obj, ProtoWriter dest)
		{
			FieldWrite(258, obj, dest);
		}

		/// <summary>No Write of StoreItem is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreItem obj, ProtoWriter dest)
		{
			FieldWrite(259, obj, dest);
		}

		/// <summary>No Write of StoreItemRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreItemRecord obj, ProtoWriter dest)
		{
			FieldWrite(260, obj, dest);
		}

		/// <summary>No Write of StoreItemStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreItemStruct obj, ProtoWriter dest)
		{
			FieldWrite(261, obj, dest);
		}

		/// <summary>No Write of StoreMoney is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreMoney obj, ProtoWriter dest)
		{
			FieldWrite(262, obj, dest);
		}

		/// <summary>No Write of StoreMoneyRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreMoneyRecord obj, ProtoWriter dest)
		{
			FieldWrite(263, obj, dest);
		}

		/// <summary>No Write of StoreMoneyStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreMoneyStruct obj, ProtoWriter dest)
		{
			FieldWrite(264, obj, dest);
		}

		/// <summary>No Write of StoreMonthCard is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreMonthCard obj, ProtoWriter dest)
		{
			FieldWrite(265, obj, dest);
		}

		/// <summary>No Write of StoreMonthCardRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreMonthCardRecord obj, ProtoWriter dest)
		{
			FieldWrite(266, obj, dest);
		}

		/// <summary>No Write of StoreMonthCardStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreMonthCardStruct obj, ProtoWriter dest)
		{
			FieldWrite(267, obj, dest);
		}

		/// <summary>No Write of StorePit is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StorePit obj, ProtoWriter dest)
		{
			FieldWrite(268, obj, dest);
		}

		/// <summary>No Write of StorePitRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StorePitRecord obj, ProtoWriter dest)
		{
			FieldWrite(269, obj, dest);
		}

		/// <summary>No Write of StorePitRefresh is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StorePitRefresh obj, ProtoWriter dest)
		{
			FieldWrite(270, obj, dest);
		}

		/// <summary>No Write of StorePitRefreshRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StorePitRefreshRecord obj, ProtoWriter dest)
		{
			FieldWrite(271, obj, dest);
		}

		/// <summary>No Write of StorePitRefreshStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StorePitRefreshStruct obj, ProtoWriter dest)
		{
			FieldWrite(272, obj, dest);
		}

		/// <summary>No Write of StorePitStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StorePitStruct obj, ProtoWriter dest)
		{
			FieldWrite(273, obj, dest);
		}

		/// <summary>No Write of StoreProductId is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreProductId obj, ProtoWriter dest)
		{
			FieldWrite(274, obj, dest);
		}

		/// <summary>No Write of StoreProductIdRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreProductIdRecord obj, ProtoWriter dest)
		{
			FieldWrite(275, obj, dest);
		}

		/// <summary>No Write of StoreProductIdStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoreProductIdStruct obj, ProtoWriter dest)
		{
			FieldWrite(276, obj, dest);
		}

		/// <summary>No Write of Story is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Story obj, ProtoWriter dest)
		{
			FieldWrite(277, obj, dest);
		}

		/// <summary>No Write of StoryRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoryRecord obj, ProtoWriter dest)
		{
			FieldWrite(278, obj, dest);
		}

		/// <summary>No Write of StoryStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StoryStruct obj, ProtoWriter dest)
		{
			FieldWrite(279, obj, dest);
		}

		/// <summary>No Write of StrikePoints is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StrikePoints obj, ProtoWriter dest)
		{
			FieldWrite(280, obj, dest);
		}

		/// <summary>No Write of StrikePointsRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StrikePointsRecord obj, ProtoWriter dest)
		{
			FieldWrite(281, obj, dest);
		}

		/// <summary>No Write of StrikePointsStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StrikePointsStruct obj, ProtoWriter dest)
		{
			FieldWrite(282, obj, dest);
		}

		/// <summary>No Write of StrikePointsStruct.Data is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.StrikePointsStruct.Data obj, ProtoWriter dest)
		{
			FieldWrite(283, obj, dest);
		}

		/// <summary>No Write of SuitEquipActiveType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SuitEquipActiveType obj, ProtoWriter dest)
		{
			FieldWrite(284, obj, dest);
		}

		/// <summary>No Write of SyncIntervals is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SyncIntervals obj, ProtoWriter dest)
		{
			FieldWrite(285, obj, dest);
		}

		/// <summary>No Write of SyncIntervalsRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SyncIntervalsRecord obj, ProtoWriter dest)
		{
			FieldWrite(286, obj, dest);
		}

		/// <summary>No Write of SyncIntervalsStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.SyncIntervalsStruct obj, ProtoWriter dest)
		{
			FieldWrite(287, obj, dest);
		}

		/// <summary>No Write of TeamInviteType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TeamInviteType obj, ProtoWriter dest)
		{
			FieldWrite(288, obj, dest);
		}

		/// <summary>No Write of TeamKillCountType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TeamKillCountType obj, ProtoWriter dest)
		{
			FieldWrite(289, obj, dest);
		}

		/// <summary>No Write of Thrust is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Thrust obj, ProtoWriter dest)
		{
			FieldWrite(290, obj, dest);
		}

		/// <summary>No Write of ThrustRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ThrustRecord obj, ProtoWriter dest)
		{
			FieldWrite(291, obj, dest);
		}

		/// <summary>No Write of ThrustStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.ThrustStruct obj, ProtoWriter dest)
		{
			FieldWrite(292, obj, dest);
		}

		/// <summary>No Write of Transition is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Transition obj, ProtoWriter dest)
		{
			FieldWrite(293, obj, dest);
		}

		/// <summary>No Write of TransitionRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransitionRecord obj, ProtoWriter dest)
		{
			FieldWrite(294, obj, dest);
		}

		/// <summary>No Write of TransitionStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransitionStruct obj, ProtoWriter dest)
		{
			FieldWrite(295, obj, dest);
		}

		/// <summary>No Write of TransportGoods is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportGoods obj, ProtoWriter dest)
		{
			FieldWrite(296, obj, dest);
		}

		/// <summary>No Write of TransportGoodsRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportGoodsRecord obj, ProtoWriter dest)
		{
			FieldWrite(297, obj, dest);
		}

		/// <summary>No Write of TransportGoodsStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportGoodsStruct obj, ProtoWriter dest)
		{
			FieldWrite(298, obj, dest);
		}

		/// <summary>No Write of TransportGoodsStruct.Award_item is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportGoodsStruct.Award_item obj, ProtoWriter dest)
		{
			FieldWrite(299, obj, dest);
		}

		/// <summary>No Write of TransportLevel is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportLevel obj, ProtoWriter dest)
		{
			FieldWrite(300, obj, dest);
		}

		/// <summary>No Write of TransportLevelRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportLevelRecord obj, ProtoWriter dest)
		{
			FieldWrite(301, obj, dest);
		}

		/// <summary>No Write of TransportLevelStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportLevelStruct obj, ProtoWriter dest)
		{
			FieldWrite(302, obj, dest);
		}

		/// <summary>No Write of TransportLevelStruct.Goods is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportLevelStruct.Goods obj, ProtoWriter dest)
		{
			FieldWrite(303, obj, dest);
		}

		/// <summary>No Write of TransportRandomAward is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportRandomAward obj, ProtoWriter dest)
		{
			FieldWrite(304, obj, dest);
		}

		/// <summary>No Write of TransportRandomAwardGroup is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportRandomAwardGroup obj, ProtoWriter dest)
		{
			FieldWrite(305, obj, dest);
		}

		/// <summary>No Write of TransportRandomAwardGroupRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportRandomAwardGroupRecord obj, ProtoWriter dest)
		{
			FieldWrite(306, obj, dest);
		}

		/// <summary>No Write of TransportRandomAwardGroupStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportRandomAwardGroupStruct obj, ProtoWriter dest)
		{
			FieldWrite(307, obj, dest);
		}

		/// <summary>No Write of TransportRandomAwardRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportRandomAwardRecord obj, ProtoWriter dest)
		{
			FieldWrite(308, obj, dest);
		}

		/// <summary>No Write of TransportRandomAwardStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportRandomAwardStruct obj, ProtoWriter dest)
		{
			FieldWrite(309, obj, dest);
		}

		/// <summary>No Write of TransportRandomAwardStruct.Item is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TransportRandomAwardStruct.Item obj, ProtoWriter dest)
		{
			FieldWrite(310, obj, dest);
		}

		/// <summary>No Write of TreasureBayLevel is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TreasureBayLevel obj, ProtoWriter dest)
		{
			FieldWrite(311, obj, dest);
		}

		/// <summary>No Write of TreasureBayLevelRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TreasureBayLevelRecord obj, ProtoWriter dest)
		{
			FieldWrite(312, obj, dest);
		}

		/// <summary>No Write of TreasureBayLevelStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TreasureBayLevelStruct obj, ProtoWriter dest)
		{
			FieldWrite(313, obj, dest);
		}

		/// <summary>No Write of TreasureBayLevelStruct.Main_stage is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.TreasureBayLevelStruct.Main_stage obj, ProtoWriter dest)
		{
			FieldWrite(314, obj, dest);
		}

		/// <summary>No Write of UifxRes is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UifxRes obj, ProtoWriter dest)
		{
			FieldWrite(315, obj, dest);
		}

		/// <summary>No Write of UifxResRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UifxResRecord obj, ProtoWriter dest)
		{
			FieldWrite(316, obj, dest);
		}

		/// <summary>No Write of UifxResStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UifxResStruct obj, ProtoWriter dest)
		{
			FieldWrite(317, obj, dest);
		}

		/// <summary>No Write of UpgradePower is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UpgradePower obj, ProtoWriter dest)
		{
			FieldWrite(318, obj, dest);
		}

		/// <summary>No Write of UpgradePowerRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UpgradePowerRecord obj, ProtoWriter dest)
		{
			FieldWrite(319, obj, dest);
		}

		/// <summary>No Write of UpgradePowerStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UpgradePowerStruct obj, ProtoWriter dest)
		{
			FieldWrite(320, obj, dest);
		}

		/// <summary>No Write of UserDialog is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UserDialog obj, ProtoWriter dest)
		{
			FieldWrite(321, obj, dest);
		}

		/// <summary>No Write of UserDialogRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UserDialogRecord obj, ProtoWriter dest)
		{
			FieldWrite(322, obj, dest);
		}

		/// <summary>No Write of UserDialogStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UserDialogStruct obj, ProtoWriter dest)
		{
			FieldWrite(323, obj, dest);
		}

		/// <summary>No Write of UserLevel is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UserLevel obj, ProtoWriter dest)
		{
			FieldWrite(324, obj, dest);
		}

		/// <summary>No Write of UserLevelRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UserLevelRecord obj, ProtoWriter dest)
		{
			FieldWrite(325, obj, dest);
		}

		/// <summary>No Write of UserLevelStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UserLevelStruct obj, ProtoWriter dest)
		{
			FieldWrite(326, obj, dest);
		}

		/// <summary>No Write of UserName is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UserName obj, ProtoWriter dest)
		{
			FieldWrite(327, obj, dest);
		}

		/// <summary>No Write of UserNameRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UserNameRecord obj, ProtoWriter dest)
		{
			FieldWrite(328, obj, dest);
		}

		/// <summary>No Write of UserNameStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UserNameStruct obj, ProtoWriter dest)
		{
			FieldWrite(329, obj, dest);
		}

		/// <summary>No Write of UserRandomDiamond is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UserRandomDiamond obj, ProtoWriter dest)
		{
			FieldWrite(330, obj, dest);
		}

		/// <summary>No Write of UserRandomDiamondRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UserRandomDiamondRecord obj, ProtoWriter dest)
		{
			FieldWrite(331, obj, dest);
		}

		/// <summary>No Write of UserRandomDiamondStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.UserRandomDiamondStruct obj, ProtoWriter dest)
		{
			FieldWrite(332, obj, dest);
		}

		/// <summary>No Write of Utf8Dictionary is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Utf8Dictionary obj, ProtoWriter dest)
		{
			FieldWrite(333, obj, dest);
		}

		/// <summary>No Write of Utf8DictionaryRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Utf8DictionaryRecord obj, ProtoWriter dest)
		{
			FieldWrite(334, obj, dest);
		}

		/// <summary>No Write of Utf8DictionaryStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Utf8DictionaryStruct obj, ProtoWriter dest)
		{
			FieldWrite(335, obj, dest);
		}

		/// <summary>No Write of Utf8UiDictionary is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Utf8UiDictionary obj, ProtoWriter dest)
		{
			FieldWrite(336, obj, dest);
		}

		/// <summary>No Write of Utf8UiDictionaryRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Utf8UiDictionaryRecord obj, ProtoWriter dest)
		{
			FieldWrite(337, obj, dest);
		}

		/// <summary>No Write of Utf8UiDictionaryStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.Utf8UiDictionaryStruct obj, ProtoWriter dest)
		{
			FieldWrite(338, obj, dest);
		}

		/// <summary>No Write of VIPIDType is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VIPIDType obj, ProtoWriter dest)
		{
			FieldWrite(346, obj, dest);
		}

		/// <summary>No Write of VfxRes is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VfxRes obj, ProtoWriter dest)
		{
			FieldWrite(339, obj, dest);
		}

		/// <summary>No Write of VfxResRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VfxResRecord obj, ProtoWriter dest)
		{
			FieldWrite(340, obj, dest);
		}

		/// <summary>No Write of VfxResStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VfxResStruct obj, ProtoWriter dest)
		{
			FieldWrite(341, obj, dest);
		}

		/// <summary>No Write of VipAddition is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VipAddition obj, ProtoWriter dest)
		{
			FieldWrite(342, obj, dest);
		}

		/// <summary>No Write of VipAdditionRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VipAdditionRecord obj, ProtoWriter dest)
		{
			FieldWrite(343, obj, dest);
		}

		/// <summary>No Write of VipAdditionStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VipAdditionStruct obj, ProtoWriter dest)
		{
			FieldWrite(344, obj, dest);
		}

		/// <summary>No Write of VipAdditionStruct.Vip is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VipAdditionStruct.Vip obj, ProtoWriter dest)
		{
			FieldWrite(345, obj, dest);
		}

		/// <summary>No Write of VipLevel is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VipLevel obj, ProtoWriter dest)
		{
			FieldWrite(347, obj, dest);
		}

		/// <summary>No Write of VipLevelRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VipLevelRecord obj, ProtoWriter dest)
		{
			FieldWrite(348, obj, dest);
		}

		/// <summary>No Write of VipLevelStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VipLevelStruct obj, ProtoWriter dest)
		{
			FieldWrite(349, obj, dest);
		}

		/// <summary>No Write of VipStore is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VipStore obj, ProtoWriter dest)
		{
			FieldWrite(350, obj, dest);
		}

		/// <summary>No Write of VipStoreRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VipStoreRecord obj, ProtoWriter dest)
		{
			FieldWrite(351, obj, dest);
		}

		/// <summary>No Write of VipStoreStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VipStoreStruct obj, ProtoWriter dest)
		{
			FieldWrite(352, obj, dest);
		}

		/// <summary>No Write of VsyncDevice is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VsyncDevice obj, ProtoWriter dest)
		{
			FieldWrite(353, obj, dest);
		}

		/// <summary>No Write of VsyncDeviceRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VsyncDeviceRecord obj, ProtoWriter dest)
		{
			FieldWrite(354, obj, dest);
		}

		/// <summary>No Write of VsyncDeviceStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.VsyncDeviceStruct obj, ProtoWriter dest)
		{
			FieldWrite(355, obj, dest);
		}

		/// <summary>No Write of XgNotice is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.XgNotice obj, ProtoWriter dest)
		{
			FieldWrite(356, obj, dest);
		}

		/// <summary>No Write of XgNoticeRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.XgNoticeRecord obj, ProtoWriter dest)
		{
			FieldWrite(357, obj, dest);
		}

		/// <summary>No Write of XgNoticeRecv is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.XgNoticeRecv obj, ProtoWriter dest)
		{
			FieldWrite(358, obj, dest);
		}

		/// <summary>No Write of XgNoticeRecvRecord is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.XgNoticeRecvRecord obj, ProtoWriter dest)
		{
			FieldWrite(359, obj, dest);
		}

		/// <summary>No Write of XgNoticeRecvStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.XgNoticeRecvStruct obj, ProtoWriter dest)
		{
			FieldWrite(360, obj, dest);
		}

		/// <summary>No Write of XgNoticeStruct is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.XgNoticeStruct obj, ProtoWriter dest)
		{
			FieldWrite(361, obj, dest);
		}

		/// <summary>No Write of XgPushRecvId is written out here; the runtime model writes its fields.</summary>
		private static void Write(global::table.XgPushRecvId obj, ProtoWriter dest)
		{
			FieldWrite(362, obj, dest);
		}

		/// <summary>
		/// Reads one object by key, filling value when it is given: with the Read overload of this
		/// class where the type has one, else field by field through the runtime model.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoReader source)
		{
			switch (key)
			{
				case 117: return Read((global::table.RangedWeaponProcessorRecord)value, source);
				case 118: return Read((global::table.RangedWeaponProcessorStruct)value, source);
				case 119: return Read((global::table.RangedWeaponProcessorStruct.Processor)value, source);
				case 120: return Read((global::table.RangedWeaponRecord)value, source);
				case 121: return Read((global::table.RangedWeaponStruct)value, source);
				case 122: return Read((global::table.RangedWeaponStruct.Trigger)value, source);
				case 123: return Read((global::table.RankAward)value, source);
				case 124: return Read((global::table.RankAwardRecord)value, source);
				case 131: return Read(value == null ? default(global::table.RedPacketID) : (global::table.RedPacketID)value, source);
				case 132: return Read((global::table.RedPackets)value, source);
				case 133: return Read((global::table.RedPacketsRecord)value, source);
				case 134: return Read((global::table.RedPacketsStruct)value, source);
				case 135: return Read((global::table.RedPacketsStruct.Award)value, source);
				case 136: return Read((global::table.Repeat)value, source);
				case 137: return Read((global::table.RepeatRecord)value, source);
				case 159: return Read((global::table.SceneConfigRecord)value, source);
				case 160: return Read((global::table.SceneConfigStruct)value, source);
				case 161: return Read(value == null ? default(global::table.SceneIDDefine) : (global::table.SceneIDDefine)value, source);
				case 162: return Read((global::table.SceneMaps)value, source);
				case 163: return Read((global::table.SceneMapsRecord)value, source);
				case 164: return Read((global::table.SceneMapsStruct)value, source);
				case 165: return Read(value == null ? default(global::table.SceneType) : (global::table.SceneType)value, source);
				case 166: return Read((global::table.Selector)value, source);
				case 167: return Read((global::table.SelectorRecord)value, source);
				case 168: return Read((global::table.SelectorStruct)value, source);
				case 169: return Read((global::table.SelectorStruct.Center)value, source);
				case 362: return Read(value == null ? default(global::table.XgPushRecvId) : (global::table.XgPushRecvId)value, source);
				case 363: return Read(value == null ? default(global::table.XgPushRecvType) : (global::table.XgPushRecvType)value, source);
				default: return FieldRead(key, value, source);
			}
		}
	}
}
