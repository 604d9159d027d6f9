/*
 * Renders one entry of the friends' news feed from a FriendNewsInfo. BindData hides the slot,
 * rejects invalid data, and goes through Refresh to ShowDate. ShowDate names the GameObject from
 * the inverted create time, looks up the author's simple profile, sets the praise controls, and
 * then builds the sentence for the news type. Each type reads numbers from params_list, turns ids
 * into names and colours through TableManager tables, StringTable and quality_color_light_bg, and
 * fills a localized format string. A missing table record falls back to an empty string or 0, so
 * formatting still goes through. Unhandled types, type -1 and authors without a cached profile
 * leave the slot hidden.
 */
using UnityEngine;
using System;
using proto;
using DorneLix.Table;
using DorneLix;
using DorneLix.Network;
using table;
using DorneLix.Shared;
namespace DorneLix.UI 
{
    internal class SlotFriendsNews : SlotTypeBase
    {
        public UILabel text;
        public UISprite praise_bg;
        public UISprite praise;

        /// <summary>
        /// Assigns with =, replacing any earlier handler. The target is praise_bg, which ShowDate
        /// shows only for news that can still be praised.
        /// </summary>
        public UIEventListener.VoidDelegate GetPraiseClick
        {
            set
            {
                UIEventListener.Get(praise_bg.gameObject).onClick = value;

            }
        }

        /// <summary>
        /// Null when GridData is not a FriendNewsInfo; ShowDate then returns at once and leaves the
        /// slot hidden.
        /// </summary>
        public FriendNewsInfo Data
        {
            get { return GridData as FriendNewsInfo; }
        }

