/*
 * Shows stored patrol results for a date range in a printable list, one row per result with date,
 * user, route and the normal, exception and unchecked counts. The range defaults on load to the
 * seven days before today through today. The query button reloads the rows and sets the print
 * title.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Patrol.CLIB;


namespace Patrol
{
    public partial class Summary : Form
    {
        public Summary()
        {
            InitializeComponent();
        }

        private void bselect_Click(object sender, EventArgs e)
        {
            // Cleared first so each query replaces the rows instead of appending.
            lvSummary.Items.Clear();
            List<result> reslist = result.Summary(txtStartTime.Value, txtEndTime.Value);
            foreach (result res in reslist)
            {
                ListViewItem item = new ListViewItem();
                item.Text = res.PatrolDate;
                item.SubItems.Add(res.user.Name);
                item.SubItems.Add(res.Route.RouteName);
                item.SubItems.Add(res.Normal);
                item.SubItems.Add(res.Exception);
                item.SubItems.Add(res.Uncheck);
                lvSummary.Items.Add(item);
            }
            // The newline separates the printed heading from the queried range text.
            lvSummary.Title = "巡更汇总\n时间:"+txtStartTime.Text+"到"+txtEndTime.Text;
        }

        private void Summary_Load(object sender, EventArgs e)
        {
           // Overrides the designer's fixed dates; e.g. opened on the 20th of a month, the range
           // runs from the 13th to the 20th.
           txtStartTime.Value= DateTime.Now.Date.AddDays(-7);
           txtEndTime.Value = DateTime.Now.Date;
           
        }

        private void pagesetup_Click(object sender, EventArgs e)
        {
            lvSummary.PageSetup();
        }

        private void print_Click(object sender, EventArgs e)
        {
            lvSummary.Print();
        }

        private void preview_Click(object sender, EventArgs e)
        {
            lvSummary.PrintPreview();
        }

        private void export_Click(object sender, EventArgs e)
        {
            lvSummary.ExportToExcel();
        }
    }
}
