using System;
using System.Collections.Generic;
using System.Reflection;
using DorneLix.Network;
using DorneLix.UI;
using UnityEngine;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    /// <summary>
    /// The events list's pages of their own (activities 11, 25-28, 36) on the shipped prefabs and
    /// tables: the wire's running state, the pay rows' id and the page states the pages test by
    /// their enum names.
    /// </summary>
    [Collection("Engine")]
    public class ActivityPageTests : IDisposable
    {
        readonly List<GameObject> roots = new List<GameObject>();
        readonly PlayerFolder folder = new PlayerFolder("activity-pages");
        readonly Dispatcher dispatcher = new Dispatcher();
        UIManager ui;

        static object Call(object o, string method, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(All))
                if (m.Name == method && m.GetParameters().Length == args.Length
                    && (args.Length == 0 || m.GetParameters()[0].ParameterType == args[0].GetType()))
                    return m.Invoke(o, args);
            throw new MissingMethodException(o.GetType().Name, method);
        }

        static object Users()
        {
            return GameType("UserManager").GetProperty("Instance").GetValue(null);
        }

        void Boot(params proto.ActivityInfo[] activities)
        {
            ui = TestHarness.BootPlayerFolder(folder, roots);
            Call(Users(), "CleanUp");
            ActivityManager.Instance.CleanUp();
            Connection.CacheMessage = null;
            dispatcher.Execute(new proto.MSG_SC_UserInfo { version = 1, name = "Arin", level = 5, energy = 60, gold = 1000, diamond = 100 });
            var info = new proto.MSG_SC_ActivityInfo { version = 1, full = true };
            info.infos.AddRange(activities);
            dispatcher.Execute(info);
        }

        public void Dispose()
        {
            TestHarness.CloseUI(roots);
            Call(Users(), "CleanUp");
            ActivityManager.Instance.CleanUp();
            TestHarness.DeletePlayerFolder(folder);
        }

        // Running (1 on the wire), with its counters.
        static proto.ActivityInfo Running(int id, params int[] counters)
        {
            var info = new proto.ActivityInfo { id = id, display = true, open = true, state = (proto.ActivityStateFlag)1 };
            info.counters.AddRange(counters);
            return info;
        }

        Panel Open(params object[] args)
        {
            Type type = GameType("UI.ActivityNormalPanel");
            ui.StartCoroutine(ui.AsyncGetPanel(type, p => Call(p, "Open", args)));
            Frames(20);
            Panel shown = ui.GetPanel(type);
            Assert.True(shown != null && shown.Show);
            return shown;
        }

        static Transform Page(Panel panel, int id)
        {
            return ((GameObject)Call(panel, "GetPage", id)).transform;
        }

        // A running charge or spend event is listed (ActivityAdapterCost: INUSE), the total
        // spending while a tier of its pay rows (PT_RMB) is unclaimed, and a reached tier's red point
        // (AS_OPEN) puts its tab first.
        [Fact]
        public void RunningChargeAndSpendEventsAreListed()
        {
            Boot(Running(25, 0, 0), Running(28, 20, 0));
            Panel panel = Open(table.ActivityDisplayType.UNLIMIT_ACTIVITY);
            Transform tabs = panel.transform.Find("script_container_tabs/grid");
            Assert.NotNull(tabs.Find("slot200000000025"));
            Assert.NotNull(tabs.Find("slot000000000028"));
        }

        // An invested gold mine's row claimable now shows its claim button, which collects it.
        [Fact]
        public void GoldMineRowClaimableNowIsCollected()
        {
            Boot(Running(36, 1, 1));
            Panel panel = Open(36);
            GameObject claim = Page(panel, 36).Find("container_scroll_view/grid/000/get_award_btn").gameObject;
            Assert.True(claim.activeInHierarchy);
            UICamera.Click(claim);
            var cmd = Assert.IsType<proto.MSG_CS_ActivityCommand>(Connection.CacheMessage);
            Assert.Equal(36, cmd.id);
            Assert.Equal(1, cmd.cmd.cmd_id);
            Assert.Equal(1L, cmd.cmd.cmd_params[0]);
        }

        // The energy gift is activity 11: its open window's full bowl takes the energy. The
        // window (00:00--23:59) ends a minute before midnight, so the server clock reads noon.
        [Fact]
        public void EnergyBowlIsTaken()
        {
            Boot(Running(11, 0));
            NetworkManager.Instance.ServerTime = DateTime.Today.AddHours(12);
            Panel panel = Open(11);
            GameObject bowl = Page(panel, 11).Find("script_bowl_full_go").gameObject;
            Assert.True(bowl.activeInHierarchy);
            UICamera.Click(bowl);
            Assert.Equal(11, Assert.IsType<proto.MSG_CS_ActivityCommand>(Connection.CacheMessage).id);
        }
    }
}
