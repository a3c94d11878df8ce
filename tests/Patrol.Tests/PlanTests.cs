/*
 * These tests cover the plan dialog. They fill in its route, start and end times and weekdays
 * through the controls, click save, and read the stored plans back with Task.TaskList. Opening the
 * dialog with a plan ID edits that plan in place instead of adding a new one. A save with no
 * route, or a route but no weekday, is refused with a message box and the dialog result is left
 * unset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Patrol.CLIB;
using Xunit;

namespace Patrol.Tests
{
    public class PlanTests
    {
        /// <summary>
        /// Weekday item i is ticked when (DayOfWeek)i is in days, so item 0 is Sunday and item 1 is
        /// Monday. Monday and Wednesday therefore tick items 1 and 3.
        /// </summary>
        private static void Save(NewTask dialog, int route, string start, string end, params DayOfWeek[] days)
        {
            dialog.Show();
            Helpers.Find<ComboBox>(dialog, "routelist").SelectedIndex = route;
            Helpers.Find<DateTimePicker>(dialog, "starttime").Value = Convert.ToDateTime(start);
            Helpers.Find<DateTimePicker>(dialog, "endtime").Value = Convert.ToDateTime(end);
            CheckedListBox workday = Helpers.Find<CheckedListBox>(dialog, "workday");
            for (int i = 0; i < 7; i++)
            {
                workday.SetItemChecked(i, Array.IndexOf(days, (DayOfWeek)i) >= 0);
            }
            // A good save shows no message box and sets DialogResult to OK.
            Assert.Empty(Helpers.CloseDialogs(Helpers.Find<Button>(dialog, "bSave").PerformClick));
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
        }

        [Fact]
        public void NewTaskDialogAddsAndChangesAPlan()
        {
            Helpers.ResetDatabase();
            PatrolUser user = new PatrolUser();
            user.Name = "张三";
            user.CardNum = "0000ABCD";
            user.AddUser();
            // The user is read back to get the ID the dialog needs.
            string pid = PatrolUser.PatrolUserList()[0].ID;
            foreach (string name in new[] { "一号线", "二号线" })
            {
                Route r = new Route();
                r.RouteName = name;
                r.AddRoute();
            }

            // Route index 0 is the first route added, 一号线.
            Save(new NewTask(pid), 0, "08:00", "10:00", DayOfWeek.Monday, DayOfWeek.Wednesday);
            List<Task> tasks = Task.TaskList(new PatrolUser(pid));
            Assert.Single(tasks);
            Assert.Equal(new object[] { "一号线", "08:00", "10:00" }, new object[] { tasks[0].Route.RouteName, tasks[0].StartTime, tasks[0].EndTime });
            Assert.Equal(new List<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Wednesday }, tasks[0].Workday);

            using (NewTask edit = new NewTask(pid, tasks[0].ID))
            {
                edit.Show();
                Assert.Equal(0, Helpers.Find<ComboBox>(edit, "routelist").SelectedIndex);
                Assert.Equal(new[] { 1, 3 }, new List<int>(System.Linq.Enumerable.Cast<int>(Helpers.Find<CheckedListBox>(edit, "workday").CheckedIndices)));
                // The route changes to index 1 and the weekday to Friday only.
                Save(edit, 1, "08:00", "10:00", DayOfWeek.Friday);
            }
            tasks = Task.TaskList(new PatrolUser(pid));
            // The edit replaced the plan; it did not add a second one.
            Assert.Single(tasks);
            Assert.Equal("二号线", tasks[0].Route.RouteName);
            Assert.Equal(new List<DayOfWeek> { DayOfWeek.Friday }, tasks[0].Workday);
        }

        [Fact]
        public void NewTaskDialogRefusesNoRouteOrNoWeekday()
        {
            Helpers.ResetDatabase();
            Route r = new Route();
            r.RouteName = "一号线";
            r.AddRoute();
            using (NewTask dialog = new NewTask("1"))
            {
                dialog.Show();
                Button save = Helpers.Find<Button>(dialog, "bSave");
                // With no route selected, the save is refused.
                Assert.Equal(new[] { "操作" }, Helpers.CloseDialogs(save.PerformClick));
                Helpers.Find<ComboBox>(dialog, "routelist").SelectedIndex = 0;
                // With a route but no weekday ticked, the save is still refused.
                Assert.Equal(new[] { "操作" }, Helpers.CloseDialogs(save.PerformClick));
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
            }
        }
    }
}
