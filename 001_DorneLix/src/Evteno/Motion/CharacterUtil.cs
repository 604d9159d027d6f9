using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.Motion
{
	/// <summary>
	/// Small helpers shared by motions, widgets and character setup: turning toward a direction,
	/// converting positions to and from the sync messages, and filling a character
	/// configuration's skill lists from table ids.
	/// </summary>
	public static class CharacterUtil
	{
		/// <summary>
		/// Turns rotation toward the horizontal direction dir by the fraction t (clamped to 0..1).
		/// A zero direction leaves the rotation as it is.
		/// </summary>
		public static Quaternion Facing(Quaternion rotation, Vector3 dir, float t)
		{
			bool done;
			return Facing(rotation, dir, t, out done);
		}

		/// <summary>
		/// As above; done tells whether the result is within a degree of the direction.
		/// </summary>
		public static Quaternion Facing(Quaternion rotation, Vector3 dir, float t, out bool done)
		{
			dir.y = 0f;
			if (dir.sqrMagnitude < 1e-8f)
			{
				done = true;
				return rotation;
			}
			Quaternion target = Quaternion.LookRotation(dir.normalized, Vector3.up);
			Quaternion result = Quaternion.Slerp(rotation, target, Mathf.Clamp01(t));
			done = Quaternion.Angle(result, target) < 1f;
			if (done)
			{
				result = target;
			}
			return result;
		}

		/// <summary>
		/// Turns from toward to this frame, angularSpeed being the fraction per second.
		/// </summary>
		public static void Facing(Transform from, Transform to, float angularSpeed)
		{
			if (null == from || null == to)
			{
				return;
			}
			from.rotation = Facing(from.rotation, to.position - from.position, angularSpeed * Time.deltaTime);
		}

		public static proto.V3 ConvertVector(Vector3 v)
		{
			return new proto.V3 { x = v.x, y = v.y, z = v.z };
		}

		public static Vector3 ConvertVector(proto.V3 v)
		{
			return null == v ? Vector3.zero : new Vector3(v.x, v.y, v.z);
		}

		/// <summary>
		/// Adds level 1 of each skill id; negative ids are skipped.
		/// </summary>
		public static void AddSkills(List<table.BattleSkillRecord> skills, List<table.BattleSkillGrowthRecord> growths, List<int> ids)
		{
			if (null == ids)
			{
				return;
			}
			for (int i = 0; i < ids.Count; ++i)
			{
				AddSkill(skills, growths, ids[i], 1);
			}
		}

		/// <summary>
		/// Adds the battle_skill and battle_skill_growth records of id at level as a pair (the
		/// skill record falls back to level 1). A negative id or a missing record adds nothing.
		/// </summary>
		public static void AddSkill(List<table.BattleSkillRecord> skills, List<table.BattleSkillGrowthRecord> growths, int id, int level)
		{
			if (id < 0)
			{
				return;
			}
			var record = TableManager.Instance.battle_skill_.GetRecord(TableMetaInfo.BattleSkillMeta.get_map_key(id, level));
			if (null == record)
			{
				record = TableManager.Instance.battle_skill_.GetRecord(TableMetaInfo.BattleSkillMeta.get_map_key(id, 1));
			}
			var growth = TableManager.Instance.battle_skill_growth_.GetRecord(TableMetaInfo.BattleSkillGrowthMeta.get_map_key(id, level));
			if (null == record || null == growth)
			{
				Debug.LogError(string.Format("battle skill({0}.{1}) doesn't exist", id, level));
				return;
			}
			skills.Add(record);
			growths.Add(growth);
		}

		public static void AddPassiveSkills(List<table.BattlePassiveSkillRecord> passiveSkills, List<int> ids)
		{
			if (null == ids)
			{
				return;
			}
			for (int i = 0; i < ids.Count; ++i)
			{
				AddPassiveSkill(passiveSkills, ids[i], 1);
			}
		}

		public static void AddPassiveSkills(List<table.BattlePassiveSkillRecord> passiveSkills, List<proto.HeroBattleInfo.PassiveSkillInfo> infos)
		{
			if (null == infos)
			{
				return;
			}
			for (int i = 0; i < infos.Count; ++i)
			{
				AddPassiveSkill(passiveSkills, infos[i].id, infos[i].level);
			}
		}

		private static void AddPassiveSkill(List<table.BattlePassiveSkillRecord> passiveSkills, int id, int level)
		{
			if (id < 0)
			{
				return;
			}
			var record = TableManager.Instance.battle_passive_skill_.GetRecord(TableMetaInfo.BattlePassiveSkillMeta.get_map_key(id, level));
			if (null == record)
			{
				Debug.LogError(string.Format("battle passive skill({0}.{1}) doesn't exist", id, level));
				return;
			}
			passiveSkills.Add(record);
		}
	}
}
