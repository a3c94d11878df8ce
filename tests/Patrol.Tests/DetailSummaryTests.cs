using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Patrol.CLIB;
using Xunit;

namespace Patrol.Tests
{
    public class DetailSummaryTests
    {
        // A Monday.
        static readonly DateTime Day = new DateTime(2026, 12, 14);
        const string GuardCard = "0000ABCD";
        const string EventCardId = "00BC614E";

        /// <summary>
        /// A guard with a plan on Mondays from start to end, on a route of the checkpoints at
        /// reader index 0 of doors 1, 2 and 3 of terminal 40001, and an event card of type 门坏.
        /// </summary>
        private static void Setup(string start, string end)
        {
            Helpers.ResetDatabase();
            PatrolUser user = new PatrolUser();
            user.Name = "张三";
            user.CardNum = GuardCard;
            user.AddUser();
            Route route = new Route();
            route.RouteName = "一号线";
            route.AddRoute();
            route = Route.RouteList()[0];
            for (int door = 1; door <= 3; door++)
            {
                CLIB.CheckPoint cp = new CLIB.CheckPoint();
                cp.Name = "检查点" + door;
                cp.Terminal = 40001;
                cp.Door = door;
                cp.AddPoint();
            }
            route.CheckPointList = CLIB.CheckPoint.CheckPointList();
            route.SaveCheckPoints();
            new Task(PatrolUser.PatrolUserList()[0], route, start, end, new List<DayOfWeek> { DayOfWeek.Monday }).AddTask();
            CLIB.EventCard card = new CLIB.EventCard();
            card.CardId = EventCardId;
            card.CardType = "门坏";
            card.AddCard();
        }

        // Runs 查看明细 for date; returns the dialogs it showed and the status column.
        private static List<string> ViewDetail(Detail form, DateTime date, out List<string> status)
        {
            Helpers.Find<DateTimePicker>(form, "recordtime").Value = date;
            List<string> dialogs = Helpers.CloseDialogs(Helpers.Find<Button>(form, "bDetailView").PerformClick);
            status = new List<string>();
            foreach (ListViewItem item in Helpers.Find<PrintableListView>(form, "lvDetail").Items)
            {
                status.Add(item.SubItems[1].Text);
            }
            return dialogs;
        }

        [Fact]
        public void DetailJudgesTheDayAndSummaryListsTheSavedCounts()
        {
            Setup("08:00", "10:00");
            Helpers.Swipe(GuardCard, 40001, 1, 0, Day.AddHours(8.5));
            Helpers.Swipe(EventCardId, 40001, 2, 0, Day.AddHours(9));
            Helpers.DeviceEvent(40001, 3, 0, "门被强行打开", Day.AddHours(9.2));
            Helpers.Swipe(GuardCard, 40001, 2, 0, Day.AddHours(11));
            List<string> status;
            using (Detail form = new Detail())
            {
                form.Show();
                Assert.Empty(ViewDetail(form, Day, out status));
                Assert.Equal(new[] { "正常", "门坏", "门被强行打开" }, status);
                Assert.Equal(new[] { "提示" }, Helpers.CloseDialogs(Helpers.Find<Button>(form, "bAnalyze").PerformClick));
                // The second analysis asks before replacing; closing the question keeps the result.
                Assert.Equal(new[] { "提示" }, Helpers.CloseDialogs(Helpers.Find<Button>(form, "bAnalyze").PerformClick));

                Assert.Equal(new[] { "提示" }, ViewDetail(form, Day.AddDays(1), out status));
                Assert.Empty(status);
            }
            List<result> saved = result.Summary(Day, Day);
            Assert.Single(saved);
            Assert.Equal(new[] { "张三", "一号线", "1", "2", "0" }, new[] { saved[0].user.Name, saved[0].Route.RouteName, saved[0].Normal, saved[0].Exception, saved[0].Uncheck });

            using (Summary form = new Summary())
            {
                form.Show();
                DateTimePicker from = Helpers.Find<DateTimePicker>(form, "txtStartTime");
                DateTimePicker to = Helpers.Find<DateTimePicker>(form, "txtEndTime");
                PrintableListView list = Helpers.Find<PrintableListView>(form, "lvSummary");
                from.Value = Day;
                to.Value = Day;
                Helpers.Find<Button>(form, "bselect").PerformClick();
                Assert.Single(list.Items);
                Assert.Equal(saved[0].PatrolDate, list.Items[0].Text);
                from.Value = Day.AddDays(1);
                to.Value = Day.AddDays(7);
                Helpers.Find<Button>(form, "bselect").PerformClick();
                Assert.Empty(list.Items);
            }
        }

        [Fact]
        public void ExceptionCardComesBeforeDeviceEventBeforeNormalSwipe()
        {
            Setup("08:00", "10:00");
            Helpers.Swipe(GuardCard, 40001, 1, 0, Day.AddHours(8.5));
            Helpers.Swipe(GuardCard, 40001, 2, 0, Day.AddHours(8.6));
            Helpers.Swipe(GuardCard, 40001, 3, 0, Day.AddHours(8.7));
            Helpers.DeviceEvent(40001, 1, 0, "门未关", Day.AddHours(8.8));
            Helpers.DeviceEvent(40001, 2, 0, "门未关", Day.AddHours(8.8));
            Helpers.Swipe(EventCardId, 40001, 1, 0, Day.AddHours(9));
            List<string> status;
            using (Detail form = new Detail())
            {
                form.Show();
                ViewDetail(form, Day, out status);
            }
            Assert.Equal(new[] { "门坏", "门未关", "正常" }, status);
        }

        [Fact]
        public void ANightPlanEndsTheNextMorning()
        {
            Setup("22:00", "06:00");
            Helpers.Swipe(GuardCard, 40001, 1, 0, Day.AddHours(23));
            Helpers.Swipe(GuardCard, 40001, 2, 0, Day.AddHours(29));
            Helpers.Swipe(GuardCard, 40001, 3, 0, Day.AddHours(31));
            List<string> status;
            using (Detail form = new Detail())
            {
                form.Show();
                ViewDetail(form, Day, out status);
            }
            Assert.Equal(new[] { "正常", "正常", "未检查" }, status);
        }

        [Fact]
        public void AResultIsAddedOncePerGuardRouteAndDate()
        {
            Setup("08:00", "10:00");
            result ret = new result();
            ret.user = PatrolUser.PatrolUserList()[0];
            ret.Route = Route.RouteList()[0];
            ret.Normal = "3";
            ret.Exception = "0";
            ret.Uncheck = "0";
            ret.PatrolDate = Day.ToShortDateString();
            Assert.True(ret.AddResult());
            ret.Normal = "1";
            Assert.False(ret.AddResult());
            Assert.True(ret.DelResult());
            Assert.True(ret.AddResult());
            Assert.Equal("1", result.Summary(Day.AddDays(-1), Day)[0].Normal);
            Assert.Empty(result.Summary(Day.AddDays(1), Day.AddDays(2)));
        }
    }
}