        //--------------------------------------------------
        // 覆盖 SlotTypeBase
        public override UIWidget ElementBG
        {
            get
            {
                return this.GetComponent<UIWidget>();
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // Starts hidden, so a failed Valid check, a missing profile or an unhandled type all
            // leave the slot invisible; ShowDate turns it back on only after the profile lookup
            // succeeds.
            gameObject.SetActive(false);
            if (!Valid) return false;
            Refresh();
            return true;
        }


        /// <summary>
        /// Redraws from the current GridData without rebinding, for example after the praised flag
        /// changes.
        /// </summary>
        public void Refresh()
        {
            ShowDate(Data);
        }

        void ShowDate(FriendNewsInfo friendNewsInfo)
        {
            if (friendNewsInfo == null) { return; }
            // Inverts create_time, so newer news gets a smaller number: create_time 1000 gives
            // 4294966295 and 2000 gives 4294965295. The name is set before the profile check, so
            // an entry that is then hidden is renamed too.
            gameObject.name = (System.UInt32.MaxValue - friendNewsInfo.create_time).ToString(); // 时间戳越大的排后面，易于排序

            // The author's display name comes from the simple profile cache, not from the news
            // item; without it the entry cannot be shown.
            BasicUserInfo a_userInfo = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BUIT_SIMPLE, friendNewsInfo.guid);
            if (a_userInfo == null)
            {
                gameObject.SetActive(false);
                return;
            }
            gameObject.SetActive(true);

            //点赞
            if (a_userInfo.guid == NetworkManager.Instance.Guid) // 自己发朋友圈新鲜事就不能点赞
            {
                // Both praise controls are hidden, so the author has nothing to click on their own
                // news.
                praise_bg.gameObject.SetActive(false);
                praise.gameObject.SetActive(false);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_MYSTICSHOP_REFRESH
                    || friendNewsInfo.type == FriendNewsType.FRIENDNEWS_VIP_LEVELUP)
            {
                // 神秘商店刷新和VIP升级预览 不让（和服务端的约定）
                praise_bg.gameObject.SetActive(false);
                // These two types never show praise controls, whoever the author is.
                praise.gameObject.SetActive(false);
            }
            else
            {
                // praise_bg is the clickable button for news not yet praised, and praise marks
                // news already praised; exactly one of the two is visible on this path.
                praise_bg.gameObject.SetActive(!friendNewsInfo.praised);
                praise.gameObject.SetActive(friendNewsInfo.praised);
            }

            // Praise visibility is already set at this point, even when this check or the final
            // else then hides the slot.
            if (friendNewsInfo.type == (FriendNewsType)(-1))
            {
                gameObject.SetActive(false);
                return;
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_HEROGROWUP_STAR)// 将{1}星英雄{2}{3}升级到上限
            {
                HeroRecord heroXRecord;
                int star_initial;
                string heroName;
                // Each branch returns early when params_list is too short. The slot then stays
                // visible and text keeps whatever it held before.
                if (friendNewsInfo.params_list.Count < 1) return;

                // params_list[0] is a hero id. It picks the record and is also passed raw as {2},
                // with star_initial as {1} and the localized name as {3}; a missing record gives 0
                // stars and an empty name.
                heroXRecord = TableManager.Instance.hero_.GetRecord(friendNewsInfo.params_list[0]);
                star_initial = heroXRecord == null ? 0 : heroXRecord.star_initial;
                heroName = heroXRecord == null ? string.Empty : StringTable.getValue(heroXRecord.name);
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS013"), a_userInfo.name, star_initial, friendNewsInfo.params_list[0], heroName);
                Debug.Log("这是“D_FRIENDS_TIPS013”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_HEROGROWUP_LEVEL)// 将英雄{2}升至{1}级:将{0}的英雄XX升至100级
            {
                HeroRecord heroOtherRecord;
                string ColorStr, heroName;
                if (friendNewsInfo.params_list.Count < 2) return;
                heroOtherRecord = TableManager.Instance.hero_.GetRecord(friendNewsInfo.params_list[0]);
                // The colour is the fixed entry at index 3 of quality_color_light_bg, not the
                // hero's own quality. params_list[1] goes last as {4}, after name, hero id, colour
                // and hero name.
                ColorStr = heroOtherRecord == null ? string.Empty : Atlas.Sprite.quality_color_light_bg[3];
                heroName = heroOtherRecord == null ? string.Empty : StringTable.getValue(heroOtherRecord.name);
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS014"), a_userInfo.name, friendNewsInfo.params_list[0], ColorStr, heroName, friendNewsInfo.params_list[1]);
                Debug.Log("这是“D_FRIENDS_TIPS014”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_STAGE_GETNEWGEAR)// 通过{0}章{1}节普通副本{2}，解锁{3}装备{4}
            {
                int SectionIndex, StageIndex;
                ExploreStage exploreO;
                string stageName;
                EquipItemRecord OrangeItemRecord;
                string ColorOStr, equipOName;
                if (friendNewsInfo.params_list.Count < 2) return;
                // params_list[0] packs a stage reference that ExploreHelper splits into section
                // and stage indices, which are looked up on the normal map. params_list[1] is an
                // equip item id whose quality picks the colour.
                SectionIndex = ExploreHelper.GetSectionIndex(friendNewsInfo.params_list[0]);
                StageIndex = ExploreHelper.GetStageIndex(friendNewsInfo.params_list[0]);
                exploreO = ExploreManager.Instance.GetStage(ExploreMapType.EMT_NORMAL, SectionIndex, StageIndex);
                stageName = exploreO == null ? string.Empty : StringTable.getValue(exploreO.Stage.TBStage.name);
                OrangeItemRecord = TableManager.Instance.equip_item_.GetRecord(friendNewsInfo.params_list[1]);
                ColorOStr = OrangeItemRecord == null ? string.Empty : Atlas.Sprite.quality_color_light_bg[OrangeItemRecord.quality];
                equipOName = OrangeItemRecord == null ? string.Empty : StringTable.getValue(OrangeItemRecord.name);
                // Arguments in order: name, literal 0, section, stage, stage name, literal 2,
                // equip id, colour, equip name. The elite branch below differs only in using the
                // elite map and passing 1 instead of 0 as {1}.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS015"), a_userInfo.name, 0, SectionIndex, StageIndex, stageName,
                                                 2, friendNewsInfo.params_list[1], ColorOStr, equipOName);
                Debug.Log("这是“D_FRIENDS_TIPS015”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_ELITE_GETNEWGEAR)
            {
                int SectionIndex, StageIndex;
                ExploreStage exploreE;
                string stageName;
                EquipItemRecord EliteItemRecord;
                string ColorEStr, equipEName;
                if (friendNewsInfo.params_list.Count < 2) return;
                SectionIndex = ExploreHelper.GetSectionIndex(friendNewsInfo.params_list[0]);
                StageIndex = ExploreHelper.GetStageIndex(friendNewsInfo.params_list[0]);
                exploreE = ExploreManager.Instance.GetStage(ExploreMapType.EMT_ELITE, SectionIndex, StageIndex);
                stageName = exploreE == null ? string.Empty : StringTable.getValue(exploreE.Stage.TBStage.name);
                EliteItemRecord = TableManager.Instance.equip_item_.GetRecord(friendNewsInfo.params_list[1]);
                ColorEStr = EliteItemRecord == null ? string.Empty : Atlas.Sprite.quality_color_light_bg[EliteItemRecord.quality];
                equipEName = EliteItemRecord == null ? string.Empty : StringTable.getValue(EliteItemRecord.name);
                // Same argument layout as the normal-stage branch, with 1 as {1}.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS015"), a_userInfo.name, 1, SectionIndex, StageIndex, stageName,
                                                 2, friendNewsInfo.params_list[1], ColorEStr, equipEName);
                Debug.Log("这是“D_FRIENDS_TIPS015”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_GETARTIFACT || friendNewsInfo.type == FriendNewsType.FRIENDNEWS_GETTREASURE)
            {
                PropItemRecord treasureRecord;
                string treasureName1, ColorStr1;
                EquipItemRecord artifactRecord;
                string ColorOStr2, artifactName;

                if (friendNewsInfo.params_list.Count < 2) return;

                // params_list[0] is looked up in prop_item_ and params_list[1] in equip_item_,
                // each giving a name and a quality colour. TIPS016 gets 1 as {1} and, as {5}, 2
                // for artifacts or 4 for treasures.
                treasureRecord = TableManager.Instance.prop_item_.GetRecord(friendNewsInfo.params_list[0]);
                treasureName1 = treasureRecord == null ? string.Empty : StringTable.getValue(treasureRecord.name);
                ColorStr1 = treasureRecord == null ? string.Empty : Atlas.Sprite.quality_color_light_bg[treasureRecord.quality];
                artifactRecord = TableManager.Instance.equip_item_.GetRecord(friendNewsInfo.params_list[1]);
                ColorOStr2 = artifactRecord == null ? string.Empty : Atlas.Sprite.quality_color_light_bg[artifactRecord.quality];
                artifactName = artifactRecord == null ? string.Empty : StringTable.getValue(artifactRecord.name);
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS016"), a_userInfo.name, 1, friendNewsInfo.params_list[0], ColorStr1, treasureName1,
                                          friendNewsInfo.type == FriendNewsType.FRIENDNEWS_GETARTIFACT ? 2 : 4, friendNewsInfo.params_list[1], ColorOStr2, artifactName);
                Debug.Log("这是“D_FRIENDS_TIPS016”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_GETGENIUS)
            {
                EquipItemRecord geniusRecord;
                string ColorStr3, geniusName;
                if (friendNewsInfo.params_list.Count < 1) return;
                // Needs one equip id. The format gets name, literal 2, the id, its quality colour
                // and the item name.
                geniusRecord = TableManager.Instance.equip_item_.GetRecord(friendNewsInfo.params_list[0]);
                ColorStr3 = geniusRecord == null ? string.Empty : Atlas.Sprite.quality_color_light_bg[geniusRecord.quality];
                geniusName = geniusRecord == null ? string.Empty : StringTable.getValue(geniusRecord.name);
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS017"), a_userInfo.name, 2, friendNewsInfo.params_list[0], ColorStr3, geniusName);
                Debug.Log("这是“D_FRIENDS_TIPS017”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_GETSUIT)
            {
                EquipItemRecord suitRecord;
                string suitName;
                if (friendNewsInfo.params_list.Count < 1) return;
                // Suits get no colour lookup; the format receives only author name, item id and
                // suit name.
                suitRecord = TableManager.Instance.equip_item_.GetRecord(friendNewsInfo.params_list[0]);
                suitName = suitRecord == null ? string.Empty : StringTable.getValue(suitRecord.name);
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS018"), a_userInfo.name, friendNewsInfo.params_list[0], suitName);
                Debug.Log("这是“D_FRIENDS_TIPS018”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_LIFESKILL_ADVANCED)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                // The single param is passed through unchanged as {1}.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS019"), a_userInfo.name, friendNewsInfo.params_list[0]);
                Debug.Log("这是“D_FRIENDS_TIPS019”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_ELITEFIRSTPASS)// 首次解锁精英副本-区域名
            {
                ExploreSectionRecord eliteSectionRecord;
                string sectionName;
                if (friendNewsInfo.params_list.Count < 1) return;
                // params_list[0] is an explore_section_ id whose localized name fills {2}; the
                // first-clear branch below does the same lookup with TIPS021.
                eliteSectionRecord = TableManager.Instance.explore_section_.GetRecord(friendNewsInfo.params_list[0]);
                sectionName = eliteSectionRecord == null ? string.Empty : StringTable.getValue(eliteSectionRecord.name);
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS020"), a_userInfo.name, friendNewsInfo.params_list[0], sectionName);
                Debug.Log("这是“D_FRIENDS_TIPS020”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_ELITEFIRSTCLEAR)// 首次通关精英副本-区域名
            {
                ExploreSectionRecord elitePassSectionRecord;
                string passSectionName;
                if (friendNewsInfo.params_list.Count < 1) return;
                elitePassSectionRecord = TableManager.Instance.explore_section_.GetRecord(friendNewsInfo.params_list[0]);
                passSectionName = elitePassSectionRecord == null ? string.Empty : StringTable.getValue(elitePassSectionRecord.name);
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS021"), a_userInfo.name, friendNewsInfo.params_list[0], passSectionName);
                Debug.Log("这是“D_FRIENDS_TIPS021”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_UNLOCKHIGHNORMAL)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                // Adds 1 before display, so a stored 0 is shown as 1 and 4 as 5; the elite branch
                // below does the same.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS022"), a_userInfo.name, (friendNewsInfo.params_list[0] + 1));
                Debug.Log("这是“D_FRIENDS_TIPS022”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_UNLOCKHIGHELITE)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS023"), a_userInfo.name, (friendNewsInfo.params_list[0] + 1));
                Debug.Log("这是“D_FRIENDS_TIPS023”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_SERENDIPITY_FORTUNE_HERO)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS024"), a_userInfo.name, friendNewsInfo.params_list[0]);
                Debug.Log("这是“D_FRIENDS_TIPS024”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_2017SPRINGFESTIVAL_BATTLE) //春节活动:【{0}】难呀难~，齐心击杀年兽后才发现还是大家有人气啊~，六枪击败了【{1}】倍年兽的伤害
            {
                if (friendNewsInfo.params_list.Count < 2) return;
                // Both params are passed through unchanged as {1} and {2}.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS033"), a_userInfo.name, friendNewsInfo.params_list[0], friendNewsInfo.params_list[1]);
                Debug.Log("这是“D_FRIENDS_TIPS033”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_RECRUIT_HERO) //招募英雄成功 ，D_DRAWCARD_TIPS01，{0}成功招募{1}火箭的{3}等{4}名英雄为队友({0}英雄ID 英雄排序ID	英雄名称  英雄数量)
            {
                HeroRecord heroRecord;
                string heroName;
                if (friendNewsInfo.params_list.Count < 1) return;
                // Passes the record's star_initial and id instead of the raw param. A missing
                // record gives 0 for both and an empty name.
                heroRecord = TableManager.Instance.hero_.GetRecord(friendNewsInfo.params_list[0]);
                heroName = heroRecord == null ? string.Empty : StringTable.getValue(heroRecord.name);
                text.text = string.Format(StringTable.getValue("D_DRAWCARD_TIPS01"), a_userInfo.name, heroRecord == null ? 0 : heroRecord.star_initial, heroRecord == null ? 0 : heroRecord.id, heroName);
                Debug.Log("这是“D_DRAWCARD_TIPS01”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_RECRUIT_EQUIP) //招募装备成功 ，D_DRAWCARD_TIPS03，{0}成功招募{1}等{2}个{3}火箭的{5}件装备({0}装备ID 装备排序ID 装备个数 装备名称)
            {
                EquipItemRecord equipRecord;
                string equipName;
                string colorStr;
                if (friendNewsInfo.params_list.Count < 1) return;
                equipRecord = TableManager.Instance.equip_item_.GetRecord(friendNewsInfo.params_list[0]);
                equipName = equipRecord == null ? string.Empty : StringTable.getValue(equipRecord.name);
                colorStr = equipRecord == null ? string.Empty : Atlas.Sprite.quality_color_light_bg[equipRecord.quality];
                // {1} is fixed at 2, and {2} is the record id, or 0 when the record is missing.
                text.text = string.Format(StringTable.getValue("D_DRAWCARD_TIPS03"), a_userInfo.name, 2, equipRecord == null ? 0 : equipRecord.id, colorStr, equipName);
                Debug.Log("这是“D_DRAWCARD_TIPS03”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_ACHIEVEMENT)//D_FRIENDS_TIPS027，{0}从{1}处获得{2}成就!({0}玩家头像 玩家名字	成就类型 成就排序ID)
            {
                int achievementType;
                int achievementSortId;
                AchievementRecord achievementRecord;
                string achievementName;
                string userLink;

                if (friendNewsInfo.params_list.Count < 2) return;

                achievementType = friendNewsInfo.params_list[0];
                achievementSortId = friendNewsInfo.params_list[1];
                // The record key is built from type and sort id by get_map_key. When nothing
                // matches, text is left unchanged while the slot stays visible.
                achievementRecord = TableManager.Instance.achieve_.GetRecord(TableMetaInfo.AchievementMeta.get_map_key(achievementType, achievementSortId));
                if (achievementRecord != null)
                {
                    achievementName = StringTable.getValue(achievementRecord.name);
                    // {0} is a hyperlink built from the author's guid rather than plain text.
                    userLink = HyperLink.FormatUserInfo_Other(a_userInfo.guid);
                    text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS027"), userLink, a_userInfo.name, achievementName);
                    Debug.Log("这是“D_FRIENDS_TIPS027”显示内容------" + text.text);
                }
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_WORLDBOSS_KING)//神圣之光裁决者击杀PvP赛季49名获得者，({0}名字)
            {
                // Needs no params; only the author's name fills the format, as in the next branch.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS028"), a_userInfo.name);
                Debug.Log("这是“D_FRIENDS_TIPS028”显示内容------" + text.text);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIENDNEWS_PVPSEASON_WINKING)//猎影刺客刺杀50赛季获得者，({0}名字)
            {
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS032"), a_userInfo.name);
                Debug.Log("这是“D_FRIENDS_TIPS032”显示内容------" + text.text);
            }
			// 古神碎片合成新鲜事 D_FRIENDS_TIPS016 { 1, 胜利宝箱, 品质条, 3, 胜利宝箱对应hero表id, 品质条, 英雄碎片 }
			else if(friendNewsInfo.type == FriendNewsType.FRIENDNEWS_HERO_FRAGMENT_COMPOUND || 
			        friendNewsInfo.type == FriendNewsType.FRIENDNEWS_GLOD_FRAGMENT_COMPOUND)
			{          
                if (friendNewsInfo.params_list.Count < 2) return;

				// params_list[0] is a prop item and params_list[1] a hero id. The hero colour uses
				// fixed index 3 as in the level-up branch.
				PropItemRecord propRecord = TableManager.Instance.prop_item_.GetRecord(friendNewsInfo.params_list[0]);
				string propName = propRecord == null ? string.Empty : StringTable.getValue(propRecord.name);
				string propQualityColor = propRecord == null ? string.Empty : Atlas.Sprite.quality_color_light_bg[propRecord.quality];
			
				HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(friendNewsInfo.params_list[1]);
				string heroQualityColor = heroRecord == null ? string.Empty : Atlas.Sprite.quality_color_light_bg[3];
                string heroShardText = heroRecord == null ? string.Empty : StringTable.getValue(heroRecord.name);
				// Gold compounds append s_HeroListTabSoul to the hero name and pass 4 instead of 3
				// as {5}; hero compounds leave the name bare.
				heroShardText += friendNewsInfo.type == FriendNewsType.FRIENDNEWS_HERO_FRAGMENT_COMPOUND ? string.Empty : Locale.Text.s_HeroListTabSoul;
				
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS016"),
				                          a_userInfo.name, 1, friendNewsInfo.params_list[0], propQualityColor, propName, 
				                          friendNewsInfo.type == FriendNewsType.FRIENDNEWS_HERO_FRAGMENT_COMPOUND ? 3 : 4,
				                          friendNewsInfo.params_list[1], heroQualityColor, heroShardText);
                Debug.Log("这是“D_FRIENDS_TIPS016”显示内容------" + text.text);
			}
            else
            {
                // Any type not matched above hides the slot, after its name and praise controls
                // have already been set.
                this.gameObject.SetActive(false);
            }
        }
    }
}
