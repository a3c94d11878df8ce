/*
 * Lets the user pick a patrol user, one of that user's tasks (shown by route name) and a date,
 * then builds a per-checkpoint status list for that task's time window and can save counts of
 * those statuses as a result. Load fills the user box, and its first selection fills the route
 * box. The detail button fills the list and is the only place that enables analysis and the
 * print/export menu. Any change of user, route or date disables them again. Analysis reads back
 * the status stored in each row's Tag instead of querying again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Patrol.CLIB;

namespace Patrol
{
    public partial class Detail : Form
    {
        /// <summary>
        /// Users in the same order as the PatrolUser combo items, so a combo index is also an index
        /// into this list.
        /// </summary>
        List<Patrol.CLIB.PatrolUser> userlist;
        /// <summary>
        /// Tasks of the selected user in the same order as the routelist items; replaced each time
        /// the user selection changes.
        /// </summary>
        List<Patrol.CLIB.Task> tasklist;
        public Detail()
        {
            InitializeComponent();
        }

        private void Detail_Load(object sender, EventArgs e)
        {
            PatrolUserList();
        }

        private void PatrolUserList()
        {
            userlist=Patrol.CLIB.PatrolUser.PatrolUserList();
            foreach(PatrolUser u in userlist)
            {
                PatrolUser.Items.Add(u.Name);
            }
            // Setting index 0 raises SelectedIndexChanged, which loads the first user's routes;
            // with no users both boxes stay empty.
            if (PatrolUser.Items.Count > 0)
                PatrolUser.SelectedIndex = 0;
    
        }

        private void PatrolUser_SelectedIndexChanged(object sender, EventArgs e)
        {
           // Cleared first so route items keep matching the new tasklist by index.
           routelist.Items.Clear();
           tasklist = Patrol.CLIB.Task.TaskList(userlist[PatrolUser.SelectedIndex]);
           foreach(Patrol.CLIB.Task t in tasklist)
           {
                routelist.Items.Add(t.Route.RouteName);
           }
           if (routelist.Items.Count > 0)
               routelist.SelectedIndex = 0;
           // Any list already shown belongs to the old selection, so analysis and printing wait
           // for a new query.
           bAnalyze.Enabled = false;
           printmenu.Enabled = false;
            
        }

        private void bDetailView_Click(object sender, EventArgs e)
        {
            // The list is cleared before the check, so with no route selected the click only
            // empties it.
            lvDetail.Items.Clear();
            if (routelist.SelectedIndex == -1)
                return;
            //查询巡更明细
            Task tk = tasklist[routelist.SelectedIndex];
            string strdate = recordtime.Text;
            // Each bound joins the picker's short-date text with a task time; e.g. a task from
            // 22:00 to 06:00 gives start 22:00 on the chosen date and an earlier end, so end moves
            // to 06:00 the next day.
            DateTime start = Convert.ToDateTime(strdate + " " + tk.StartTime);
            DateTime end = Convert.ToDateTime(strdate + " " + tk.EndTime);
            if (start > end)
                end = end.AddDays(1);
            int iwork = 0;
            // Only the start's weekday is compared; iwork counts its matches in Workday and stays
            // zero when that day is absent.
            foreach (DayOfWeek day in tk.Workday)
            {
                if (day == start.DayOfWeek)
                    iwork++;
            }
            if (iwork == 0)
            {
                MessageBox.Show("不是工作日！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<CLIB.CheckPoint> checkpointlist = tk.Route.CheckPointList;
            List<record> records = record.Detail(tk.PatrolUser, tk.Route, start, end);
            // Exception records and temporary events are queried by time window only, not by user
            // or route; they are tied to this route below by checkpoint ID.
            List<record> exception = record.Exception(start, end);//异常记录
            List<TempEvent> eventlist = TempEvent.EventList(start,end);

            // Each checkpoint yields one row: the first matching exception record wins, else the
            // first temporary event, else the first normal record, else the row is marked
            // unchecked. Tag keeps that status for bAnalyze.
            foreach (CLIB.CheckPoint cp in checkpointlist)
            {
                ListViewItem item = new ListViewItem();
                item.Text = cp.Terminal + ":" + cp.Door + ":"+cp.Reader+"_"+cp.Name;
                record rec=exception.Find(delegate(record temp)
                    {
                        return temp.checkpoint.ID == cp.ID;
                    }); 
                if (rec != null)
                {
                    // For exception rows the status column shows the card type looked up from the
                    // record's card ID.
                    CLIB.EventCard ec = new CLIB.EventCard(rec.CardID);
                    item.SubItems.Add(ec.CardType);
                    item.SubItems.Add(rec.sDateTime);
                    item.Tag = "异常";
                    
                }
                else
                {
                    TempEvent ev=eventlist.Find(delegate(TempEvent te)
                        {
                            return te.CheckPoint.ID == cp.ID;
                        });
                    if (ev != null)
                    {
                        item.SubItems.Add(ev.EventType);
                        item.SubItems.Add(ev.EventTime.ToString("yyyy-MM-dd HH:mm:ss"));
                        item.Tag = "特殊";
                    }
                    else
                    {
                        record rec2 = records.Find(delegate(record temp)
                        {
                            return temp.checkpoint.ID == cp.ID;
                        });
                        if (rec2 != null)
                        {
                            item.SubItems.Add("正常");
                            item.SubItems.Add(rec2.sDateTime);
                            item.Tag = "正常";
                        }
                        else
                        {
                            item.SubItems.Add("未检查");
                            item.SubItems.Add("");
                            item.Tag = "未检查";
                        }
                    }
                }
                lvDetail.Items.Add(item);
            }

            // Title is the heading for the list's print output; the newline separates the heading
            // from the selection details.
            lvDetail.Title = "巡更明细\n巡更员:" + PatrolUser.Text + " 线路:" + routelist.Text + " 时间:" + recordtime.Text;
            bAnalyze.Enabled = true;
            printmenu.Enabled = true;
        }

        private void bAnalyze_Click(object sender, EventArgs e)
        {
            // An empty list gives nothing to count, whether no query was run or the route has no
            // checkpoints.
            if (lvDetail.Items.Count == 0)
            {
                MessageBox.Show("请先查看明细，然后进行分析！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int inormal = 0;
            int iexception = 0;
            int iuncheck = 0;
            // Any Tag other than normal or unchecked, so both exception and special rows, counts
            // as exception; e.g. tags normal, special, unchecked, exception give 1 normal, 2
            // exception, 1 unchecked.
            foreach (ListViewItem item in lvDetail.Items)
            {
                if (item.Tag.ToString() == "正常")
                {
                    inormal++;
                }
                else if(item.Tag.ToString()=="未检查")
                {
                    iuncheck++;
                }
                else
                {
                      iexception++;
                }

            }

            // The result is tied to the current user, route and date text; these match the listed
            // rows because changing any of them disables this button until the list is rebuilt.
            CLIB.result ret = new Patrol.CLIB.result();
            ret.user = userlist[PatrolUser.SelectedIndex];
            ret.Route = tasklist[routelist.SelectedIndex].Route;
            ret.Normal = inormal.ToString();
            ret.Exception = iexception.ToString();
            ret.Uncheck = iuncheck.ToString();
            ret.PatrolDate =recordtime.Text;
            if (ret.AddResult())
            {
                
                MessageBox.Show("分析已完成，结果请在“巡更汇总”功能中查看！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // A false AddResult is taken to mean a result is already stored; on Yes it is
                // deleted and added again, and a second failure is reported as a save error. On No
                // nothing changes.
                DialogResult dr = MessageBox.Show("已进行明细分析，需要重新进行分析吗？(原有结果将被删除)","提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    ret.DelResult();
                    if (ret.AddResult())
                    {
                        
                        MessageBox.Show("分析已完成，结果请在“巡更汇总”功能中查看！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("分析结果保存失败，请确认数据记录是否正常！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void routelist_SelectedIndexChanged(object sender, EventArgs e)
        {
            bAnalyze.Enabled = false;
            
            printmenu.Enabled = false;
        }

        private void recordtime_ValueChanged(object sender, EventArgs e)
        {
            bAnalyze.Enabled = false;
            
            printmenu.Enabled = false;
        }

        private void pagesetup_Click(object sender, EventArgs e)
        {
            // These menu handlers pass straight to the list's page setup, print, preview and Excel
            // export, which use the Title set after a query.
            lvDetail.PageSetup();
        }

        private void print_Click(object sender, EventArgs e)
        {
            lvDetail.Print();
        }

        private void preview_Click(object sender, EventArgs e)
        {
            lvDetail.PrintPreview();
        }

        private void export_Click(object sender, EventArgs e)
        {
            lvDetail.ExportToExcel();
        }


    }
}
