/*
 * Static helpers shared by the UI panels. They instantiate prefabs under a parent transform and
 * format numbers and NGUI BBCode strings. For an award type and id they look up a name, icon, ring
 * sprite, colour index and quality, and they can open the matching detail panel. Most award
 * helpers branch on the AwardType value and read equipment, prop or hero records from
 * TableManager.Instance, returning 0 or an empty string when a record is missing. Label helpers
 * turn these indices into NGUI label colours through the ColorConst arrays. Skill-text helpers
 * rewrite single-letter markers in localized descriptions, and two nested serializable classes
 * drive VIP digit sprites and star toggles.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using table;
using System.Text.RegularExpressions;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Table;
namespace DorneLix.UI
{
    // 界面公共函数
    public class UICommon
    {
        /// <summary>
        /// NGUI BBCode colour codes, six hex digits without a '#', written inside square brackets
        /// as in FormatValueNeed's "[{0}]...[-]" output.
        /// </summary>
        public const string BBCode_Color_Not_Enough = "e7402a";
        public const string BBCode_Color_Enough = "fcfbfb";
        public const string BBCode_Color_White = "ffffff";
        /// <summary>
        /// 未激活时的透明值
        /// </summary>
        public const float not_active_alpha_value = 0.5f;

        /// <summary>
        /// Layout sizes in pixels: the holy attribute background is HOLY_ATTRIBUTE_BG_DIS high plus
        /// HOLY_ATTRIBUTE_DIS per line (HolyCompoundSuccess). The shipped values are not known.
        /// </summary>
        public static class Common
        {
            public const int HOLY_ATTRIBUTE_BG_DIS = 40;
            public const int HOLY_ATTRIBUTE_DIS = 30;
        }

        /// <summary>
        /// 品质对应颜色
        /// </summary>
        public static Color32[] QualityColor = 
        {
          new Color32(255,255,255,255),//白色
          new Color32(25,235,88,255),//绿色
          new Color32(2,231,252,255),//蓝色
          new Color32(228,69,249,255),//紫色
          new Color32(252,162,2,255) //橙色
        };

        /// <summary>
        /// Opaque black; GetGrayColor builds the same RGB but keeps the alpha of the colour it is
        /// given.
        /// </summary>
        public static Color32 GrayPicColor = new Color32()
        {
            r = 0,
            g = 0,
            b = 0,
            a = 255
        };
        /// <summary>
        /// Opaque white; GetCommonColor is its alpha-preserving counterpart.
        /// </summary>
        public static Color32 ColorPicColor = new Color32()
        {
            r = 255,
            g = 255,
            b = 255,
            a = 255
        };
        public static Color32 ActivityOpenColor = new Color32()
        {
            r = 255,
            g = 255,
            b = 255,
            a = 255
        };
        public static Color32 ActivityCloseColor = new Color32()
        {
            r = 255,
            g = 0,
            b = 0,
            a = 255
        };

        /// <summary>
        /// 根据预制体实例化预制体
        /// </summary>
        /// <param name="prefab"></param>
        /// <param name="holder"></param>
        /// <returns></returns>
        public static GameObject InstantiatePrefabToHolder(GameObject prefab, Transform holder, float scale = 1, float offset_x = 0, float offset_y = 0)
        {
            // The clone comes from ResourceManager through an 'as' cast, so a null result or a
            // non-GameObject makes the next line throw. Assigning transform.parent keeps the world
            // pose, which is why local position, rotation and scale are all reset afterwards.
            // Scale applies to x and y only and z stays 1, e.g. scale 0.8 gives (0.8, 0.8, 1).
            GameObject obj = ResourceManager.InstantiateResource(prefab) as GameObject;
            obj.transform.parent = holder;
            obj.transform.localPosition = new Vector3(offset_x, offset_y, 0);
            obj.transform.localRotation = Quaternion.identity;
            obj.transform.localScale = new Vector3(scale, scale, 1);
            return obj;
        }

        /// <summary>
        /// 根据预制体实例化预制体
        /// </summary>
        /// <param name="prefab"></param>
        /// <param name="holder"></param>
        /// <returns></returns>
        public static GameObject InstantiatePrefabToHolder(Transform root, GameObject prefab, string holder_path, float scale = 1, float offset_x = 0, float offset_y = 0)
        {
            // holder_path is a child path resolved under root with Transform.FindChild. When
            // nothing matches, holder is null and the overload below parents the clone to nothing,
            // leaving it at the scene root.
            Transform holder = root.FindChild(holder_path);
            return InstantiatePrefabToHolder(prefab, holder, scale, offset_x, offset_y);
        }

        /// <summary>
        /// 根据预制体实例化预制体
        /// </summary>
        /// <param name="prefab_go"></param>
        /// <param name="parennt"></param>
        /// <returns></returns>
        public static GameObject InstantiatePrefabGameObject(GameObject prefab_go, Transform parent, float scale = 1, float offset_x = 0, float offset_y = 0)
        {
            // Same steps as InstantiatePrefabToHolder; the order of the scale and rotation
            // assignments makes no difference because each sets an independent local property.
            GameObject obj = ResourceManager.InstantiateResource(prefab_go) as GameObject;
            obj.transform.parent = parent;
            obj.transform.localPosition = new Vector3(offset_x, offset_y, 0);
            obj.transform.localScale = new Vector3(scale, scale, 1);
            obj.transform.localRotation = Quaternion.identity;
            return obj;
        }

        /// <summary>
        /// 根据预制体实例化预制体 返回组件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="prefab_go"></param>
        /// <param name="parent"></param>
        /// <param name="scale"></param>
        /// <returns></returns>
        public static T InstantiatePrefabGameObjectComponent<T>(GameObject prefab_go, Transform parent, float scale = 1, float offset_x = 0, float offset_y = 0) where T : Component
        {
            // GetComponent looks only on the clone's root object, so a T that exists only on a
            // child is not found and null is returned.
            GameObject obj = InstantiatePrefabGameObject(prefab_go, parent, scale, offset_x, offset_y);
            return obj.transform.GetComponent<T>();
        }

        /// <summary>
        /// 根据预制体实例化预制体
        /// </summary>
        /// <param name="prefab_object"></param>
        /// <param name="parennt"></param>
        /// <returns></returns>
        public static GameObject InstantiatePrefab(GameObject prefab_object, Transform parent, float scale = 1, float offset_x = 0, float offset_y = 0)
        {
            // Unlike the helpers above, this one returns null without touching the transform when
            // ResourceManager produces nothing or the clone is not a GameObject.
            GameObject prefab_clone = ResourceManager.InstantiateResource(prefab_object) as GameObject;
            if (prefab_clone == null)
                return prefab_clone;
            prefab_clone.transform.parent = parent;
            prefab_clone.transform.localPosition = new Vector3(offset_x, offset_y, 0);
            prefab_clone.transform.localScale = new Vector3(scale, scale, 1);
            prefab_clone.transform.localRotation = Quaternion.identity;

            return prefab_clone;
        }

        /// <summary>
        /// 根据预制体实例化预制体 返回组件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="prefab_object"></param>
        /// <param name="parent"></param>
        /// <param name="scale"></param>
        /// <returns></returns>
        public static T InstantiatePrefabComponent<T>(GameObject prefab_object, Transform parent, float scale = 1, float offset_x = 0, float offset_y = 0) where T : Component
        {
            // A null clone from InstantiatePrefab is not checked here, so a failed instantiation
            // throws on the next line rather than returning null.
            GameObject prefab_clone = InstantiatePrefab(prefab_object, parent, scale, offset_x, offset_y);
            return prefab_clone.transform.GetComponent<T>();
        }

        /// <summary>
        /// 得到置灰颜色
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static Color32 GetGrayColor(Color32 color)
        {
            // Only alpha is taken from the input; e.g. (10, 20, 30, 128) becomes (0, 0, 0, 128).
            Color32 result = new Color32(0, 0, 0, 255);
            result.a = color.a;
            return result;
        }
        /// <summary>
        /// 得到彩色
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static Color32 GetCommonColor(Color32 color)
        {
            // Only alpha is taken from the input; e.g. (10, 20, 30, 128) becomes (255, 255, 255,
            // 128).
            Color32 result = new Color32(255, 255, 255, 255);
            result.a = color.a;
            return result;
        }

        /// <summary>
        /// 简化显示字符串格式 例如 100000 -> 10w
        /// </summary>
        /// <param name="money"></param>
        /// <returns></returns>
        public static string FormatClipValueString(int money)
        {
            // Branches are tested in order, so the remainder test catches every amount of 100000
            // or more whose last four digits are below 1000 before any range check runs. Traces:
            // 99999 gives "99999", 250000 gives 25 plus the unit, and 123456 gives 12.3456 cut to
            // "12.34". Negative amounts are below 100000 and come back unchanged.
            double value = 0;
            if (money < 100000)
            {
                return money.ToString();
            }
            else if (money % 10000 < 1000) //余数小于1000
            {
                // money / 10000 is integer division done before the conversion to double, so the
                // fraction is dropped, e.g. 1000500 gives 100; "f0" then prints no decimals.
                value = money / 10000;
                return string.Format("{0}{1}", value.ToString("f0"), Locale.Text.s_GoldClipUnit);
            }
            else if (money >= 100000 && money < 1000000)
            {
                // The cast comes first so the quotient keeps its fraction. The string is then cut,
                // not rounded, to at most five characters, so 199999 shows as "19.99".
                // double.ToString uses the current culture, so the decimal separator can differ
                // between devices.
                value = (double)money / 10000;
                return string.Format("{0}{1}", value.ToString().Substring(0, (value.ToString().Length) > 5 ? 5 : value.ToString().Length), Locale.Text.s_GoldClipUnit);
            }
            else if (money >= 1000000 && money < 10000000)
            {
                value = (double)money / 10000;
                // Same five-character cut; with three integer digits only one decimal survives,
                // e.g. 9876543 gives 987.6543 and then "987.6".
                return string.Format("{0}{1}", value.ToString().Substring(0, (value.ToString().Length) > 5 ? 5 : value.ToString().Length), Locale.Text.s_GoldClipUnit);
            }
            else  //大于千万如131815767 -> 1318w
            {
                // Integer division again, so from ten million up everything below 10000 is lost;
                // 131815767 gives 13181 plus the unit.
                value = money / 10000;
                return string.Format("{0}{1}", value.ToString("f0"), Locale.Text.s_GoldClipUnit);
            }
        }

        /// <summary>
        /// 根据是否达到需求数量来返回颜色的字符串例如13/10
        /// </summary>
        /// <param name="have"></param>
        /// <param name="need"></param>
        /// <returns></returns>
        public static string FormatValueNeed(int have, int need)
        {
            // Only the have part is wrapped in a colour tag closed by "[-]", and both numbers go
            // through FormatClipValueString. For example, have 5 and need 10 give
            // "[e7402a]5[-]/10". When have equals need the enough colour is used, because equality
            // counts as enough.
            if (have < need)
                return string.Format("[{0}]{1}[-]/{2}", BBCode_Color_Not_Enough, FormatClipValueString(have), FormatClipValueString(need));
            return string.Format("[{0}]{1}[-]/{2}", BBCode_Color_Enough, FormatClipValueString(have), FormatClipValueString(need));
        }
        /// <summary>
        /// The caller chooses the colour of the have part, while "/need" is always wrapped in its
        /// own fixed colour tag; e.g. (3, 8, "ffffff") gives "[ffffff]3[-][803615]/8[-]".
        /// </summary>
        public static string FormatValueNeedColor(int have, int need, string color)
        {
            return string.Format("[{0}]{1}[-][803615]/{2}[-]", color, FormatClipValueString(have), FormatClipValueString(need));
        }

        /// <summary>
        /// Width follows the screen aspect at the UIRoot's active height and is rounded up. A
        /// 1920x1080 screen with activeHeight 1136 gives 1920 * 1136 / 1080 = 2019.56, so 2020.
        /// Without a UIManager instance, this and UIHeight fall back to 640 by 1136.
        /// </summary>
        public static int UIWidth //动态计算
        {
            get
            {
                if (UIManager.Instance != null)
                    //宽度大概为：屏幕宽度 * UI高度 / 屏幕高度
                    return Mathf.CeilToInt(NGUITools.screenSize.x * UIManager.Instance.UIRoot.activeHeight / NGUITools.screenSize.y);
                else
                    return 640;
            }
        }

        /// <summary>
        /// Height is the UIRoot's active height unchanged; only the width is scaled to the screen.
        /// </summary>
        public static int UIHeight
        {
            get
            {
                if (UIManager.Instance != null)
                    return UIManager.Instance.UIRoot.activeHeight;
                else
                    return 1136;
            }
        }

        /// <summary>
        /// 得到奖励品质
        /// </summary>
        /// <returns></returns>
        public static int GetAwardColor(int awardType, int itemID)
        {
            // The returned number indexes ColorConst.font_color and font_outline_color in
            // SetAwardColor, so every value must be a valid index there, including a quality read
            // from the equipment or prop tables. Non-record types return fixed values, and a
            // missing record or an unlisted type gives 0.
            if (awardType == (int)AwardType.GOLD)
            {
                return 4;
            }
            else if (awardType == (int)AwardType.EXP)
            {
                return 4;
            }
            else if (awardType == (int)AwardType.DIAMOND)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FORCE_PRESTIGE)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.ACTIVE)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FAIR_COIN)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.SHIER)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.FATE)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.MIRACLE_SOUL)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FAIR)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.PET_EXP)
            {
                return 4;
            }
            else if (awardType == (int)AwardType.EFFORT)
            {
                return 4;
            }
            else if (awardType == (int)AwardType.EQUIP)
            { 
                // The equipment quality is returned as stored; GetAwardQuality additionally limits
                // it to the length of quality_to_color_string.
                EquipItemRecord equip = TableManager.Instance.equip_item_.GetRecord(itemID);
                if (equip == null)
                {
                    return 0;
                }
                return equip.quality;
            }
            else if (awardType == (int)AwardType.HERO_SOUL || awardType == (int)AwardType.HERO)
            {
                HeroRecord record = TableManager.Instance.hero_.GetRecord(itemID);
                if (record == null)
                    return 0;
                return 0;
            }
            else if (awardType == (int)AwardType.ITEM)
            {
                PropItemRecord item = TableManager.Instance.prop_item_.GetRecord(itemID);
                if (item == null)
                {
                    return 0;
                }
                return item.quality;
            }
            else if (awardType == (int)AwardType.WAKE_SOUL)
            {
                UserHero main_hero = UserManager.Instance.GetMainHero();
                if (main_hero == null)
                    return 0;
                HeroRecord record = TableManager.Instance.hero_.GetRecord(main_hero.RawInfo.id);
                if (record == null)
                    return 0;
                return 0;
            }

            return 0;
        }

        /// <summary>
        /// The talent row is keyed by the hero's talent_id and the given level through
        /// HeroTalentNewMeta.get_map_key. When no row exists the label is left as it is. Otherwise
        /// the record's SetHeroName receives the label's current text and the label itself.
        /// </summary>
        public static void SetHeroNameAddColor(UILabel lb,HeroRecord record, int talent_level)
        {
            int id = TableMetaInfo.HeroTalentNewMeta.get_map_key(record.talent_id, talent_level);
            HeroTalentNewRecord talent_new_record = TableManager.Instance.hero_talent_new_.GetRecord(id);
            if (talent_new_record != null)
                talent_new_record.SetHeroName(lb.text, lb);
        }

        public static void SetWakeNum(UserHero user_hero, UILabel lb)
        {
            // The star count doubles as the wake level. The "+N" suffix is coloured with the index
            // GetHeroSoulNameColor derives from the wake row for that level, e.g. star 3 shows
            // "+3". Zero or negative stars clear the label.
            if (user_hero.RawInfo.star > 0)
            {
                lb.text = "+" + user_hero.RawInfo.star;
                NewSetLabelColorHasEffect(GetHeroSoulNameColor(user_hero.heroRecord, user_hero.RawInfo.star), lb);
            }
            else
                lb.text = string.Empty;
        }

        public static void NameAddWakeNum(int wake_level, UILabel lb)
        {
            // The suffix is appended to whatever the label already shows, so calling twice gives
            // "Name+2+2"; a level of 0 or less leaves the text unchanged.
            if (wake_level > 0)
                lb.text = lb.text + "+" + wake_level;
            else
                lb.text += string.Empty;
        }

        public static int GetItemColorIndex(string ringName)
        {
            // Case-sensitive substring tests run in the order green, blue, purple, orange, so the
            // first colour word found wins, e.g. "ring_blue" gives 2. Names containing none of
            // them give 0. The indices follow the order of QualityColor.
            if (ringName.Contains("green"))
            {
                return 1;
            }
            else if (ringName.Contains("blue"))
            {
                return 2;
            }
            else if (ringName.Contains("purple"))
            {
                return 3;
            }
            else if (ringName.Contains("orange"))
            {
                return 4;
            }

            return 0;
        }

        public static int GetHeroSoulNameColor(HeroRecord record, int wake_level = 0)
        {
            // A hero and wake level become a colour index through the wake row's
            // hero_bg_sprite_name; a null record or a missing row gives 0.
            if (record == null)
                return 0;

            HeroWakeRecord hero_wake = TableManager.Instance.hero_wake_.GetRecord(TableMetaInfo.HeroWakeMeta.get_map_key(record.wake_conf_id, wake_level));
            if (hero_wake == null)
                return 0;

            return GetItemColorIndex(hero_wake.hero_bg_sprite_name);
        }


        public static string GetAwardRing(int awardType, int itemID, int wake_level = 0)
        {
            // Returns a ring sprite name. Fixed types index Atlas.Sprite.quality_to_color_string,
            // and equipment and props ask ItemManager for their background sprite. Missing records
            // or unlisted types give an empty string. The index for each type is kept separately
            // from GetAwardColor and GetAwardQuality, so EXP uses 3 here and 4 in GetAwardColor.
            if (awardType == (int)AwardType.GOLD)
            {
                return Atlas.Sprite.quality_to_color_string[4];
            }
            else if (awardType == (int)AwardType.EXP)
            {
                return Atlas.Sprite.quality_to_color_string[3];
            }
            else if (awardType == (int)AwardType.DIAMOND)
            {
                return Atlas.Sprite.quality_to_color_string[3];
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FORCE_PRESTIGE)
            {
                return Atlas.Sprite.quality_to_color_string[3];
            }
            else if (awardType == (int)AwardType.ACTIVE)
            {
                return Atlas.Sprite.quality_to_color_string[3];
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FAIR_COIN)
            {
                return Atlas.Sprite.quality_to_color_string[3];
            }
            else if (awardType == (int)AwardType.SHIER)
            {
                return Atlas.Sprite.quality_to_color_string[3];
            }
            else if (awardType == (int)AwardType.FATE)
            {
                return Atlas.Sprite.quality_to_color_string[3];
            }
            else if (awardType == (int)AwardType.MIRACLE_SOUL)
            {
                return Atlas.Sprite.quality_to_color_string[3];
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FAIR)
            {
                return Atlas.Sprite.quality_to_color_string[3];
            }
            else if (awardType == (int)AwardType.PET_EXP)
            {
                return Atlas.Sprite.quality_to_color_string[4];
            }
            else if (awardType == (int)AwardType.EFFORT)
            {
                return Atlas.Sprite.quality_to_color_string[4];
            }
            else if (awardType == (int)AwardType.EQUIP)
            {
                EquipItemRecord equip = TableManager.Instance.equip_item_.GetRecord(itemID);
                if (equip == null)
                {
                    return string.Empty;
                }
                return ItemManager.Instance.EquipBgSpriteName(equip);
            }
            else if (awardType == (int)AwardType.HERO_SOUL || awardType == (int)AwardType.HERO)
            {
                HeroRecord record = TableManager.Instance.hero_.GetRecord(itemID);
                if (record == null)
                    return string.Empty;
                // For hero types the wake row keyed by wake_conf_id and wake_level must exist,
                // otherwise the result is empty; when it exists, the white ring is returned for
                // every hero.
                HeroWakeRecord hero_wake = TableManager.Instance.hero_wake_.GetRecord(TableMetaInfo.HeroWakeMeta.get_map_key(record.wake_conf_id, wake_level));
                if (hero_wake == null)
                    return string.Empty;
                return Atlas.Sprite.quality_to_color_string[(int)(QualityIndex.WHITE)];
            }
            else if (awardType == (int)AwardType.ITEM)
            {
                PropItemRecord item = TableManager.Instance.prop_item_.GetRecord(itemID);
                if (item == null)
                {
                    return string.Empty;
                }
                return ItemManager.Instance.PropBgSpriteName(item);
            }
            else if (awardType == (int)AwardType.WAKE_SOUL)
            {
                UserHero main_hero = UserManager.Instance.GetMainHero();
                if (main_hero == null)
                    return string.Empty;
                HeroRecord record = TableManager.Instance.hero_.GetRecord(main_hero.RawInfo.id);
                if (record == null)
                    return string.Empty;
                return Atlas.Sprite.quality_to_color_string[(int)(QualityIndex.WHITE)];
            }

            return string.Empty;
        }

        public static int GetAwardQuality(int awardType, int itemID)
        {
            // Record-backed qualities are accepted only when they are below the length of
            // quality_to_color_string, so the result can index that array. Anything else, a
            // missing record, heroes, wake souls and unlisted types give 0.
            if (awardType == (int)AwardType.GOLD)
            {
                return 4;
            }
            else if (awardType == (int)AwardType.EXP)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.DIAMOND)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FORCE_PRESTIGE)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.ACTIVE)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FAIR_COIN)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.SHIER)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.FATE)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.MIRACLE_SOUL)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FAIR)
            {
                return 3;
            }
            else if (awardType == (int)AwardType.PET_EXP)
            {
                return 4;
            }
            else if (awardType == (int)AwardType.EFFORT)
            {
                return 4;
            }
            else if (awardType == (int)AwardType.EQUIP)
            {
                EquipItemRecord equip = TableManager.Instance.equip_item_.GetRecord(itemID);
                if (equip == null)
                {
                    return 0;
                }
                if (equip != null && Atlas.Sprite.quality_to_color_string.Length > equip.quality)
                    return equip.quality;
                else
                    return 0;
            }
            else if (awardType == (int)AwardType.HERO_SOUL || awardType == (int)AwardType.HERO)
            {
                HeroRecord record = TableManager.Instance.hero_.GetRecord(itemID);
                if (record == null)
                    return 0;
                return 0;
            }
            else if (awardType == (int)AwardType.ITEM)
            {
                PropItemRecord item = TableManager.Instance.prop_item_.GetRecord(itemID);
                if (item == null)
                {
                    return 0;
                }
                if (item != null && Atlas.Sprite.quality_to_color_string.Length > item.quality)
                    return item.quality;
                else
                    return 0;
            }
            else if (awardType == (int)AwardType.WAKE_SOUL)
            {
                return 0;
            }

            return 0;
        }

        /// <summary>
        /// GetGridAwardName is called once for the null test and again for the text. A null name
        /// hides the label's GameObject and leaves its text and colour untouched. The same label is
        /// returned for chaining.
        /// </summary>
        public static UILabel SetName(GridAward info, UILabel lb)
        {
            if (info.GetGridAwardName() != null)
            {
                lb.gameObject.SetActive(true);
                lb.text = info.GetGridAwardName();
                SetAwardColor(info.AwardData, lb);
            }
            else lb.gameObject.SetActive(false);
            return lb;
        }

        /// <summary>
        /// Forces an eight-direction outline and takes both the text colour and the outline colour
        /// from the same GetAwardColor index. Both ColorConst arrays must therefore be longer than
        /// the largest index it can return.
        /// </summary>
        public static void SetAwardColor(GridAward.AwardInfo info, UILabel lb)
        {
            lb.effectStyle = UILabel.Effect.Outline8;
            int colorindex = GetAwardColor(info.type, info.id);
            lb.color = ColorConst.font_color[colorindex];
            lb.effectColor = ColorConst.font_outline_color[colorindex];
        }

        /// <summary>
        /// Gradient and effect are switched off so only the flat colour parsed from the hex string
        /// shows; color_index must lie within ColorConst.new_font_color.
        /// </summary>
        public static void NewSetLabelColor(int color_index, UILabel lb)
        {
            lb.applyGradient = false;
            lb.effectStyle = UILabel.Effect.None;
            lb.color = ColorConst.new_font_color[color_index].FromHex();
        }

        /// <summary>
        /// Same as NewSetLabelColor but with an outline coloured from the matching entry of
        /// new_font_outine_color, so both arrays need an entry at color_index.
        /// </summary>
        public static void NewSetLabelColorHasEffect(int color_index, UILabel lb)
        {
            lb.applyGradient = false;
            lb.effectStyle = UILabel.Effect.Outline8;
            lb.color = ColorConst.new_font_color[color_index].FromHex();
            lb.effectColor = ColorConst.new_font_outine_color[color_index].FromHex();
        }

        public static string GetAwardName(int awardType, int itemID)
        {
            // Fixed award types read their names from Text.icon at their Icon enum slot, while
            // equipment, props and heroes translate the record's name through
            // StringTable.getValue. Missing records or unlisted types give an empty string.
            if (awardType == (int)AwardType.GOLD)
            {
                return Text.icon[(int)Icon.GOLD];
            }
            else if (awardType == (int)AwardType.EXP)
            {
                return Text.icon[(int)Icon.EXP];
            }
            else if (awardType == (int)AwardType.DIAMOND)
            {
                return Text.icon[(int)Icon.DIAMOND];
            }
            else if (awardType == (int)AwardType.ACTIVE)
            {
                return Text.icon[(int)Icon.ACTIVE];
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FORCE_PRESTIGE)
            {
                // Prestige names are consecutive entries starting at Icon.PRESTIGE and offset by
                // itemID; an itemID for which itemID + 12 reaches the length of Text.icon yields
                // an empty string.
                return itemID + 12 >= Text.icon.Length ? string.Empty : Text.icon[(int)Icon.PRESTIGE + itemID];
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FAIR_COIN)
            {
                return Text.icon[(int)Icon.FAIR];
            }
            else if (awardType == (int)AwardType.SHIER)
            {
                return Text.icon[(int)Icon.SHIER];
            }
            else if (awardType == (int)AwardType.FATE)
            {
                return Text.icon[(int)Icon.FATE];
            }
            else if (awardType == (int)AwardType.MIRACLE_SOUL)
            {
                return Text.icon[(int)Icon.MIRACLE_SOUL];
            }
            else if (awardType == (int)AwardType.PET_EXP)
            {
                return Text.icon[(int)Icon.PET_EXP];
            }
            else if (awardType == (int)AwardType.EQUIP)
            {
                EquipItemRecord equip = TableManager.Instance.equip_item_.GetRecord(itemID);
                if (equip == null)
                {
                    return string.Empty;
                }
                return StringTable.getValue(equip.name);
            }
            else if (awardType == (int)AwardType.HERO_SOUL || awardType == (int)AwardType.HERO)
            {
                // Only HERO_SOUL gets the s_HeroListTabSoul suffix; a plain HERO award uses the
                // localized hero name alone.
                string soul = awardType == (int)AwardType.HERO_SOUL ? Text.s_HeroListTabSoul : string.Empty;
                HeroRecord record = TableManager.Instance.hero_.GetRecord(itemID);
                if (record == null)
                    return string.Empty;
                return StringTable.getValue(record.name) + soul;
            }
            else if (awardType == (int)AwardType.ITEM)
            {
                PropItemRecord item = TableManager.Instance.prop_item_.GetRecord(itemID);
                if (item == null)
                {
                    return string.Empty;
                }
                return StringTable.getValue(item.name);
            }
            else if (awardType == (int)AwardType.WAKE_SOUL)
            {
                UserHero main_hero = UserManager.Instance.GetMainHero();
                if (main_hero == null)
                    return string.Empty;
                // Wake souls are named after the player's main hero, its Name followed by the soul
                // suffix, and the name is empty when there is no main hero.
                return main_hero.Name + Text.s_HeroListTabSoul;
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FAIR)
            {
                return Text.icon[(int)Icon.AWARD_TYPE_FAIR];
            }
            else if (awardType == (int)AwardType.EFFORT)
            {
                return Text.icon[(int)Icon.EFFORT];
            }

            return string.Empty;
        }

        public static string GetAwardIcon(int awardType, int itemID)
        {
            // Returns an icon sprite name. Fixed award types use literal sprite names, and
            // record-backed types use the record's icon field. Missing records or unlisted types
            // give an empty string.
            if (awardType == (int)AwardType.GOLD)
            {
                return "RewardIcon_0002";
            }
            else if (awardType == (int)AwardType.EXP)
            {
                return "RewardIcon_0007";
            }
            else if (awardType == (int)AwardType.DIAMOND)
            {
                return "RewardIcon_0001";
            }
            else if (awardType == (int)AwardType.ACTIVE)
            {
                return "RewardIcon_0005";
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FORCE_PRESTIGE)
            {
                // itemID indexes the prestige icon array directly, so it must be a valid index
                // into AWARD_TYPE_FORCE_PRESTIGE or this line throws.
                return Prefabs.RewardIconType.AWARD_TYPE_FORCE_PRESTIGE[itemID];
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FAIR_COIN)
            {
                return "RewardIcon_0003";
            }
            else if (awardType == (int)AwardType.SHIER)
            {
                return "RewardIcon_0004";
            }
            else if (awardType == (int)AwardType.MIRACLE_SOUL)
            {
                return "RewardIcon_0003";
            }
            else if (awardType == (int)AwardType.FATE)
            {
                return "RewardIcon_0012";
            }
            else if (awardType == (int)AwardType.PET_EXP)
            {
                return "RewardIcon_0010";
            }
            else if (awardType == (int)AwardType.EQUIP)
            {
                EquipItemRecord equip = TableManager.Instance.equip_item_.GetRecord(itemID);
                if (equip == null)
                {
                    return string.Empty;
                }
                return equip.icon;
            }
            else if (awardType == (int)AwardType.HERO_SOUL || awardType == (int)AwardType.HERO)
            {
                HeroRecord record = TableManager.Instance.hero_.GetRecord(itemID);
                if (record == null)
                    return string.Empty;
                return record.icon;
            }
            else if (awardType == (int)AwardType.ITEM)
            {
                PropItemRecord item = TableManager.Instance.prop_item_.GetRecord(itemID);
                if (item == null)
                {
                    return string.Empty;
                }
                return item.icon;
            }
            else if (awardType == (int)AwardType.WAKE_SOUL)
            {
                // Wake soul icons show the table icon of the player's main hero.
                UserHero main_hero = UserManager.Instance.GetMainHero();
                if (main_hero == null)
                    return string.Empty;
                HeroRecord record = TableManager.Instance.hero_.GetRecord(main_hero.RawInfo.id);
                if (record == null)
                    return string.Empty;
                return record.icon;
            }
            else if (awardType == (int)AwardType.AWARD_TYPE_FAIR)
            {
                return "RewardIcon_0011";
            }
            else if (awardType == (int)AwardType.EFFORT)
            {
                return "RewardIcon_0008";
            }
            return string.Empty;
        }

        /// <summary>
        /// 奖励详情
        /// </summary>
        /// <param name="awardType"></param>
        /// <param name="itemID"></param>
        public static void AwardClickDetail(int awardType, int itemID)
        {
            // Gold and diamond open the shortage panel with 0 as its first argument. Item,
            // equipment and hero types load their detail panel through an AsyncGetPanel coroutine
            // started on UIManager, and the lambda casts the panel it receives and opens it. Types
            // not listed here do nothing.
            if (awardType == (int)AwardType.DIAMOND || awardType == (int)AwardType.GOLD)
            {
                UIManager.Instance.OpenNeedNotEnoughPanel(0, (AwardType)awardType);
            }
            else if (awardType == (int)AwardType.ITEM)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>((Panel p) =>
                {
                    ItemDetailPanel panel = (ItemDetailPanel)p;
                    panel.Open((uint)itemID, ItemDetailPanelType.Drop);
                }));
            }
            else if (awardType == (int)AwardType.EQUIP)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>((Panel p) =>
                {
                    EquipDetailPanel panel = (EquipDetailPanel)p;
                    panel.Open((uint)itemID, EquipDetailPanelOpenType.Drop);

                }));
            }
            else if (awardType == (int)AwardType.HERO || awardType == (int)AwardType.HERO_SOUL)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>((Panel p) =>
                {
                    NewHeroDetailPanel panel = (NewHeroDetailPanel)p;
                    panel.Open(itemID, true);

                }));
            }
            else if (awardType == (int)AwardType.WAKE_SOUL)
            {
                // itemID is replaced with the main hero's id before the lambda captures it; with
                // no main hero, the original itemID is passed on.
                UserHero hero = UserManager.Instance.GetMainHero();
                if (hero != null)
                    itemID = hero.RawInfo.id;
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>((Panel p) =>
                {
                    NewHeroDetailPanel panel = (NewHeroDetailPanel)p;
                    panel.Open(itemID, true);

                }));
            }
        }

        /// <summary>
        /// 格式化英雄名字(英雄碎片)
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public static string GetHeroSoulName(string hero_name)
        {
            // The hero name is followed directly by Text.s_HeroSoulNameSuffix with no separator
            // inserted.
            return string.Format("{0}{1}", hero_name, Text.s_HeroSoulNameSuffix);
        }

        /// <summary>
        /// 格式化英雄关系技能描述
        /// </summary>
        /// <param name="is_active">是否激活</param>
        /// <param name="fate_hero_list">缘分英雄列表</param>
        /// <param name="skill_id">祝福技能id</param>
        /// <returns></returns>
        public static string FormatHeroFateSkillDesc(bool is_active, List<string> fate_hero_list, int skill_id)
        {
            string fate_hero_desc = string.Empty;
            string fate_skill_desc = string.Empty;
            string[] usedDescs;

            // The skill name comes from the level-1 row of the passive skill table; without that
            // row, the skill placeholder is filled with an empty string.
            BattlePassiveSkillRecord fate_skill_record = TableManager.Instance.battle_passive_skill_.GetRecord(TableMetaInfo.BattlePassiveSkillMeta.get_map_key(skill_id, 1));
            if (fate_skill_record != null)
            {
                fate_skill_desc = StringTable.getValue(fate_skill_record.name);
            }

            // Active and inactive templates are separate arrays indexed by hero count, so each
            // must hold entries at indices 1 to 4.
            if (is_active)
                usedDescs = ConstString.HeroFateSkillActiveDesc;
            else
                usedDescs = ConstString.HeroFateSkillDesc;

            // Lists with 0 or more than 4 heroes match no case and return an empty string; a null
            // list throws here.
            switch (fate_hero_list.Count)
            {
                case 1: //{0}战斗时，全体{1}加成
                    fate_hero_desc = string.Format(usedDescs[1], fate_hero_list[0], fate_skill_desc);
                    break;
                case 2: //{0}、{1}战斗时，全体{2}加成
                    fate_hero_desc = string.Format(usedDescs[2], fate_hero_list[0], fate_hero_list[1], fate_skill_desc);
                    break;
                case 3: //{0}、{1}、{2}战斗时，全体{3}加成
                    fate_hero_desc = string.Format(usedDescs[3], fate_hero_list[0], fate_hero_list[1],
                        fate_hero_list[2], fate_skill_desc);
                    break;
                case 4: //{0}、{1}、{2}、{3}战斗时，全体{4}加成
                    fate_hero_desc = string.Format(usedDescs[4], fate_hero_list[0], fate_hero_list[1],
                        fate_hero_list[2], fate_hero_list[3], fate_skill_desc);
                    break;
            }
            return fate_hero_desc;
        }

        /// <summary>
        /// 英雄职业icon
        /// </summary>
        /// <param name="actived_name"></param>
        /// <param name="is_in_actived_element"></param>
        /// <returns></returns>
        public static string FormatHeroOccupationIconName(string actived_name, bool is_active)
        {
            // An inactive icon name gets "_no" appended, e.g. "job" becomes "job_no", while an
            // active one is returned unchanged.
            if (is_active)
                return actived_name;
            return string.Format("{0}_no", actived_name);
        }

        /// <summary>
        /// 功能是否可操作 //操作了该功能后，是否有精炼、祝福值已满、技能可升级的状态
        /// </summary>
        /// <param name="function_id"></param>
        /// <returns></returns>
        public static bool IsOperable(FunctionID function_id)
        {
            // Returns true only when the function is open for the user and the matching manager
            // reports something to act on; any other function id, or a closed function, gives
            // false.
            if (UserManager.Instance.IsFuncOpen(function_id))
            {
                switch (function_id)
                {
                    case FunctionID.FUNCTION_ID_UNKNOWN:
                        if (ItemManager.Instance.GetAllEquipHasCanBeSolid())
                            return true;
                        break;
                    case FunctionID.FUNCTION_ID_EQUIP_REFINE: //装备精炼
                        if (ItemManager.Instance.GetAllEquipHasCanBeRefine())
                            return true;
                        break;
                    case FunctionID.FUNCTION_ID_HERO_TALENT:  //英雄祝福
                        if (HeroManager.Instance.HeroesCanTalent())
                            return true;
                        break;
                    case FunctionID.FUNCTION_ID_LINEUP:       //队伍
                        if (LineUpManager.Instance.IsLineUpRedOn())
                            return true;
                        break;
                    case FunctionID.FUNCTION_ID_HERO_WAKE: //英雄转生
                        if (HeroManager.Instance.HeroesCanWake())
                            return true;
                        break;
                    case FunctionID.FUNCTION_ID_LINEUP_SKILLS: //队伍技能
                        if (LineUpSkillsManager.Instance.SkillShowRedPoints())
                            return true;
                        break;
                    default:
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// 设置融合石属性
        /// </summary>
        /// <param name="id"></param>
        public static int SetMeltElementType(int id)
        {
            // The four melt stone ids of each element share one result: light 0, dark 1, fire 2,
            // grass 3. Any other id leaves the initial -1, so callers must handle -1 before using
            // the value as an index.
            int element_type = -1;
            switch (id)
            {
                case (int)UserItemID.USER_ITEM_MELT_STONE_DARK_1:
                case (int)UserItemID.USER_ITEM_MELT_STONE_DARK_2:
                case (int)UserItemID.USER_ITEM_MELT_STONE_DARK_3:
                case (int)UserItemID.USER_ITEM_MELT_STONE_DARK_4:
                    element_type = 1;
                    break;
                case (int)UserItemID.USER_ITEM_MELT_STONE_FIRE_1:
                case (int)UserItemID.USER_ITEM_MELT_STONE_FIRE_2:
                case (int)UserItemID.USER_ITEM_MELT_STONE_FIRE_3:
                case (int)UserItemID.USER_ITEM_MELT_STONE_FIRE_4:
                    element_type = 2;
                    break;
                case (int)UserItemID.USER_ITEM_MELT_STONE_GRASS_1:
                case (int)UserItemID.USER_ITEM_MELT_STONE_GRASS_2:
                case (int)UserItemID.USER_ITEM_MELT_STONE_GRASS_3:
                case (int)UserItemID.USER_ITEM_MELT_STONE_GRASS_4:
                    element_type = 3;
                    break;
                case (int)UserItemID.USER_ITEM_MELT_STONE_LIGHT_1:
                case (int)UserItemID.USER_ITEM_MELT_STONE_LIGHT_2:
                case (int)UserItemID.USER_ITEM_MELT_STONE_LIGHT_3:
                case (int)UserItemID.USER_ITEM_MELT_STONE_LIGHT_4:
                    element_type = 0;
                    break;

            }
            return element_type;
        }

        /// <summary>
        /// 过滤奖励类型 选择优先级高的类型用于显示奖励提示
        /// </summary>
        /// <param name="award_type"></param>
        /// <param name="award_id"></param>
        /// <returns></returns>
        public static bool FilterAwardTipsType(AwardType award_type, int award_id, ref AwardType tips_type, ref int tips_id)
        {
            // Folds awards one at a time into a running choice held in tips_type and tips_id.
            // Branches are tested in order, and the first that involves the current choice or the
            // new award decides. Gold beats everything and is the only case returning true.
            // Equipment comes next, then a new item may become an equipment or equipment-package
            // tip. An existing package blocks hero and wake souls, and hero souls beat wake souls.
            // Any other pairing leaves both refs unchanged.
            if (tips_type == AwardType.GOLD || award_type == AwardType.GOLD)
            {
                // The new award replaces the choice only if the choice isn't gold yet, so the id
                // of the first gold award is kept.
                if (tips_type != AwardType.GOLD)
                {
                    tips_type = award_type;
                    tips_id = award_id;
                }
                return true;
            }
            else if (tips_type == AwardType.EQUIP || award_type == AwardType.EQUIP)
            {
                // This holds for any current choice except gold, including CHOOSE_EQUIP_PACKAGE,
                // since the package check comes later.
                if (tips_type != AwardType.EQUIP)
                {
                    tips_type = award_type;
                    tips_id = award_id;
                }
                return false;
            }
            else if (tips_type == AwardType.ITEM || award_type == AwardType.ITEM)
            { //由于要展示装备的来源 所以将道具转换成装备
                // An item is examined only when the current choice isn't already an item, and the
                // prop's use_gen_type decides the outcome. Props that are neither equipment,
                // select-equipment, nor a random package wrapping one leave the choice unchanged.
                if (tips_type != AwardType.ITEM)
                {
                    PropItemRecord prop_record = TableManager.Instance.prop_item_.GetRecord(award_id);
                    if (prop_record == null)
                        return false;

                    if (prop_record.use_gen_type == (int)AwardNeedDisplayType.EQUIP)
                    {
                        tips_type = AwardType.EQUIP;
                        // The tip then points at the equipment the prop produces, the id of its
                        // first use_gen_param entry, not at the prop itself.
                        tips_id = prop_record.use_gen_param[0].id;
                        return false;
                    }
                    else if (prop_record.use_gen_type == (int)AwardNeedDisplayType.SELECT_EQUIP)
                    {
                        tips_type = AwardType.CHOOSE_EQUIP_PACKAGE;
                        tips_id = award_id;
                        return false;
                    }
                    else if (prop_record.use_gen_type == (int)AwardNeedDisplayType.RANDOM_PACKAGE
                        && prop_record.use_gen_param != null
                        && prop_record.use_gen_param[0] != null)
                    {
                        // Random packages are looked through one level deep. If the first
                        // contained prop is a select-equipment box, the tip becomes
                        // CHOOSE_EQUIP_PACKAGE with the outer package's id.
                        PropItemRecord child_record = TableManager.Instance.prop_item_.GetRecord(prop_record.use_gen_param[0].id);
                        if (child_record == null)
                            return false;

                        if (child_record.use_gen_type == (int)AwardNeedDisplayType.SELECT_EQUIP)
                        {
                            tips_type = AwardType.CHOOSE_EQUIP_PACKAGE;
                            tips_id = award_id;
                            return false;
                        }

                        return false;
                    }

                    return false;
                }
                return false;
            }
            else if (tips_type == AwardType.CHOOSE_EQUIP_PACKAGE) //光荣装备盒 有最高优先级
            {
                // Reached only when neither side is gold, equipment or item, so a package choice
                // is kept against hero souls, wake souls and every other type.
                return false;
            }
            else if (tips_type == AwardType.HERO_SOUL || award_type == AwardType.HERO_SOUL)
            {
                // Example: a current WAKE_SOUL choice and a new HERO_SOUL 7 give HERO_SOUL 7; in
                // the reverse pairing this same branch keeps the hero soul.
                if (tips_type != AwardType.HERO_SOUL)
                {
                    tips_type = award_type;
                    tips_id = award_id;
                }
                return false;
            }
            else if (tips_type == AwardType.WAKE_SOUL || award_type == AwardType.WAKE_SOUL)
            {
                if (tips_type != AwardType.WAKE_SOUL)
                {
                    tips_type = award_type;
                    tips_id = award_id;
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// 获取转生灵魂对应此英雄的信息
        /// </summary>
        /// <param name="hero"></param>
        /// <returns></returns>
        public static List<HeroWakeRecord> GetMatchWakeList(UserHero hero)
        {
            // Returns null when the hero has no table row. Otherwise it returns the wake rows
            // whose id equals the hero's wake_conf_id, in table order, leaving out rows with level
            // 0 or below; the list may be empty.
            HeroRecord record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
            if (record == null)
                return null;

            List<HeroWakeRecord> tb_list = TableManager.Instance.hero_wake_.RecordList;
            List<HeroWakeRecord> match_list = new List<HeroWakeRecord>();

            for (int i = 0; i < tb_list.Count; i++)
            {
                if (tb_list[i].id == record.wake_conf_id && tb_list[i].level > 0)
                    match_list.Add(tb_list[i]);
            }

            return match_list;
        }

        /// <summary>
        /// 获取天赋技能
        /// </summary>
        /// <returns></returns>
        public static List<HeroTalentSkillRecord> GetTalentSkillList(HeroRecord tb_hero)
        {
            // A new, empty list is returned whether or not tb_hero is null, so callers never
            // receive null.
            List<HeroTalentSkillRecord> tb_list = new List<HeroTalentSkillRecord>();
            if (tb_hero == null)
                return tb_list;

            return tb_list;
        }

        /// <summary>
        /// 技能描述替换
        /// 技能描述
        /// F后蓝色显示   L 是换行
        /// （F: 当前等级  ，G）
        /// 
        /// AH,30E，A是占位符 E代号此父节点需要移除 H专业数值范围
        /// 职业加成	*BH,30
        /// 最大值后蓝色显示
        /// </summary>
        /// <param name="desc"></param>
        /// <param name="record"></param>
        /// <param name="v"></param>
        public static string SkillDesc(string desc, string a, string b, int removeE_index, int element_type)
        {
            // Every uppercase A and then every B in the text is replaced, including letters that
            // arrive inside a, so the order of these two calls matters. Markers are single
            // characters, so any other uppercase A, B, E, F or H in the description is acted on as
            // well.
            desc = desc.Replace("A", a);
            desc = desc.Replace("B", b);

            if (desc.Contains("E"))
            {
                // With removeE_index 0, the span from the first E to the last E, both inclusive,
                // is removed; otherwise H becomes the element name and only the E markers are
                // dropped. Trace: "dmg A, Ebonus HE Fx" with a = "50" and removeE_index 0 gives
                // "dmg 50,  Fx", and the F cut then leaves "dmg 50,  ".
                int index = desc.IndexOf('E');
                int last_index = desc.LastIndexOf('E');
                if (removeE_index == 0)
                {
                    desc = desc.Remove(index, last_index - index + 1);
                }
                else
                {
                    // H is replaced only on this path, so with removeE_index 0 or with no E
                    // present, any H stays in the text; element_type must index
                    // Text.element_type_string.
                    if (desc.Contains("H"))
                        desc = desc.Replace("H", Text.element_type_string[element_type]);

                    desc = desc.Replace("E", string.Empty);
                }
            }

            if (desc.Contains("F"))
            {
                // Everything from the first F to the end of the string is cut off.
                int index = desc.IndexOf('F');
                desc = desc.Remove(index);
            }

            return desc;
        }

        /// <summary>
        /// 技能描述
        /// </summary>
        /// <param name="desc"></param>
        /// <param name="record"></param>
        /// <param name="haveE">是否包含元素伤害加成</param>
        /// <returns></returns>
        public static string[] SkillDescF(string desc, BattleSkillGrowthRecord record, out bool haveE)
        {
            // desc is replaced by its StringTable value before any marker is checked, so the
            // letters are looked for in the localized text.
            haveE = false;
            desc = StringTable.getValue(desc);

            //E 是元素伤害的占位符
            if (desc.Contains("E") && record.element_damage_switch == 1)
            {
                // haveE is decided on the whole localized text, before the part up to F is removed
                // below.
                haveE = true;
            }

            string[] usedDescs = null;
            //F 技能描述当前等级描述前地占位符
            //G 技能描述最大等级描述前地占位符
            if (desc.Contains("F") && desc.Contains("G"))
            {
                // Text up to and including the first F is discarded and the rest is split at every
                // G. For example, "introFcur 1Gmax 5" yields {"cur 1", "max 5"}, and a second G
                // would add a third element.
                int index = desc.IndexOf('F');
                desc = desc.Remove(0, index + 1);
                usedDescs = desc.Split('G');
            }

            if (usedDescs == null)
            {
                if (desc == string.Empty)
                {
                    UnityEngine.Debug.LogWarning("Can't find skill description in UTF8dic :" + desc);
                }
                else
                {
                    UnityEngine.Debug.LogWarning("the UTF8dic :" + desc + "miss the letter F or G");
                }

                // A missing F or G yields a one-element array whose element is null, so callers
                // get a non-null array but must handle a null entry.
                return new string[1];
            }

            return usedDescs;
        }

        /// <summary>
        /// Element types are compared from my_hero's side: grass limits dark, dark limits light,
        /// light limits fire and fire limits grass, and the reverse of each pair is BELIMITED. Same
        /// elements, non-adjacent pairs such as grass and light, other element values, or a missing
        /// or inactive hero give NONE. For example, a fire hero against a grass hero returns LIMIT.
        /// </summary>
        public static HeroLimitRelation GetLimitRelation(UserHero my_hero, UserHero other_hero)
        {
            if (my_hero == null || !my_hero.IsActive)
                return HeroLimitRelation.NONE;

            if (other_hero == null || !other_hero.IsActive)
                return HeroLimitRelation.NONE;

            proto.ElementType my_type = (proto.ElementType)my_hero.heroRecord.element_type;
            proto.ElementType other_type = (proto.ElementType)other_hero.heroRecord.element_type;
            switch (my_type)
            {
                case proto.ElementType.ElementType_Grass:
                    if (other_type == proto.ElementType.ElementType_Fire)
                        return HeroLimitRelation.BELIMITED;
                    else if (other_type == proto.ElementType.ElementType_Dark)
                        return HeroLimitRelation.LIMIT;
                    break;

                case proto.ElementType.ElementType_Dark:
                    if (other_type == proto.ElementType.ElementType_Grass)
                        return HeroLimitRelation.BELIMITED;
                    else if (other_type == proto.ElementType.ElementType_Light)
                        return HeroLimitRelation.LIMIT;
                    break;

                case proto.ElementType.ElementType_Light:
                    if (other_type == proto.ElementType.ElementType_Dark)
                        return HeroLimitRelation.BELIMITED;
                    else if (other_type == proto.ElementType.ElementType_Fire)
                        return HeroLimitRelation.LIMIT;
                    break;

                case proto.ElementType.ElementType_Fire:
                    if (other_type == proto.ElementType.ElementType_Light)
                        return HeroLimitRelation.BELIMITED;
                    else if (other_type == proto.ElementType.ElementType_Grass)
                        return HeroLimitRelation.LIMIT;
                    break;

                default:
                    break;
            }

            return HeroLimitRelation.NONE;
        }

        /// <summary>
        /// Marked Serializable so Unity can show it in the Inspector of a component that holds it
        /// as a field, letting the badge object and digit sprites be assigned there.
        /// </summary>
        [Serializable]
        public class UserVIPLevel
        {
            public GameObject obj_vip;
            public UISprite sp_user_vip_1;
            public UISprite sp_user_vip_2_1;
            public UISprite sp_user_vip_2_2;

            public void ShowVipLevel(int vip_level, bool display_vip0 = false)
            {
                // All digit sprites are hidden first, so switching between one-digit and two-digit
                // levels leaves no stale digit visible.
                sp_user_vip_1.gameObject.SetActive(false);
                sp_user_vip_2_1.gameObject.SetActive(false);
                sp_user_vip_2_2.gameObject.SetActive(false);

                // Level 0 or below hides the whole badge unless display_vip0 is set. With it set,
                // the level indexes user_vip_level directly, so it must not be negative.
                if (vip_level <= 0 && !display_vip0)
                {
                    obj_vip.SetActive(false);
                }
                else
                {
                    obj_vip.SetActive(true);

                    if (vip_level < 10)
                    {
                        sp_user_vip_1.gameObject.SetActive(true);
                        sp_user_vip_1.spriteName = Atlas.Sprite.user_vip_level[vip_level];
                    }
                    else
                    {
                        sp_user_vip_2_1.gameObject.SetActive(true);
                        sp_user_vip_2_2.gameObject.SetActive(true);
                        // sp_user_vip_2_1 takes the ones digit and sp_user_vip_2_2 the tens, e.g.
                        // 12 shows sprite indices 2 and 1. Levels of 100 or more would ask for a
                        // tens index of 10 or above.
                        sp_user_vip_2_1.spriteName = Atlas.Sprite.user_vip_level[vip_level % 10];
                        sp_user_vip_2_2.spriteName = Atlas.Sprite.user_vip_level[vip_level / 10];
                    }
                }
            }
        }

        /// <summary>
        /// Strips colour tags of the form [xxxxxx]text[/] with six hex digits and keeps the inner
        /// text, e.g. "a[aabbcc]hot[/]b" becomes "ahotb". The lazy .*? ends each match at the
        /// nearest [/]. A match cannot span a line break because . skips newlines, and NGUI-style
        /// [-] closers are not matched.
        /// </summary>
        public static string BBcodeReplace(string text)
        {
            Regex reg = new Regex(@"\[[0-9a-fA-F]{6}\].*?\[/\]", RegexOptions.IgnoreCase);
            MatchCollection matches = reg.Matches(text);
            for (int i = 0; i < matches.Count; i++)
            {
                string desc = matches[i].ToString();
                // Matches were found on the original string, so each one is located again with
                // IndexOf in the already-edited text; copies stripped earlier no longer match, so
                // the first remaining copy is taken.
                int index = text.IndexOf(desc);
                text = text.Remove(index, desc.Length);
                // Removes the eight characters of the opening tag ('[', six hex digits, ']') and
                // then the three characters of the closing "[/]".
                desc = desc.Remove(0, 8);
                desc = desc.Remove(desc.Length - 3);
                text = text.Insert(index, desc);
            }

            return text;
        }

        /// <summary>
        /// Serializable so the grid and toggle list can be wired in the Inspector; each toggle is
        /// one star slot.
        /// </summary>
        [Serializable]
        public class HeroIconStar
        {
            public UIGrid star_grid;
            public List<UIToggle> toggles;
            public void ShowIconStar(int heroId)
            {
                // Shows the hero's initial star count lit out of its maximum; a missing row leaves
                // the stars as they were.
                HeroRecord record = TableManager.Instance.hero_.GetRecord(heroId);
                if (record != null)
                {
                    ShowIconStar(record.star_initial, record.star_max);
                }
            }

            public void ShowIconStar(int heroId, out string name)
            {
                // name is null when the hero has no row; otherwise it is record.name as stored,
                // without the StringTable.getValue translation that GetAwardName applies.
                name = null;
                HeroRecord record = TableManager.Instance.hero_.GetRecord(heroId);
                if (record != null)
                {
                    ShowIconStar(record.star_initial, record.star_max);
                    name = record.name;
                }
            }
            /// <summary>
            /// 显示卡牌星级
            /// </summary>
            /// <param name="show_star_num"></param>
            /// <param name="all_star_num"></param>
            public void ShowIconStar(int show_star_num, int all_star_num)
            {
                // Slots beyond all_star_num are hidden, the first show_star_num visible slots are
                // checked and the rest are unchecked. For example, show 2 and all 5 with 6 toggles
                // gives two checked, three unchecked and one hidden. Stars beyond the toggle count
                // are ignored.
                for (int i = 0; i < toggles.Count; i++)
                {
                    if (all_star_num < (i + 1))
                    {
                        toggles[i].gameObject.SetActive(false);
                    }
                    else//总星
                    {
                        toggles[i].gameObject.SetActive(true);
                        if (i < show_star_num) //点亮
                        {
                            toggles[i].value = true;
                        }
                        else
                        {
                            toggles[i].value = false;
                        }
                    }
                }

                // Repositioning after visibility changes lets the grid close the gaps left by
                // hidden slots.
                star_grid.repositionNow = true;
                star_grid.Reposition();
            }
        }
    }
}
