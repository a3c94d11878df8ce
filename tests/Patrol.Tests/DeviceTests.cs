/*
 * These tests drive the check-point and event-card screens through their controls, then read the
 * stored rows back through the CLIB classes. Each test starts with Helpers.ResetDatabase. Clicks
 * go through Helpers.CloseDialogs, which closes any modal window the click opens and returns the
 * window captions. An empty list therefore means no message appeared. The event-card screen is
 * opened modally by InDialog, and its assertions run inside the form's Shown handler. A failure
 * there is caught, the form is closed, and the exception is rethrown afterwards.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace Patrol.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void CheckPointScreenAddsRenamesAndRefusesARepeatedReader()
        {
            // Card and event tables are emptied, but the sample terminals stay, so the tree below
            // is filled from them.
            Helpers.ResetDatabase();
            using (CheckPoint form = new CheckPoint())
            {
                form.Show();
                TreeView tree = Helpers.Find<TreeView>(form, "TList");
                ListView lvcp = Helpers.Find<ListView>(form, "lvcp");
                Button add = Helpers.Find<Button>(form, "bAddPoint");
                Assert.Equal(new[] { "10001-一号楼", "40001-二号楼" }, new[] { tree.Nodes[0].Text, tree.Nodes[1].Text });
                Assert.Equal(4, tree.Nodes[1].Nodes.Count);

                // R2-B under terminal 10001 is reader index 3; R3-A under 40001 is index 2.
                tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[1];
                // An empty caption list means the reader was added without any message box.
                Assert.Empty(Helpers.CloseDialogs(add.PerformClick));
                tree.SelectedNode = tree.Nodes[1].Nodes[2].Nodes[0];
                Assert.Empty(Helpers.CloseDialogs(add.PerformClick));
                // An item's text is terminal:door:reader, then "_", then a default name. Its
                // suffix rises with each add: 0 for the first point, 1 for the second.
                Assert.Equal("10001:2:3_检查点0", lvcp.Items[0].Text);
                Assert.Equal("40001:3:2_检查点1", lvcp.Items[1].Text);

                // The screen itself finds the reader in its list, before the database refuses it.
                Assert.Equal(new[] { "错误" }, Helpers.CloseDialogs(add.PerformClick));
                // The count stays at 2, so the refused repeat added no row.
                Assert.Equal(2, lvcp.Items.Count);

                typeof(CheckPoint).GetMethod("lvcp_AfterLabelEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { lvcp, new LabelEditEventArgs(0, "西门岗") });
            }
            // The form is disposed by now, so this list comes straight from the database.
            List<CLIB.CheckPoint> points = CLIB.CheckPoint.CheckPointList();
            Assert.Equal("西门岗", points[0].Name);
            // Storing the same point a second time returns false at the CLIB level too.
            Assert.False(points[0].AddPoint());
            Assert.True(new CLIB.CheckPoint(points[1].ID).DelPoint());
            Assert.Single(CLIB.CheckPoint.CheckPointList());
        }

        /// <summary>
        /// Sets the event type, the entry mode and the card text, then clicks add and returns the
        /// captions of any message boxes. Mode 0 reads the card as decimal and mode 1 as hex. For
        /// example, decimal 12345678 is stored as 00BC614E, and hex 1a2b is stored as 00001A2B.
        /// </summary>
        private static List<string> AddCard(Form form, string type, int cardtype, string card)
        {
            Helpers.Find<ComboBox>(form, "eventtype").Text = type;
            Helpers.Find<ComboBox>(form, "cardtype").SelectedIndex = cardtype;
            Helpers.Find<TextBox>(form, "CardID").Text = card;
            return Helpers.CloseDialogs(Helpers.Find<Button>(form, "bAddCard").PerformClick);
        }

        /// <summary>
        /// Opens form as the main window does (ShowDialog), runs act once it is shown, closes it and
        /// rethrows what act threw.
        /// </summary>
        private static void InDialog(Form form, Action act)
        {
            // An exception thrown inside the Shown handler would surface from the message loop, so
            // it is kept here instead.
            Exception error = null;
            form.Shown += delegate
            {
                try { act(); }
                catch (Exception ex) { error = ex; }
                // Close runs even when act failed; otherwise ShowDialog would never return.
                form.Close();
            };
            form.ShowDialog();
            if (error != null)
            {
                // Capture(...).Throw() keeps the original stack trace, so an xunit assertion
                // failure is reported as it was raised.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        [Fact]
        public void EventCardScreenStoresHexCardsGroupedByType()
        {
            // As Program.Main does; Mono lays out lvcard's groups only with visual styles on.
            Application.EnableVisualStyles();
            Helpers.ResetDatabase();
            // Two cards are seeded directly, so the form opens with the groups 门坏 and 巡查异常 already
            // present.
            new CLIB.EventCard { CardId = "00000ABC", CardType = "门坏" }.AddCard();
            new CLIB.EventCard { CardId = "DEADBEEF", CardType = "巡查异常" }.AddCard();
            using (EventCard form = new EventCard())
            {
                ListView lvcard = Helpers.Find<ListView>(form, "lvcard");
                InDialog(form, delegate
                {
                    Assert.Empty(AddCard(form, "门坏", 0, "12345678"));
                    Assert.Empty(AddCard(form, "火警", 1, "1a2b"));
                    // Each card type gets one group. 门坏 now holds the seeded card and the decimal
                    // one.
                    Assert.Equal(new[] { "巡查异常", "火警", "门坏" }, new[] { lvcard.Groups[0].Header, lvcard.Groups[1].Header, lvcard.Groups[2].Header });
                    Assert.Equal("00001A2B", lvcard.Groups[1].Items[0].Text);
                    // Cards are shown as eight uppercase hex digits padded with zeros: 0xABC
                    // becomes 00000ABC.
                    Assert.Equal(new[] { "00000ABC", "00BC614E" }, new[] { lvcard.Groups[2].Items[0].Text, lvcard.Groups[2].Items[1].Text });

                    // Not decimal, not hex, and the same card again in the other entry mode.
                    Assert.Equal(new[] { "操作" }, AddCard(form, "门坏", 0, "12a"));
                    Assert.Equal(new[] { "操作" }, AddCard(form, "门坏", 1, "12G"));
                    // "bc614e" in hex mode is the card stored as 00BC614E, so it is refused even
                    // under a different type.
                    Assert.Equal(new[] { "操作" }, AddCard(form, "锁坏", 1, "bc614e"));
                    // Four items remain: two seeded and two added. None of the three refused
                    // entries was stored.
                    Assert.Equal(4, lvcard.Items.Count);
                });
            }
            // The duplicate attempt left the first stored type in place.
            Assert.Equal("门坏", new CLIB.EventCard("00BC614E").CardType);
            // Deleting the only 火警 card empties that group, so the reopened form below shows 2
            // groups and 3 items.
            Assert.True(new CLIB.EventCard("00001A2B").DelCard());
            using (EventCard form = new EventCard())
            {
                ListView lvcard = Helpers.Find<ListView>(form, "lvcard");
                InDialog(form, delegate
                {
                    Assert.Equal(2, lvcard.Groups.Count);
                    Assert.Equal(3, lvcard.Items.Count);
                });
            }
        }
    }
}
