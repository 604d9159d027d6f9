using DorneLix.Network;
using DorneLix.UI;
using UnityEngine;
using Xunit;
using static DorneLix.Tests.TestHarness;

namespace DorneLix.Tests
{
    public partial class SettingsAndProfileTests
    {
        // Area list: the login panel's zone button opens the zone list; a zone under maintenance
        // gets the game's notice and the list stays; another zone of the page becomes the login
        // panel's zone and the list closes.
        [Fact]
        public void ZoneListRefusesAZoneUnderMaintenanceAndChoosesAnother()
        {
            Boot();
            var zones = new proto.MSG_SC_PublicY();
            zones.part_list.Add(new proto.PartInfo { id = 1, name = "Local", recommend = true });
            zones.part_list.Add(new proto.PartInfo { id = 2, name = "Tideholm", status = proto.PartStatus.MAINTAIN });
            zones.part_list.Add(new proto.PartInfo { id = 3, name = "Brine Reach" });
            LoginPanel login = (LoginPanel)Open("LoginPanel");
            login.FreshZoneData(zones, null);
            Assert.Equal("Local", Field<UILabel>(login, "lb_zone_name").text);

            Tap(Field<GameObject>(login, "btn_choose_zone"));
            Panel list = ui.GetPanel(GameType("UI.LoginSelectAreaListPanel"));
            Assert.True(list.Show);
            Tap(Field<ContainerScrollView>(list, "script_container_list_zones").script_grid.transform.Find("9999").gameObject);
            Transform page = Field<ContainerScrollView>(list, "script_container_zones").script_grid.transform;
            Tap(page.Find("0001").gameObject);
            Assert.Equal(Text("D_SYSTEM_OTHER004"), Notice());
            Assert.True(list.Show);

            Tap(page.Find("0002").gameObject);
            Assert.False(list.Show);
            Assert.Equal("Brine Reach", Field<UILabel>(login, "lb_zone_name").text);
            Assert.Equal(3u, LoginManager.Instance.mCurrentPartInfo.id);
        }

        // Select-number: a material in the bag opens the number picker at the owned count, which
        // +1 can't pass; the confirmed number is used by the item's id.
        [Fact]
        public void SelectNumberStaysWithinTheOwnedCountAndUsesTheNumberChosen()
        {
            Boot();
            EnterRole("Roan");
            var nuggets = new proto.MSG_SC_ItemInfo { prop_version = 2, prop_grid_cnt = 100 };
            nuggets.prop_items.Add(new proto.PropItemInfo { grid_index = 9, prop_item_id = 303, overlap = 6 });
            dispatcher.Execute(nuggets);
            GameType("UI.UserBagPanel").GetMethod("PropItemUse").Invoke(null, new object[] { ItemManager.Instance.GetPropItem(9) });
            Frames(5);
            SelectNumPanel select = ui.GetPanel<SelectNumPanel>();
            Assert.True(select.Show);
            Assert.Equal("6", select.script_num.text);

            Tap(select.script_btn_add.gameObject);
            Assert.Equal("6", select.script_num.text);
            for (int i = 0; i < 3; i++)
                Tap(select.script_btn_minus.gameObject);
            Assert.Equal("3", select.script_num.text);
            Tap(select.script_btn_ok.gameObject);
            var sent = (proto.MSG_CS_PropItemOperByID)Connection.CacheMessage;
            Assert.Equal(new uint[] { 303 }, sent.ids);
            Assert.Equal(3u, sent.use_times);
            Assert.False(select.Show);
        }
    }

    /// <summary>
    /// Quit, from the start-up's login panel as the game has it (TestHarness.StartUp).
    /// </summary>
    [Collection("Engine")]
    public class ReturnToLoginTests
    {
        // Quit: the settings' return to login logs out; every panel closes and the start scene is
        // loaded again (where the start-up opens the login panel anew).
        [Fact]
        public void ReturnToLoginClosesThePanelsAndLoadsTheStartSceneAgain()
        {
            using (new StartUp())
            {
                Receive(new proto.MSG_SC_UserInfo { version = 1, name = "Roan", level = 5 });
                UIManager ui = UIManager.Instance;
                Panel settings = null;
                ui.StartCoroutine(ui.AsyncGetPanel(GameType("UI.NewSystemSettingsPanel"), p => { settings = p; p.Show = true; }));
                Frames(5);
                Assert.True(ui.GetPanel<LoginPanel>().Show);
                try
                {
                    UICamera.Click(Field<GameObject>(settings, "obj_return_login"));
                    for (int i = 0; i < 300 && Application.loadedLevelName != "start"; i++)
                        Frames(1);
                    Assert.True(LoginManager.Instance.IsLogOut);
                    Assert.False(settings.Show);
                    Assert.False(ui.GetPanel<LoginPanel>().Show);
                    Assert.Equal("start", Application.loadedLevelName);
                }
                finally
                {
                    LoginManager.Instance.IsLogOut = false;
                    Call(Game("UserManager"), "CleanUp");
                }
            }
        }
    }
}
