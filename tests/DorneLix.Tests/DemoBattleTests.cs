using System;
using System.Linq;
using DorneLix.Evteno.Motion;
using DorneLix.Evteno.SceneDirectors;
using DorneLix.UI;
using DorneLix.UI.Battle;
using UnityEngine;
using Xunit;

namespace DorneLix.Tests
{
    /// <summary>
    /// The demo battle a new install plays at start-up (TestHarness.StartUp without the
    /// game's marker), on the shipped tables, prefabs, scene and battle data, to the login panel;
    /// touches through UICamera and the engine's touch input, as the start program gives them.
    /// </summary>
    [Collection("Engine")]
    public class DemoBattleTests
    {
        static readonly Type story = TestHarness.GameType("UI.NewStoryPanel");

        static bool Shown(Type panel)
        {
            return UIManager.Instance.IsPanelVisible(panel);
        }

        static void Tap(Type panel, string name)
        {
            Panel shown = UIManager.Instance.GetPanel(panel);
            UICamera.Click(shown.GetComponentsInChildren<Transform>().First(t => t.name == name).gameObject);
        }

        // A finger down on the screen, moved over the seconds given, then lifted.
        static void Drag(float x0, float y0, float x1, float y1, float seconds)
        {
            int frames = (int)(seconds * 30f);
            for (int i = 0; i <= frames; i++)
            {
                Input.SetTouches(new[] { new Touch { fingerId = 0, position = Vector2.Lerp(new Vector2(x0, y0), new Vector2(x1, y1), (float)i / frames), phase = i == 0 ? TouchPhase.Began : TouchPhase.Moved } });
                EngineLoop.RunFrame(1f / 30f);
            }
            Input.SetTouches(new[] { new Touch { fingerId = 0, position = new Vector2(x1, y1), phase = TouchPhase.Ended } });
            EngineLoop.RunFrame(1f / 30f);
            Input.SetTouches(new Touch[0]);
            EngineLoop.RunFrame(1f / 30f);
        }

        static void CloseStory()
        {
            for (int i = 0; i < 10 && Shown(story); i++)
            {
                Tap(story, "click_mask");
                TestHarness.RunUntil(() => false, 1);
            }
        }

        // The walk guide, the drags north to the skeleton and its story, the attack guide and the
        // skill taps that kill it, the walk on to the transport; the roll guide closes at the swipe,
        // the hero rolling; the last guide's skill tap finishes the dragon, the battle's end marks
        // the demo as played and opens the login panel.
        [Fact]
        public void DemoBattleFromStartUpToTheLoginPanel()
        {
            using (new StartUp(false))
            {
                Assert.True(TestHarness.RunUntil(() => Shown(typeof(GuideOperationPanel)), 90), "walk guide");
                TestHarness.RunUntil(() => false, 3.5f);
                Tap(typeof(GuideOperationPanel), "bg");
                for (int i = 0; i < 10 && !Shown(story); i++)
                {
                    Drag(200, 300, 200, 700, 1.5f);
                    TestHarness.RunUntil(() => Shown(story), 1.5f);
                }
                Assert.True(Shown(story), "skeleton story");
                CloseStory();
                Assert.True(TestHarness.RunUntil(() => Shown(typeof(GuideOperationPanel)), 10), "attack guide");
                TestHarness.RunUntil(() => false, 3.5f);
                Tap(typeof(GuideOperationPanel), "bg");
                for (int i = 0; i < 10 && !Shown(story); i++)
                {
                    Tap(typeof(BattlePanel), "anchor");
                    TestHarness.RunUntil(() => Shown(story), 3);
                }
                CloseStory();
                Drag(200, 300, 200, 700, 4);

                Assert.True(TestHarness.RunUntil(() => Shown(typeof(GuideAnimePanel)), 60), "roll guide");
                Drag(200, 300, 600, 300, 0.3f);
                Assert.False(Shown(typeof(GuideAnimePanel)));
                Assert.Equal(MotionType.Swipe, SceneGuide.player.motion.currentNode.motionType);

                Assert.True(TestHarness.RunUntil(() => Shown(typeof(GuideAnimePanel)), 60), "cast guide");
                TestHarness.RunUntil(() => false, 1);
                Tap(typeof(BattlePanel), "anchor");
                Assert.True(TestHarness.RunUntil(() => Shown(typeof(LoginPanel)), 8), "login panel");
                Assert.False(SDKManager.Instance.NeedDemoBattle());
            }
        }
    }
}
