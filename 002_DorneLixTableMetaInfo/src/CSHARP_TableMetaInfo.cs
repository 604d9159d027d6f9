/*
 * Defines one class per configuration table, most of them empty shells with only a public
 * constructor. Many also get a static get_map_key that turns a row's identifying columns into one
 * lookup key. Integer keys are packed by shifting each column left by a running bit offset and
 * OR-ing it into an int: the first column sits at offset 0, and a second column at 8 or 16. String
 * keys come from concatenation. Every key method is static and pure, so a table must use the same
 * method both when it is filled and when it is looked up.
 */
using System.Linq;
using System.Xml.XPath;
using ICSharpCode.SharpZipLib.Lzw;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace DorneLix.TableMetaInfo
{
	public class FunctionConfigMeta
	{
		public FunctionConfigMeta()
		{
		}
	}
	public class GlobalMeta
	{
		public GlobalMeta()
		{
		}
		/// <summary>
		/// The key is the id text itself; a null id yields an empty string, because C#
		/// concatenation treats null as empty.
		/// </summary>
		public static string get_map_key(string id)
		{
			string key = string.Empty;
			key += id;
			return key;
		}
	}
	public class LoadingBgsMeta
	{
		public LoadingBgsMeta()
		{
		}
	}
	public class QualitySettingsMeta
	{
		public QualitySettingsMeta()
		{
		}
	}
	public class RandomPackageAwardMeta
	{
		public RandomPackageAwardMeta()
		{
		}
		/// <summary>
		/// With the shift at 0, the key equals id, for example 42 gives 42. The later shift step
		/// leaves key as it is.
		/// </summary>
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class RepeatMeta
	{
		public RepeatMeta()
		{
		}
	}
	public class ResourceOutputMeta
	{
		public ResourceOutputMeta()
		{
		}
		/// <summary>
		/// Joins the type and id as decimal text with an underscore between them, for example type
		/// 3 and id 12 give "3_12". The underscore keeps pairs apart that would otherwise read
		/// alike, such as (1, 23) and (12, 3). Negative values keep their minus sign, as in "-1_5".
		/// </summary>
		public static string get_map_key(int type, int id)
		{
			string key = string.Empty;
			key = string.Concat(key, type.ToString(), "_");
			key += id.ToString();
			return key;
		}
	}
	public class SceneMapsMeta
	{
		public SceneMapsMeta()
		{
		}
	}
	public class SmallTipsMeta
	{
		public SmallTipsMeta()
		{
		}
	}
	public class SpecialHardwareMeta
	{
		public SpecialHardwareMeta()
		{
		}
	}
	public class UpgradePowerMeta
	{
		public UpgradePowerMeta()
		{
		}
	}
	public class Utf8DictionaryMeta
	{
		public Utf8DictionaryMeta()
		{
		}
		/// <summary>
		/// Returns id as text unchanged, so two ids map to the same key only when their strings are
		/// equal; null becomes an empty string.
		/// </summary>
		public static string get_map_key(string id)
		{
			string key = string.Empty;
			key += id;
			return key;
		}
	}
	public class Utf8UiDictionaryMeta
	{
		public Utf8UiDictionaryMeta()
		{
		}
		/// <summary>
		/// Same rule as the other dictionary key: the string itself is the key, and null maps to
		/// the empty string.
		/// </summary>
		public static string get_map_key(string id)
		{
			string key = string.Empty;
			key += id;
			return key;
		}
	}
	public class VsyncDeviceMeta
	{
		public VsyncDeviceMeta()
		{
		}
	}
	public class AchievementMeta
	{
		public AchievementMeta()
		{
		}
		/// <summary>
		/// Packs id into the low 16 bits and sub_id into the bits above them, for example id 5 and
		/// sub_id 3 give (3 &lt;&lt; 16) | 5 = 196613. Pairs stay distinct only while id is in
		/// 0..65535. A larger or negative id spills into the sub_id bits, and the OR then merges
		/// the two fields.
		/// </summary>
		public static int get_map_key(int id, int sub_id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			sub_id <<= shift;
			key |= sub_id;
			shift += 16;
			return key;
		}
	}
	public class AchievementModulesMeta
	{
		public AchievementModulesMeta()
		{
		}
		/// <summary>
		/// Uses 8-bit fields, for example id 7 and sub_id 2 give (2 &lt;&lt; 8) | 7 = 519. Here id
		/// must be in 0..255, or it overlaps sub_id's bits.
		/// </summary>
		public static int get_map_key(int id, int sub_id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 8;
			sub_id <<= shift;
			key |= sub_id;
			shift += 8;
			return key;
		}
	}
	public class AchievementRespectMeta
	{
		public AchievementRespectMeta()
		{
		}
	}
	public class ActivityMeta
	{
		public ActivityMeta()
		{
		}
	}
	public class ActivityBattleConfigMeta
	{
		public ActivityBattleConfigMeta()
		{
		}
	}
	public class ActivityChargeConfigMeta
	{
		public ActivityChargeConfigMeta()
		{
		}
		/// <summary>
		/// Same 16/16 layout as the other paired keys. A shifted int drops the bits that leave the
		/// top, so index 65536 shifts to 0 and collides with index 0. An index of 32768 or more
		/// sets the sign bit and gives a negative key.
		/// </summary>
		public static int get_map_key(int id, int index)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			index <<= shift;
			key |= index;
			shift += 16;
			return key;
		}
	}
	public class ActivityDrawConfigMeta
	{
		public ActivityDrawConfigMeta()
		{
		}
	}
	public class ActivityGiftAwardConfigMeta
	{
		public ActivityGiftAwardConfigMeta()
		{
		}
		/// <summary>
		/// id fills bits 0 to 15 and sub_id is ORed in from bit 16, for example id 1 and sub_id 1
		/// give 65537.
		/// </summary>
		public static int get_map_key(int id, int sub_id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			sub_id <<= shift;
			key |= sub_id;
			shift += 16;
			return key;
		}
	}
	public class ActivityGiftConfigMeta
	{
		public ActivityGiftConfigMeta()
		{
		}
	}
	public class ActivityInfiniteConfigMeta
	{
		public ActivityInfiniteConfigMeta()
		{
		}
	}
	public class ActivityNormalConfigMeta
	{
		public ActivityNormalConfigMeta()
		{
		}
	}
	public class ActivityPayConfigMeta
	{
		public ActivityPayConfigMeta()
		{
		}
		/// <summary>
		/// Same packing as the charge key, with id low and index shifted up by 16.
		/// </summary>
		public static int get_map_key(int id, int index)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			index <<= shift;
			key |= index;
			shift += 16;
			return key;
		}
	}
	public class ActivityPushMeta
	{
		public ActivityPushMeta()
		{
		}
	}
	public class ActivityRankConfigMeta
	{
		public ActivityRankConfigMeta()
		{
		}
		/// <summary>
		/// Packs id low and index high; for example id 10 and index 2 give 131082.
		/// </summary>
		public static int get_map_key(int id, int index)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			index <<= shift;
			key |= index;
			shift += 16;
			return key;
		}
	}
	public class ActivityStoreConfigMeta
	{
		public ActivityStoreConfigMeta()
		{
		}
	}
	public class BarrelAwardCostMeta
	{
		public BarrelAwardCostMeta()
		{
		}
	}
	public class BarrelLevelMeta
	{
		public BarrelLevelMeta()
		{
		}
	}
	public class BarrelRandomAwardMeta
	{
		public BarrelRandomAwardMeta()
		{
		}
	}
	public class BarrelRandomAwardGroupMeta
	{
		public BarrelRandomAwardGroupMeta()
		{
		}
	}
	public class BarrelShowAwardMeta
	{
		public BarrelShowAwardMeta()
		{
		}
	}
	public class DrawPkgMeta
	{
		public DrawPkgMeta()
		{
		}
		/// <summary>
		/// Packs pkg_id into the low 8 bits and index_in_pkg from bit 8 up, for example pkg_id 3
		/// and index_in_pkg 10 give (10 &lt;&lt; 8) | 3 = 2563. pkg_id must stay in 0..255, while
		/// index_in_pkg may use up to 24 bits before it reaches the sign bit.
		/// </summary>
		public static int get_map_key(int pkg_id, int index_in_pkg)
		{
			int key = 0;
			int shift = 0;
			pkg_id <<= shift;
			key |= pkg_id;
			shift += 8;
			index_in_pkg <<= shift;
			key |= index_in_pkg;
			shift += 16;
			return key;
		}
	}
	public class EnergyPresentMeta
	{
		public EnergyPresentMeta()
		{
		}
	}
	public class GoldMineGetDiamondMeta
	{
		public GoldMineGetDiamondMeta()
		{
		}
	}
	public class InfiniteScoreAwardMeta
	{
		public InfiniteScoreAwardMeta()
		{
		}
		/// <summary>
		/// Same 16/16 layout, with id low and index high.
		/// </summary>
		public static int get_map_key(int id, int index)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			index <<= shift;
			key |= index;
			shift += 16;
			return key;
		}
	}
	public class KinglyOrderAwardsMeta
	{
		public KinglyOrderAwardsMeta()
		{
		}
		/// <summary>
		/// id in the low half and level in the high half, for example id 2 and level 4 give 262146.
		/// </summary>
		public static int get_map_key(int id, int level)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			level <<= shift;
			key |= level;
			shift += 16;
			return key;
		}
	}
	public class KinglyOrderAwardLevelMeta
	{
		public KinglyOrderAwardLevelMeta()
		{
		}
	}
	public class KinglyOrderEventsMeta
	{
		public KinglyOrderEventsMeta()
		{
		}
	}
	public class KinglyOrderHerosMeta
	{
		public KinglyOrderHerosMeta()
		{
		}
	}
	public class PitAwardMeta
	{
		public PitAwardMeta()
		{
		}
	}
	public class PitGatesMeta
	{
		public PitGatesMeta()
		{
		}
	}
	public class PitPatrolMeta
	{
		public PitPatrolMeta()
		{
		}
	}
	public class PitPhasesMeta
	{
		public PitPhasesMeta()
		{
		}
		/// <summary>
		/// Packs id low and phase_index from bit 16, so phase 0 of any id gives a key equal to that
		/// id.
		/// </summary>
		public static int get_map_key(int id, int phase_index)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			phase_index <<= shift;
			key |= phase_index;
			shift += 16;
			return key;
		}
	}
	public class RoyalStoreMeta
	{
		public RoyalStoreMeta()
		{
		}
	}
	public class SignAwardMeta
	{
		public SignAwardMeta()
		{
		}
		/// <summary>
		/// 8-bit layout, for example month 4 and times 2 give (2 &lt;&lt; 8) | 4 = 516. month must
		/// be in 0..255 to stay clear of the times bits.
		/// </summary>
		public static int get_map_key(int month, int times)
		{
			int key = 0;
			int shift = 0;
			month <<= shift;
			key |= month;
			shift += 8;
			times <<= shift;
			key |= times;
			shift += 8;
			return key;
		}
	}
	public class SignAwardRoyalMeta
	{
		public SignAwardRoyalMeta()
		{
		}
		/// <summary>
		/// Identical packing to the plain sign award key, so equal (month, times) pairs give equal
		/// keys in both tables.
		/// </summary>
		public static int get_map_key(int month, int times)
		{
			int key = 0;
			int shift = 0;
			month <<= shift;
			key |= month;
			shift += 8;
			times <<= shift;
			key |= times;
			shift += 8;
			return key;
		}
	}
	public class ActivityTaskAwardMeta
	{
		public ActivityTaskAwardMeta()
		{
		}
		/// <summary>
		/// A single-column integer key: with the shift at 0 the result is id itself, negatives
		/// included.
		/// </summary>
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class ActivityTaskLevelMeta
	{
		public ActivityTaskLevelMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class ActivityTaskMissionRefreshMeta
	{
		public ActivityTaskMissionRefreshMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class ArenaFirstRankAwardMeta
	{
		public ArenaFirstRankAwardMeta()
		{
		}
		/// <summary>
		/// The key is the rank number unchanged, for example rank 1 gives 1.
		/// </summary>
		public static int get_map_key(int rank)
		{
			int key = 0;
			int shift = 0;
			rank <<= shift;
			key |= rank;
			shift += 32;
			return key;
		}
	}
	public class ArenaRankAwardMeta
	{
		public ArenaRankAwardMeta()
		{
		}
		/// <summary>
		/// Returns rank unchanged as the key.
		/// </summary>
		public static int get_map_key(int rank)
		{
			int key = 0;
			int shift = 0;
			rank <<= shift;
			key |= rank;
			shift += 32;
			return key;
		}
	}
	public class BattleAiMeta
	{
		public BattleAiMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class BattleAiDefaultParamsMeta
	{
		public BattleAiDefaultParamsMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class BattleAsstSkillMeta
	{
		public BattleAsstSkillMeta()
		{
		}
		/// <summary>
		/// id fills the low 16 bits and level the high bits, for example id 1001 and level 5 give
		/// (5 &lt;&lt; 16) | 1001 = 328681.
		/// </summary>
		public static int get_map_key(int id, int level)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			level <<= shift;
			key |= level;
			shift += 16;
			return key;
		}
	}
	public class BattleCampsMeta
	{
		public BattleCampsMeta()
		{
		}
	}
	public class BattleLeaderSkillMeta
	{
		public BattleLeaderSkillMeta()
		{
		}
		/// <summary>
		/// Same id/level packing as the other skill tables, with id limited to 0..65535 for
		/// distinct keys.
		/// </summary>
		public static int get_map_key(int id, int level)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			level <<= shift;
			key |= level;
			shift += 16;
			return key;
		}
	}
	public class BattlePassiveSkillMeta
	{
		public BattlePassiveSkillMeta()
		{
		}
		public static int get_map_key(int id, int level)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			level <<= shift;
			key |= level;
			shift += 16;
			return key;
		}
	}
	public class BattleSkillMeta
	{
		public BattleSkillMeta()
		{
		}
		/// <summary>
		/// For example id 1001 at level 0 gives 1001, and at level 1 gives 66537.
		/// </summary>
		public static int get_map_key(int id, int level)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			level <<= shift;
			key |= level;
			shift += 16;
			return key;
		}
	}
	public class BattleSkillCalcMeta
	{
		public BattleSkillCalcMeta()
		{
		}
		/// <summary>
		/// Keyed by id alone, with no level part, so the key equals id.
		/// </summary>
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class BattleSkillGrowthMeta
	{
		public BattleSkillGrowthMeta()
		{
		}
		public static int get_map_key(int id, int level)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			level <<= shift;
			key |= level;
			shift += 16;
			return key;
		}
	}
	public class BattleStaticPassiveSkillMeta
	{
		public BattleStaticPassiveSkillMeta()
		{
		}
		/// <summary>
		/// Same 16/16 id/level layout as the other skill key methods.
		/// </summary>
		public static int get_map_key(int id, int level)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			level <<= shift;
			key |= level;
			shift += 16;
			return key;
		}
	}
	public class BubblesMeta
	{
		public BubblesMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class ClassVsChartMeta
	{
		public ClassVsChartMeta()
		{
		}
	}
	public class ElementVsChartMeta
	{
		public ElementVsChartMeta()
		{
		}
	}
	public class EventBubblesMeta
	{
		public EventBubblesMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class FateAndCallAsstLevelMeta
	{
		public FateAndCallAsstLevelMeta()
		{
		}
	}
	public class FloatingTextMeta
	{
		public FloatingTextMeta()
		{
		}
	}
	public class HeroBubblesMeta
	{
		public HeroBubblesMeta()
		{
		}
	}
	public class InfiniteAttrFactorsMeta
	{
		public InfiniteAttrFactorsMeta()
		{
		}
		/// <summary>
		/// id low and sub_id high, 16 bits each, for example id 3 and sub_id 2 give 131075.
		/// </summary>
		public static int get_map_key(int id, int sub_id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 16;
			sub_id <<= shift;
			key |= sub_id;
			shift += 16;
			return key;
		}
	}
	public class MonstersMeta
	{
		public MonstersMeta()
		{
		}
		/// <summary>
		/// Key equals id, since only one column is placed at offset 0.
		/// </summary>
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class MonstersReferenceMeta
	{
		public MonstersReferenceMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class MonsterAiGroupsMeta
	{
		public MonsterAiGroupsMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class PreloadAmountMeta
	{
		public PreloadAmountMeta()
		{
		}
		/// <summary>
		/// The key is the index value itself.
		/// </summary>
		public static int get_map_key(int index)
		{
			int key = 0;
			int shift = 0;
			index <<= shift;
			key |= index;
			shift += 32;
			return key;
		}
	}
	public class RigAttrsMeta
	{
		public RigAttrsMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class StaticHerosMeta
	{
		public StaticHerosMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class SyncIntervalsMeta
	{
		public SyncIntervalsMeta()
		{
		}
	}
	public class UifxResMeta
	{
		public UifxResMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class VfxResMeta
	{
		public VfxResMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class BattlesceneNpcgroupMeta
	{
		public BattlesceneNpcgroupMeta()
		{
		}
		/// <summary>
		/// Single-column key: returns id unchanged.
		/// </summary>
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class BattlesceneResMeta
	{
		public BattlesceneResMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class BattleEventsMeta
	{
		public BattleEventsMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class BattleSceneChestgroupMeta
	{
		public BattleSceneChestgroupMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class BattleSceneGroupMeta
	{
		public BattleSceneGroupMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class ChatColorChangeMeta
	{
		public ChatColorChangeMeta()
		{
		}
		/// <summary>
		/// The key is the start_color string as given; null gives an empty string.
		/// </summary>
		public static string get_map_key(string start_color)
		{
			string key = string.Empty;
			key += start_color;
			return key;
		}
	}
	public class ChatLimitMeta
	{
		public ChatLimitMeta()
		{
		}
	}
	public class DailyTaskMissionRefreshMeta
	{
		public DailyTaskMissionRefreshMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class DesertIslandAwardMeta
	{
		public DesertIslandAwardMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class DesertIslandLevelMeta
	{
		public DesertIslandLevelMeta()
		{
		}
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
	public class DesertIslandParamMeta
	{
		public DesertIslandParamMeta()
		{
		}
		/// <summary>
		/// level is used directly as the key, for example level 7 gives 7.
		/// </summary>
		public static int get_map_key(int level)
		{
			int key = 0;
			int shift = 0;
			level <<= shift;
			key |= level;
			shift += 32;
			return key;
		}
	}
	public class DrawCallMeta
	{
		public DrawCallMeta()
		{
		}
	}
	public class DrawEquipMeta
	{
		public DrawEquipMeta()
		{
		}
		/// <summary>
		/// Same 8-bit layout as the draw package key, for example pkg_id 1 and index_in_pkg 2 give
		/// 513.
		/// </summary>
		public static int get_map_key(int pkg_id, int index_in_pkg)
		{
			int key = 0;
			int shift = 0;
			pkg_id <<= shift;
			key |= pkg_id;
			shift += 8;
			index_in_pkg <<= shift;
			key |= index_in_pkg;
			shift += 16;
			return key;
		}
	}
	public class DrawEquipPkgMeta
	{
		public DrawEquipPkgMeta()
		{
		}
	}
	public class DrawHeroMeta
	{
		public DrawHeroMeta()
		{
		}
		/// <summary>
		/// Packs pkg_id into bits 0 to 7 and index_in_pkg from bit 8, matching the other draw
		/// tables.
		/// </summary>
		public static int get_map_key(int pkg_id, int index_in_pkg)
		{
			int key = 0;
			int shift = 0;
			pkg_id <<= shift;
			key |= pkg_id;
			shift += 8;
			index_in_pkg <<= shift;
			key |= index_in_pkg;
			shift += 16;
			return key;
		}
	}
	public class ExploreMapMeta
	{
		public ExploreMapMeta()
		{
		}
		/// <summary>
		/// Key equals id, for example 300 gives 300.
		/// </summary>
		public static int get_map_key(int id)
		{
			int key = 0;
			int shift = 0;
			id <<= shift;
			key |= id;
			shift += 32;
			return key;
		}
	}
}
