/*
 * These are shared test helpers. They clear the business tables, insert raw swipe and device-event
 * rows, click through modal windows, and look up controls by name. Every test shares one database
 * and the process-wide Application.OpenForms list. For that reason the assembly attribute below
 * turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ADODAL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Patrol.Tests
{
    static class Helpers
    {
        /// <summary>
        /// This is the data access object used for every raw SQL statement in these helpers.
        /// </summary>
        static readonly ADOFactory adoDal = new ADOFactory();

        //清空测试库中的业务数据和刷卡、事件记录（保留样例设备）
        public static void ResetDatabase()
        {
            // Each listed table is emptied with one statement. Tables not listed, such as the
            // sample devices, keep their rows.
            foreach (string table in new[] { "rResult", "rTask", "rRoutePoint", "rRoute", "rPatrolUser", "rCheckPoint", "rEventCard", "sCardLog", "sEventLog" })
            {
                adoDal.UpdateRecordset("delete from " + table);
            }
        }

        public static void Swipe(string card, int terminal, int door, int reader, DateTime time)
        {
            // The values bind positionally to @p0..@p4 in the order given.
            adoDal.UpdateRecordset("insert into sCardLog(CardNum,TerminalNum,DoorNum,ReaderIndex,SwipeTime)values(@p0,@p1,@p2,@p3,@p4)", card, terminal, door, reader, time);
        }

        public static void DeviceEvent(int terminal, int door, int reader, string type, DateTime time)
        {
            adoDal.UpdateRecordset("insert into sEventLog(TerminalNum,DoorNum,ReaderIndex,EventType,EventTime)values(@p0,@p1,@p2,@p3,@p4)", terminal, door, reader, type, time);
        }

        /// <summary>
        /// Runs act while a timer closes every modal window it opens (a screen or a message box),
        /// topmost first, and returns the captions of the windows it closed, in order.
        /// </summary>
        public static List<string> CloseDialogs(Action act)
        {
            List<string> closed = new List<string>();
            using (Timer timer = new Timer())
            {
                // Every 100 ms, at most one modal window is closed.
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // The loop walks from the most recently opened form backwards and stops at the
                    // first modal one. A message box over a screen is therefore closed before the
                    // screen itself.
                    for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                    {
                        Form f = Application.OpenForms[i];
                        if (f.Modal)
                        {
                            // The caption is recorded before Close, so the list keeps the closing
                            // order.
                            closed.Add(f.Text);
                            f.Close();
                            break;
                        }
                    }
                };
                timer.Start();
                // If act opens a window with ShowDialog, it blocks in a nested message loop. That
                // loop still delivers the timer's ticks, so act returns once every modal window is
                // closed.
                act();
            }
            return closed;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // The search covers nested child controls. If no control has that name, indexing [0]
            // throws, and a wrong-type match fails the cast.
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
