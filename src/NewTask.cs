/*
 * Lets the user create or edit a guard's patrol plan: a route, a start and end time, and weekdays.
 * On load it lists every route and, for an existing plan, shows that plan's values. On save it
 * checks that a route and a day are chosen and builds a Task. It calls AddTask or UpdateTask
 * depending on whether a plan id was given, and closes with OK only when that call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Patrol.CLIB;

namespace Patrol
{
    public partial class NewTask : Form
    {
        //巡更员ID
        private string pid;
        //修改时的计划ID，新增时为null
        private string taskid;
        /// <summary>
        /// Entries line up by index with the routelist items.
        /// </summary>
        List<Route> routes;

        public NewTask(string pid)
        {
            InitializeComponent();
            this.pid = pid;
        }

        public NewTask(string pid, string taskid) : this(pid)
        {
            this.taskid = taskid;
        }

        private void NewTask_Load(object sender, EventArgs e)
        {
            routes = Route.RouteList();
            foreach (Route route in routes)
            {
                routelist.Items.Add(route.RouteName);
            }
            if (taskid == null)
                return;
            Task tk = new Task(taskid);
            // If the plan's route is no longer listed, FindIndex gives -1, which leaves no route
            // selected, and saving then asks for one.
            routelist.SelectedIndex = routes.FindIndex(delegate(Route r) { return r.RouteId == tk.Route.RouteId; });
            starttime.Value = Convert.ToDateTime(tk.StartTime);
            endtime.Value = Convert.ToDateTime(tk.EndTime);
            // workday items are in DayOfWeek order, Sunday first.
            foreach (DayOfWeek day in tk.Workday)
            {
                workday.SetItemChecked((int)day, true);
            }
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (routelist.SelectedIndex == -1)
            {
                MessageBox.Show("请选择线路！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                routelist.Focus();
                return;
            }
            // Task.AddTask and UpdateTask need at least one weekday.
            if (workday.CheckedIndices.Count == 0)
            {
                MessageBox.Show("请选择工作日！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                workday.Focus();
                return;
            }
            List<DayOfWeek> days = new List<DayOfWeek>();
            foreach (int i in workday.CheckedIndices)
            {
                // CheckedIndices come in ascending order, so checking 星期一 and 星期三 gives indices 1
                // and 3, which are Monday and Wednesday.
                days.Add((DayOfWeek)i);
            }
            // Times are passed as HH:mm text, so the date part of the pickers is dropped.
            Task tk = new Task(new PatrolUser(pid), routes[routelist.SelectedIndex], starttime.Value.ToString("HH:mm"), endtime.Value.ToString("HH:mm"), days);
            tk.ID = taskid;
            if (taskid == null ? tk.AddTask() : tk.UpdateTask())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The dialog stays open so the user can try again or cancel.
                MessageBox.Show("巡更计划保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
