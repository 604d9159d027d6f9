/*
 * Keeps the client's copy of the player's lineups and answers questions about them. A lineup is a
 * team of heroes, with the equipment on each position. Server lineup messages go through parse. It
 * stores the default lineup index for each lineup type and creates or refreshes one
 * UserLineUpProxy per lineup index in LineUpProxyDic. Lookups by LineUpType go through
 * defaultLineUpIndexs to a lineup index and then to the stored proxy. The static helpers work on a
 * single LineUpInfo's heros list, return -1 when a position or hero is not found, and treat an
 * equip index of -1 as an empty slot. The manager also sends lineup requests to the server and
 * opens the lineup scene and panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using proto;
using table;

using DorneLix.UI;
using DorneLix.Network;

namespace DorneLix
{
	/// <summary>
	/// One shared instance is reached through Instance, and its state lasts until CleanUp clears
	/// it.
	/// </summary>
	public class LineUpManager
	{
        /// <summary>
        /// Only lineups with an index below this count are considered by GetCombatPower.
        /// </summary>
        private const int MainLineUpCount = 5;
		private LineUpManager()
		{
			CleanUp();
		}
		private static LineUpManager s_instance = new LineUpManager();

		public bool LineUpConditionEffect { get; set; }

		/// <summary>
		/// Heroes level up to the player's level times this; the experience panels cap them at
		/// the player's level (level * 1).
		/// </summary>
		public int HeroLevelLimitMagnification { get { return 1; } }

		/// <summary>
		/// Keyed by the lineup_index the server sends, not by LineUpType.
		/// </summary>
		public Dictionary<int, UserLineUpProxy> LineUpProxyDic = new Dictionary<int, UserLineUpProxy>();
		/// <summary>
		/// An existing proxy for the index is reused, so callers holding it see the refreshed data.
		/// A new index gets a new proxy, and either way the proxy is re-initialised with the main
		/// hero's id.
		/// </summary>
		public UserLineUpProxy UpdateLineUpDic(LineUpInfo lineup_info)
		{
			UserLineUpProxy lineUpPro = null;
			int key = (int)lineup_info.lineup_index;
			if (!LineUpProxyDic.TryGetValue(key, out lineUpPro))
			{
				lineUpPro = new UserLineUpProxy();
                LineUpProxyDic.Add(key, lineUpPro);
			}
			lineUpPro.InitLineUp(lineup_info, UserManager.Instance.GetMainHeroID());
			return lineUpPro;
		}

		public void CleanUp()
		{
			LineUpProxyDic.Clear();
            LineUpConditionEffect = false;
            
		}
		public static LineUpManager Instance
		{
			get { return s_instance; }
		}

		public uint LineUpVersion { get; set; }

		/// <summary>
		/// The whole default-index list is replaced, but lineups are only merged: indices absent
		/// from the message keep their earlier proxies. Item state is recalculated once, after
		/// every lineup in the message is stored.
		/// </summary>
		public void parse(MSG_SC_LineUpInfo message)
		{
			LineUpVersion = message.version;
			defaultLineUpIndexs.Clear();
			for (int i = 0; i < message.default_linup_indexs.Count; ++i)
			{
				defaultLineUpIndexs.Add(message.default_linup_indexs[i]);
			}

			for (int i = 0; i < message.lineup_infos.Count; i++)
			{
				UpdateLineUpDic(message.lineup_infos[i]);
			}
            ItemManager.Instance.RecalcItemState();
		}

		/// <summary>
		/// The position in the list is the integer value of a LineUpType, and the stored value is
		/// the lineup index used for that type.
		/// </summary>
		public List<int> defaultLineUpIndexs = new List<int>();

		/// <summary>
		/// Falls back to lineup 0 when the type has no entry or its entry is negative. Example:
		/// with [2, -1], type 0 gives 2, type 1 gives 0 and type 3 gives 0.
		/// </summary>
		public int GetLineUpIndexByType(LineUpType type)
		{
			int index = (int)type;
			if (index >= 0 && index < defaultLineUpIndexs.Count)
			{
				int lineUpId = defaultLineUpIndexs[index];
				if (lineUpId < 0)
				{
					lineUpId = 0;
				}
				return lineUpId;
			}
			else
			{
				return 0;
			}
		}
			
		/// <summary>
		/// Logs an error and returns null when no lineup with that index has been stored.
		/// </summary>
		public UserLineUpProxy GetLineUpProxyByIndex(int lineUpIndex)
		{
			UserLineUpProxy lineUpPro = null;
			if (!LineUpProxyDic.TryGetValue(lineUpIndex, out lineUpPro))
			{
				UnityEngine.Debug.LogError("LineUpIndex not fit lineUpIndex=" + lineUpIndex);
			}
			return lineUpPro;
		}
		public LineUpInfo GetLineUpInfoByIndex(int lineUpIndex)
		{
			UserLineUpProxy lineUpPro = GetLineUpProxyByIndex(lineUpIndex);
            if (lineUpPro == null)
			{
				return null;
			}

			return lineUpPro.Info;
		}

		public UserLineUpProxy GetLineUpProxyByType(LineUpType lineup_type)
		{
			int lineUpIndex = GetLineUpIndexByType(lineup_type);
			return GetLineUpProxyByIndex(lineUpIndex);
		}

		public LineUpInfo GetLineUpInfoByType(LineUpType lineup_type)
		{
			UserLineUpProxy lineUpPro = GetLineUpProxyByType(lineup_type);
            if (lineUpPro == null)
			{
				return null;
			}
			return lineUpPro.Info;
		}

		/// <summary>
		/// Linear search over positions; true as soon as any position holds the hero.
		/// </summary>
		public static bool isHeroOnLineUp(LineUpInfo LineUpInfo,uint hero_index)
		{
			for (int i = 0; i < LineUpInfo.heros.Count; i++)
			{
				if (hero_index == LineUpInfo.heros[i].hero_index)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// A null lineup gives false; otherwise every equip slot of every position is compared.
		/// </summary>
		public static bool isEquipOnLineUp(LineUpInfo LineUpInfo,uint equip_index)
		{
			if (null == LineUpInfo)
			{
				return false;
			}
			for (int i = 0; i < LineUpInfo.heros.Count; i++)
			{
				for (int j = 0; j < LineUpInfo.heros[i].equip_index.Count; j++)
				{
					if (equip_index == LineUpInfo.heros[i].equip_index[j])
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Searches every stored lineup, not only the default ones.
		/// </summary>
		public bool isEquipOnLineUp(uint equip_index)
		{	
			foreach (var item in LineUpProxyDic)
			{
				if (isEquipOnLineUp(item.Value.Info, equip_index))
                {
                    return true;
                }
			}
            return false;
		}

		/// <summary>
		/// Returns the position number of the hero, or -1 when it is not in the lineup.
		/// </summary>
		public static int HeroOnLineUpPosIndex(LineUpInfo LineUpInfo, uint hero_index)
		{
			for (int i = 0; i < LineUpInfo.heros.Count; i++)
			{
				if (hero_index == LineUpInfo.heros[i].hero_index)
				{
					return i;
				}
			}
			return -1;
		}

        /// <summary>
        /// Returns the equip index in slot 0 of the hero's position, or -1 when the hero is not
        /// found.
        /// </summary>
        public static int getHeroWeapon(LineUpInfo LineUpInfo, uint hero_index)
        {
            for (int i = 0; i < LineUpInfo.heros.Count; i++)
            {
                if (hero_index == LineUpInfo.heros[i].hero_index)
                {
					return LineUpInfo.heros[i].equip_index[0];
                }
            }
            return -1;
        }

		/// <summary>
		/// True only when every slot type from 0 up to kLineUpEquipTypeMax is filled. A position
		/// outside the lineup also gives false, because getOnLineUpEquipIndex returns -1 for it.
		/// </summary>
		public static bool getEquipAll(LineUpInfo LineUpInfo, uint pos_index)
		{
			for (uint i = 0; i < (uint)LineUpEquipType.kLineUpEquipTypeMax; i++)
			{
				if (getOnLineUpEquipIndex(LineUpInfo, pos_index, i) == -1)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Unlike isEquipOnLineUp, this compares the table record id of each equipped item, so any
		/// copy of the same equipment kind matches.
		/// </summary>
		public static bool isEquipIdOnLineUp(LineUpInfo LineUpInfo,int equip_id)
		{
			for (int i = 0; i < LineUpInfo.heros.Count; i++)
			{
				for (int j = 0; j < LineUpInfo.heros[i].equip_index.Count; j++)
				{
					var item = ItemManager.Instance.GetEquipItem((uint)LineUpInfo.heros[i].equip_index[j]);
					if (item != null && item.Record.id == equip_id)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// True when three conditions hold. The player owns at least one valid prop with
		/// use_gen_type 3. The hero is active and below the player's level. The hero's exp is short
		/// of max_exp for its level. Example: player level 30 and a level-29 hero with 500 of 1000
		/// exp give true; a level-30 hero gives false because 29 &gt;= 30 fails.
		/// </summary>
		public static bool CheckExpProp(UserHero hero)
		{
			int count = 0;
			foreach (var item in ItemManager.Instance.Props.Values)
			{
				if (item == null || !item.Valid)
					continue;

				if (item.Record.use_gen_type != 3)
					continue;

				int cnt = ItemManager.Instance.GetPropItemCountByID(item.Info.prop_item_id);
				count += cnt;
			}

			if (count == 0)
			{
				return false;
			}

			if (hero != null && hero.IsActive)
			{
				// Subtracting one makes the check require the hero's level to be strictly below
				// the player's.
				int user_lvl = UserManager.Instance.DynamicInfo.level - 1;
				if (user_lvl >= hero.RawInfo.level)
				{
					HeroRecord record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
					if (null == record)
					{
						return false;
					}
					HeroLevelRecord hl = TableManager.Instance.hero_level_.GetRecord(TableMetaInfo.HeroLevelMeta.get_map_key(record.levelup_conf_id, hero.RawInfo.level));
					if (null == hl)
					{
						return false;
					}
					if ((float)hero.RawInfo.exp / (float)hl.max_exp < 1)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Returns 0 when suit_id has no equip_attach record. Otherwise it returns 1, or 0 if
		/// equip_grid_index already appears in any position's equip list.
		/// </summary>
		public static int getSameSuitEquipNum(LineUpInfo LineUpInfo, int suit_id, int equip_grid_index)
		{
			EquipAttachRecord suit = TableManager.Instance.equip_attach_.GetRecord(suit_id);
			if (null == suit)
			{
				return 0;
			}
			int num = 1;
			for (int i = 0; i < LineUpInfo.heros.Count; i++)
			{
				if (LineUpInfo.heros[i].equip_index.Contains(equip_grid_index))
				{
					num = 0;
					break;
				}
			}
			return num;
		}

		/// <summary>
		/// One entry per slot type, in slot order, each being whatever GetEquipItem returns for
		/// that slot's equip index, including an empty slot's -1 cast to uint.
		/// </summary>
		public static List<EquipItemAdapter> getHeroAllEquip(LineUpInfo LineUpInfo, uint pos_index)
		{
			if (LineUpInfo.heros[(int)pos_index] == null)
			{
				return null;
			}

			var list = new List<EquipItemAdapter>();
			for (uint i = 0; i < (uint)LineUpEquipType.kLineUpEquipTypeMax; i++)
			{

				EquipItemAdapter equip = null;
                equip = ItemManager.Instance.GetEquipItem((uint)getOnLineUpEquipIndex(LineUpInfo, pos_index, i));
				
				list.Add(equip);
			}
			return list;
		}

        public static List<EquipItemAdapter> getAllHerosEquips(LineUpInfo LineUpInfo)
		{
			List<EquipItemAdapter> all_equips = new List<EquipItemAdapter>();
			// Slot-major order: with 5 heroes, the first 5 entries are slot 0 of each position,
			// then slot 1, over 6 slots.
			for (uint pos = 0; pos < 6; ++pos)
			{
				for (int hero = 0; hero < LineUpInfo.heros.Count; ++hero)
				{
					EquipItemAdapter equip = ItemManager.Instance.GetEquipItem((uint)getOnLineUpEquipIndex(LineUpInfo, (uint)hero, pos));
					all_equips.Add(equip);
				}
			}
			return all_equips;
		}

		public static bool getWeaponAll(LineUpInfo LineUpInfo, uint pos_index)
		{
			if (getOnLineUpEquipIndex(LineUpInfo, pos_index, (uint)LineUpEquipType.kLineUpWeapon) == -1)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns false and sets index to the first position that has a hero index of 0 or more
		/// but no weapon. Positions with a negative hero index are skipped, and the result is true
		/// with index -1 otherwise.
		/// </summary>
		public static bool getAllHeroEquipAllWeapon(LineUpInfo LineUpInfo, out int index)
		{
			index = -1;
			for (uint i = 0; i < LineUpInfo.heros.Count; i++)
			{
                if (getOnLineUpHeroIndex(LineUpInfo, i) >= 0)
                {
                    if (!getWeaponAll(LineUpInfo, i))
                    {
                        index = (int)i;
                        return false;
                    }
                }
			}
			return true;
		}

		public static int getOnLineUpHeroIndex(LineUpInfo LineUpInfo, uint lineup_index)
		{
			if (lineup_index < LineUpInfo.heros.Count)
			{
				return LineUpInfo.heros[(int)lineup_index].hero_index;
			}
			return -1;
		}

		/// <summary>
		/// Only the position is bounds-checked; lineup_equip_type must be a valid slot in that
		/// position's equip list.
		/// </summary>
		public static int getOnLineUpEquipIndex(LineUpInfo LineUpInfo, uint lineup_index, uint lineup_equip_type)
		{
			if (lineup_index < LineUpInfo.heros.Count)
			{
					return LineUpInfo.heros[(int)lineup_index].equip_index[(int)lineup_equip_type];
			}
			return -1;
		}

		public static int getHeroIndexByEquipIndex(LineUpInfo LineUpInfo,uint equip_index)
		{
			for (int i = 0; i < LineUpInfo.heros.Count; i++)
			{
				for (int j = 0; j < LineUpInfo.heros[i].equip_index.Count; j++)
				{
					if (equip_index == LineUpInfo.heros[i].equip_index[j])
					{
						return LineUpInfo.heros[i].hero_index;
					}
				}
			}
			return -1;
		}

		public bool getAllHeroEquipAllWeapon(LineUpType type, out int index)
		{
			index = -1;
			return getAllHeroEquipAllWeapon(GetLineUpInfoByType(type), out index);
		}

		/// <summary>
		/// Takes the highest single lineup power among lineups indexed below MainLineUpCount, not a
		/// sum. Example: powers 1200 at index 0, 1500 at index 3 and 9000 at index 5 give 1500.
		/// </summary>
		public int GetCombatPower()
        {
            int result = 0;
            foreach (var item in LineUpProxyDic)
            {
                var obj = item.Value;
                if (null == obj)
                    continue;

                if (item.Value.Info.lineup_index >= LineUpManager.MainLineUpCount)
                    continue;

                int value = obj.GetCombatPower();
                if (value > result)
                {
                    result = value;
                }
            }

            return result;
        }

        /// <summary>
        /// In every lineup where the hero has a valid position, that position is recalculated.
        /// </summary>
        public void OnHeroAttrUpdate(int hero_index)
        {
			foreach (var item in LineUpProxyDic)
			{
				var lineUp = item.Value;
				if (null == lineUp)
					continue;

				var pos = lineUp.FindPosByHero(hero_index);
				if (null == pos || !pos.IsValid())
					continue;

				pos.RecalAll();
			}
        }

        /// <summary>
        /// Stops after the first lineup whose valid position holds the equipment. SetPosByEquip
        /// runs before RecalAll on that position.
        /// </summary>
        public void OnEquipAttrUpdate(int equip_index)
        {
			UserLineUpProxy lineUpPro = new UserLineUpProxy();
			foreach (var item in LineUpProxyDic)
			{
				lineUpPro = item.Value;
				if (null == lineUpPro)
					continue;

				var pos = lineUpPro.FindPosByEquip(equip_index);

				if (null == pos || !pos.IsValid())
					continue;
				lineUpPro.SetPosByEquip(equip_index);
				pos.RecalAll();
				return;
			}
        }

		public void Send_MSG_CS_LineUp_Set(LineUpInfo info, string server_tips)
		{
			MSG_CS_LineUp_Set newmsg = new MSG_CS_LineUp_Set();
			newmsg.lineup_info = info;
			newmsg.cb_msg = server_tips;
			NetworkManager.Instance.SendMessage(newmsg, true);
		}

		public void Send_MSG_CS_LineUp_Skill_Level_Up(int type,int index)
		{
			MSG_CS_LineUpSkillLevelUp newmsg = new MSG_CS_LineUpSkillLevelUp();
			newmsg.skill_type = type;
			newmsg.skill_index = index;
			NetworkManager.Instance.SendMessage(newmsg, true);
		}
		public void Send_MSG_CS_SetDefaultLineUp(int lineup_index, LineUpType type)
		{
			MSG_CS_SetDefaultLineUp newmsg = new MSG_CS_SetDefaultLineUp();
			newmsg.lineup_index = lineup_index;
			newmsg.type = type;
			NetworkManager.Instance.SendMessage(newmsg, true);
		}

		public bool isHeroOnLineUp(LineUpType type, uint hero_index)
		{
            return isHeroOnLineUp(GetLineUpInfoByType(type), hero_index);
		}
		public int getOnLineUpEquipIndex(LineUpType type, uint lineup_index, uint lineup_equip_type)
		{
			return getOnLineUpEquipIndex(GetLineUpInfoByType(type), lineup_index, lineup_equip_type);
		}
		public int getHeroIndexByEquipIndex(LineUpType type, uint equip_index)
		{
			return getHeroIndexByEquipIndex(GetLineUpInfoByType(type), equip_index);
		}

		/// <summary>
		/// Without an adjust, builds a throwaway proxy from the stored lineup at line_up_index, so
		/// the stored proxy is left untouched. Returns true at the first listed hero whose red
		/// point is on, passing the flags through.
		/// </summary>
		public bool IsLineUpRedOn(LineUpAdjust adjust = null, bool need_solid = true, bool need_refine = true, int line_up_index = 0,  bool need_hero_flag = true, bool need_other_hero = true, bool need_change_equip = true)
		{
			if (null == adjust)
			{
                adjust = new LineUpAdjust();
				var lineUpPro = new UserLineUpProxy();
				lineUpPro.InitLineUp(LineUpManager.Instance.GetLineUpInfoByIndex(line_up_index), UserManager.Instance.GetMainHeroID());
                adjust.Attach(lineUpPro, false);
			}
			var proxy = adjust.GetProxy();
			var heroList = proxy.ListUpHeroList();
            for (int i = 0; i < heroList.Count; ++i)
            {
				if (heroList[i].IsRedPointOn(adjust, need_hero_flag, need_solid, need_refine, need_other_hero, line_up_index, need_change_equip))
					return true;
            }
			return false;
		}

		/// <summary>
		/// Only the normal lineup type opens; others return at once. Below the function's
		/// open_level, a notice built from unopend_tips and the required level is shown instead.
		/// </summary>
		public void OpenLineUp(LineUpType lineUpType)
		{
			if (lineUpType != LineUpType.LineUpType_Normal)
			{
				return;
			}
            FunctionConfigRecord funcRecord = TableManager.Instance.function_config_.GetRecord((int)FunctionOpenType.FunctionOpenType_LineUp);
			int level_require = funcRecord.open_level;
			if (UserManager.Instance.DynamicInfo.level >= level_require)
			{
				UIManager.Instance.StartCoroutine(OpenLineUpScene(lineUpType));
			}
			else
			{
				UIManager.Instance.Notice(String.Format(DorneLix.Table.StringTable.getValue(funcRecord.unopend_tips), level_require));
			}
		}

		/// <summary>
		/// The screen goes black at once and the camera is switched. The lineup scene prefab is
		/// created on first use, kept on MainRoot and shown. The coroutine then waits for the panel
		/// before fading back to clear and hiding MainPanel. If the prefab cannot be made, the
		/// error is logged and the coroutine ends.
		/// </summary>
		private IEnumerator OpenLineUpScene(LineUpType lineUpType)
		{
			UIManager.Instance.screenFader.FadeImmediate(ScreenFader.Flag.Clear_Black);
			CameraManager.Instance.Use("none", null);
			if (MainRoot.Instance.lineUPScene == null)
			{
				MainRoot.Instance.lineUPScene = MainRoot.InitPrefab2Holder("Prefabs_System/battle_zhenrong_01", null);
			}
			if (MainRoot.Instance.lineUPScene != null)
			{
				MainRoot.Instance.lineUPScene.gameObject.SetActive(true);
			}
			else
			{
				UnityEngine.Debug.LogError("LineUpJieMian prefab=null");
			    yield break;
			}
            yield return UIManager.Instance.StartCoroutine(this.OpenPanel(lineUpType));
			yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0);
            if(UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                MainPanel mp = UIManager.Instance.GetPanel<MainPanel>();
                mp.Show = false;
            }
		}

        /// <summary>
        /// Hands back AsyncGetPanel's enumerator so OpenLineUpScene can wait on it; the callback
        /// opens the panel for the lineup type.
        /// </summary>
        private IEnumerator OpenPanel(LineUpType lineUpType)
        {
            return UIManager.Instance.AsyncGetPanel<NewLineUpPanel>((Panel p) =>
            {
                NewLineUpPanel panel = (NewLineUpPanel)p;
                if (panel != null)
                {
                    panel.Open(lineUpType);
                }
            }, false);
        }

        public int GetLineUpValidHero(LineUpType lineUpType)
        {
            return GetLineUpValidHero(GetLineUpInfoByType(lineUpType));
        }

		/// <summary>
		/// Counts positions whose hero index gives a non-null hero from HeroManager; empty or
		/// unknown positions are not counted.
		/// </summary>
		public static int GetLineUpValidHero(LineUpInfo LineUpInfo)
		{
			int cnt = 0;
			for (int i = 0; i < LineUpInfo.heros.Count; ++i)
			{
				UserHero user_hero = HeroManager.Instance.GetUserHero((uint)LineUpInfo.heros[i].hero_index);
				if (null == user_hero)
					continue;
				cnt += 1;
			}

			return cnt;
		}
	}
}
