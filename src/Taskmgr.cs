/*
 * Shows each patrol user's scheduled tasks and lets the operator add, edit or delete them. On
 * load, PatrolUserList fills the left list. Picking a user fills the right details list from
 * Task.TaskList. Add and edit open the NewTask dialog with the user ID, plus the task ID for
 * edits, and rebuild the user list when it returns OK. Delete removes tasks and their rows
 * directly, without reloading either list.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Patrol.CLIB;

#endregion

namespace Patrol
{
    public partial class Taskmgr : Form
    {
        public Taskmgr()
        {
            InitializeComponent();
        }

        private void bAddTask_Click(object sender, EventArgs e)
        {
            if (this.lvuser.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择一个需要添加计划的巡更员！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.lvuser.Focus();
                return;
            }
            // The Tag holds the user ID set in PatrolUserList. MultiSelect is off, so index 0 is
            // the only selected item.
            string pid = this.lvuser.SelectedItems[0].Tag.ToString();
            // Passing only the user ID opens the dialog for a new task; the edit handler also
            // passes a task ID.
            NewTask ntask = new NewTask(pid);
            DialogResult result=  ntask.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Rebuilding clears every item in the user list, so the current selection is
                // dropped.
                this.PatrolUserList();
            }
           
        }

        private void Taskmgr_Load(object sender, EventArgs e)
        {
            this.PatrolUserList();
        }

       

        private void PatrolUserList()
        {
            this.lvuser.Items.Clear();
            List<PatrolUser> puserList = PatrolUser.PatrolUserList();
             ListViewItem lvi;
            foreach (var item in puserList)
            {
                lvi = new ListViewItem();
                lvi.Text = item.Name;
                // The ID is kept in the Tag so the handlers can get it back from the selected
                // item.
                lvi.Tag = item.ID;
                this.lvuser.Items.Add(lvi);
            }
        }

        private void lvuser_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lvtask.Items.Clear();
            // This event also fires when the selection goes away, which leaves the task list
            // empty.
            if (this.lvuser.SelectedItems.Count == 0) return;
            string pid = this.lvuser.SelectedItems[0].Tag.ToString();
            List<Task> tasklist = Task.TaskList(new PatrolUser(pid));
            ListViewItem lvi;
            String wd;
            foreach (var item in tasklist)
            {
                lvi = new ListViewItem();
                lvi.Text = item.Route.RouteName;
                // The task ID in the Tag is what the edit and delete handlers read.
                lvi.Tag = item.ID;
                lvi.SubItems.Add(item.StartTime);
                lvi.SubItems.Add(item.EndTime);
                wd = "";
                foreach (var d in item.Workday)
                {
                    // Each workday is given its day name in the current culture and a comma is
                    // added after it. With two days this builds "A,B,", and the lines below trim
                    // it to "A,B". With no workdays the string stays "".
                    wd = wd + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(d) + ",";
                }
                //进行微调
                if (wd.Length > 0)
                    wd = wd.Substring(0, wd.Length - 1);
                lvi.SubItems.Add(wd);
                this.lvtask.Items.Add(lvi);
            }
        }

        private void bEditTask_Click(object sender, EventArgs e)
        {
            if (this.lvuser.SelectedItems.Count == 0)
            {
                MessageBox.Show("请先选择一个巡更员！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.lvuser.Focus();
                return;
            }
            string pid = this.lvuser.SelectedItems[0].Tag.ToString();

            if (this.lvtask.SelectedItems.Count == 0)
            {
                MessageBox.Show("请先选择一个巡更计划！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.lvtask.Focus();
                return;
            }
            string taskid = this.lvtask.SelectedItems[0].Tag.ToString();
            NewTask ntask = new NewTask(pid,taskid);
            DialogResult result = ntask.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.PatrolUserList();
            }
        }

        private void bDelTask_Click(object sender, EventArgs e)
        {
            // Deletion needs only a task selection, not a user selection.
            if (this.lvtask.SelectedItems.Count > 0)
            {
                DialogResult dr = MessageBox.Show("确认删除当前选中的巡更计划吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    foreach (ListViewItem item in this.lvtask.SelectedItems)
                    {
                        // Each task is deleted through a Task made from its ID, and then its row
                        // is removed from the view.
                        Task t = new Task(item.Tag.ToString());
                        t.DelTask();
                        item.Remove();
                    }
                }
            }
        }
    }
}
