using DorneLix.Network;
using DorneLix.UI;
using UnityEngine;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    public partial class SettingsAndProfileTests
    {
        // The guide's notice dialogue, as a stage guide plays it (ActiveSkillGuide's two pages):
        // a tap while a page stays is ignored, a tap after it shows the next page, a tap after the
        // last closes the dialogue; the notice frame then shows its text until it is closed.
        [Fact]
        public void GuideNoticeShowsItsPagesATapAtATimeAndTheFrameUntilClosed()
        {
            Boot();
            var args = new GuideNoticeDialogue.Args { contents = new[] {
                new GuideNoticeDialogue.Content { text = "D_GUIDE_SKILL_1", stay = 1 },
                new GuideNoticeDialogue.Content { text = "D_GUIDE_SKILL_2", stay = 1 } } };
            ui.StartCoroutine(GuideNoticeDialogue.Play(args));
            Frames(5);
            GuideNoticeDialogue dialogue = ui.GetPanel<GuideNoticeDialogue>();
            Assert.Equal("Your hero has learnt a skill! Its button is on the right.", dialogue.label.text);
            Tap(dialogue.background);
            Frames(20);
            Assert.Equal(Text("D_GUIDE_SKILL_1"), dialogue.label.text);
            Tap(dialogue.background);
            Frames(25);
            Assert.Equal("Tap the skill button to strike the enemy.", dialogue.label.text);
            Frames(20);
            Tap(dialogue.background);
            Frames(25);
            Assert.False(dialogue.Show);

            GuideNoticeFrame.Open("D_GUIDE_SKILL_3");
            Frames(30);
            GuideNoticeFrame frame = ui.GetPanel<GuideNoticeFrame>();
            Assert.Equal("While it casts a skill, your hero takes no harm.", frame.label.text);
            Frames(30);
            Assert.True(frame.Show);
            GuideNoticeFrame.Close();
            Frames(25);
            Assert.False(frame.Show);
        }

        // The notice frame closed and opened again before its fade-out ends (one guide's notice
        // after another's) fades back in with the new text and stays until it is closed.
        [Fact]
        public void GuideNoticeFrameOpenedAgainDuringItsFadeOutStaysWithTheNewText()
        {
            Boot();
            GuideNoticeFrame.Open("D_GUIDE_SKILL_3");
            Frames(30);
            GuideNoticeFrame frame = ui.GetPanel<GuideNoticeFrame>();
            GuideNoticeFrame.Close();
            Frames(5);
            GuideNoticeFrame.Open("D_GUIDE_SKILL_1");
            Frames(60);
            Assert.True(frame.Show);
            Assert.Equal(1f, frame.PanelObj.alpha);
            Assert.Equal(Text("D_GUIDE_SKILL_1"), frame.label.text);
        }

        // Success tips: learning Iron Wall (type 0, index 0) on its learn panel sends the learning;
        // the server's level-up result (EC_LINEUP_SKILL_LEVEL_UP, the handler's kActiveSkillFail)
        // plays the success tips with the skill's upgrade effect, which close by themselves.
        [Fact]
        public void LearningALineUpSkillPlaysTheSuccessTipsWhichCloseByThemselves()
        {
            Boot();
            EnterRole("Roan");
            var lineup = new proto.MSG_SC_LineUpInfo { version = 1 };
            lineup.lineup_infos.Add(new proto.LineUpInfo { lineup_index = 0 });
            lineup.lineup_infos[0].heros.Add(new proto.LineUpPosInfo { hero_index = 0 });
            lineup.default_linup_indexs.Add(0);
            dispatcher.Execute(lineup);
            var skills = new proto.MSG_SC_LineUpSkillInfo { version = 1 };
            skills.skills.Add(new proto.LineUpSkillInfo { type_index = 0, skill_index = 0, level = 0 });
            dispatcher.Execute(skills);
            var crystals = new proto.MSG_SC_ItemInfo { prop_version = 2, prop_grid_cnt = 100 };
            crystals.prop_items.Add(new proto.PropItemInfo { grid_index = 5, prop_item_id = 302, overlap = 4 });
            dispatcher.Execute(crystals);
            var skill = new SkillAdapter { info = skills.skills[0],
                skill_record = TableManager.Instance.line_up_skill_.GetRecord(DorneLix.TableMetaInfo.LineupSkillMeta.get_map_key(0, 0)) };
            LineUpSkillLearnPanel learn = null;
            ui.StartCoroutine(ui.AsyncGetPanel<LineUpSkillLearnPanel>(p => { learn = (LineUpSkillLearnPanel)p; learn.Open(skill); }));
            Frames(5);
            Tap(learn.learnBtn);
            var sent = (proto.MSG_CS_LineUpSkillLevelUp)Connection.CacheMessage;
            Assert.Equal(0, sent.skill_type);
            Assert.Equal(0, sent.skill_index);

            dispatcher.Execute(new proto.MSG_SC_LineUpSkillLevelUp { ret = proto.ErrorCode.EC_LINEUP_SKILL_LEVEL_UP });
            Frames(5);
            SuccessTips tips = ui.GetPanel<SuccessTips>();
            Assert.True(tips.Show);
            Assert.Equal("skills_upgrading", tips.sp_effect.spriteName);
            Frames(30);
            Assert.False(tips.Show);
        }

        // Main tips: the ranking's button (row 23, open at level 5, shown while locked) tapped by
        // a role below that level (as the stand-in's account rank01 makes it) gives the game's
        // notice and opens the locked function's tips: its name, opening level and rewards.
        [Fact]
        public void RankingBelowItsLevelShowsTheNoticeAndTheMainTips()
        {
            Boot();
            EnterRole("Rhea");
            GameObject go = new GameObject("MainPanel");
            go.SetActive(false);
            roots.Add(go);
            go.AddComponent<UIPanel>();
            Call(go.AddComponent(GameType("UI.MainPanel")), "OnRankClick", go);
            Frames(5);
            Assert.Equal("Opens at level 5.", Notice());
            MainTipsPanel tips = ui.GetPanel<MainTipsPanel>();
            Assert.True(tips.Show);
            Assert.Equal("Ranking", tips.function_name.text);
            Assert.Equal("Opens at level 5.", tips.Function_open_level.text);
            Assert.Equal(Text("D_FUNC_AWARD_23"), tips.Award_details.text);
        }
    }
}
