/*
 * These tests cover the personnel and route screens: entering data, refusals shown as message
 * boxes, and what the CLIB classes read back afterwards. The route test builds check points first
 * and saves a route's checked points. It then reopens the screen to confirm the checks were
 * reloaded. Finally it shows that deleting the route also removes a plan that used it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Patrol.CLIB;
using Xunit;

namespace Patrol.Tests
{
    public class PersonnelRouteTests
    {
        [Fact]
        public void PersonnelScreenAddsAGuardWithAHexCardAndRefusesAnEmptyName()
        {
            Helpers.ResetDatabase();
            using (Usermgr form = new Usermgr())
            {
                form.Show();
                ListView lvuser = Helpers.Find<ListView>(form, "lvuser");
                Button add = Helpers.Find<Button>(form, "bAddUser");
                // A name of only a space is refused with the caption 操作, even though the card is
                // valid.
                Helpers.Find<TextBox>(form, "txtName").Text = " ";
                Helpers.Find<TextBox>(form, "txtCard").Text = "1a2b";
                Assert.Equal(new[] { "操作" }, Helpers.CloseDialogs(add.PerformClick));
                Helpers.Find<TextBox>(form, "txtName").Text = "张三";
                Assert.Empty(Helpers.CloseDialogs(add.PerformClick));
                Assert.Single(lvuser.Items);
                // The hex entry 1a2b is stored and shown zero-padded and uppercase as 00001A2B.
                Assert.Equal("00001A2B", lvuser.Items[0].SubItems[1].Text);
                // The item's Tag holds the user's ID, which reloads the stored record.
                Assert.Equal("张三", new PatrolUser(lvuser.Items[0].Tag.ToString()).Name);
            }
            PatrolUser user = PatrolUser.PatrolUserList()[0];
            Assert.True(user.DelUser());
            Assert.Empty(PatrolUser.PatrolUserList());
        }

        [Fact]
        public void RouteScreenSavesThreeCheckPointsAndDeletingTheRouteDropsItsPlans()
        {
            Helpers.ResetDatabase();
            // Four points are created on terminal 40001, one per door. Their names run from 门1 to
            // 门4.
            foreach (int door in new[] { 1, 2, 3, 4 })
            {
                CLIB.CheckPoint cp = new CLIB.CheckPoint();
                cp.Name = "门" + door;
                cp.Terminal = 40001;
                cp.Door = door;
                Assert.True(cp.AddPoint());
            }
            using (Routemgr form = new Routemgr())
            {
                form.Show();
                // An empty route name is refused with a message box.
                Helpers.Find<TextBox>(form, "txtRouteName").Text = "";
                Assert.Equal(new[] { "操作" }, Helpers.CloseDialogs(Helpers.Find<Button>(form, "bAddRoute").PerformClick));
                Helpers.Find<TextBox>(form, "txtRouteName").Text = "一号线";
                Helpers.CloseDialogs(Helpers.Find<Button>(form, "bAddRoute").PerformClick);
                Helpers.Find<ListView>(form, "lvroute").Items[0].Selected = true;
                CheckedListBox points = Helpers.Find<CheckedListBox>(form, "clbPoint");
                points.SetItemChecked(0, true);
                points.SetItemChecked(2, true);
                points.SetItemChecked(3, true);
                // A successful save shows a single box captioned 提示.
                Assert.Equal(new[] { "提示" }, Helpers.CloseDialogs(Helpers.Find<Button>(form, "bSavePoint").PerformClick));
            }
            // A fresh form must reload the ticks from the database, not keep them from the
            // previous instance.
            using (Routemgr form = new Routemgr())
            {
                form.Show();
                Helpers.Find<ListView>(form, "lvroute").Items[0].Selected = true;
                Assert.Equal(new[] { 0, 2, 3 }, new List<int>(System.Linq.Enumerable.Cast<int>(Helpers.Find<CheckedListBox>(form, "clbPoint").CheckedIndices)));
            }
            Route route = Route.RouteList()[0];
            // Reloading by ID fills CheckPointList, which the list entry alone is not relied on to
            // carry.
            route = new Route(route.RouteId);
            Assert.Equal(new[] { "门1", "门3", "门4" }, route.CheckPointList.ConvertAll(cp => cp.Name));

            PatrolUser user = new PatrolUser();
            user.Name = "李四";
            user.CardNum = "00000001";
            user.AddUser();
            // The user is read back so the stored ID is available for the plan.
            user = PatrolUser.PatrolUserList()[0];
            Assert.True(new Task(user, route, "08:00", "10:00", new List<System.DayOfWeek> { System.DayOfWeek.Monday }).AddTask());
            Assert.True(route.DelRoute());
            Assert.Empty(Route.RouteList());
            // No plan of this user survives the route's deletion.
            Assert.Empty(Task.TaskList(user));
        }
    }
}
