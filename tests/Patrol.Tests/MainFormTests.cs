/*
 * These tests check that the main window loads its images and that each button opens the expected
 * screen. Opening is detected through the window caption that Helpers.CloseDialogs returns. A
 * second test calls the protected mouse handlers by reflection. It checks that hovering changes a
 * button's colour and that leaving restores it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Patrol.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void EachButtonOpensItsScreen()
        {
            Helpers.ResetDatabase();
            using (mainForm form = new mainForm())
            {
                Assert.NotNull(form.BackgroundImage);
                Assert.NotNull(Helpers.Find<Button>(form, "btnPatrolUser").Image);
                Assert.NotNull(Helpers.Find<Button>(form, "btnTask").Image);
                form.Show();
                // Each row pairs a button name with the caption of the screen it should open.
                // btnDevice and btnPos both lead to the same caption.
                string[,] expected = {
                    { "btnPatrolEquipment", "事件卡管理" }, { "btnDevice", "检查点管理" }, { "btnPos", "检查点管理" },
                    { "btnPatrolUser", "巡更人员管理" }, { "btnRoute", "巡更路线管理" }, { "btnTask", "巡更计划" },
                    { "btnPatrolRecord", "巡更明细" }, { "btnReportForms", "巡更汇总" } };
                for (int i = 0; i < expected.GetLength(0); i++)
                {
                    Button btn = Helpers.Find<Button>(form, expected[i, 0]);
                    // Exactly one modal window, with the expected caption, must open and be
                    // closed.
                    List<string> opened = Helpers.CloseDialogs(btn.PerformClick);
                    Assert.Equal(new[] { expected[i, 1] }, opened);
                }
            }
        }

        [Fact]
        public void HoverHighlightsAndLeaveRestores()
        {
            using (mainForm form = new mainForm())
            {
                Button btn = Helpers.Find<Button>(form, "btnRoute");
                Color before = btn.BackColor;
                // OnMouseMove is protected on Control, so it is reached through reflection. The
                // event is at (5,5) with no button pressed.
                typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(btn, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0) });
                Assert.NotEqual(before, btn.BackColor);
                typeof(Control).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(btn, new object[] { System.EventArgs.Empty });
                // The colour saved before the hover must come back exactly.
                Assert.Equal(before, btn.BackColor);
            }
        }
    }
}
