using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Patrol.CLIB;

namespace Patrol
{
    public partial class Routemgr : Form
    {
        /// <summary>
        /// Entries line up by index with the clbPoint items. A route's checkpoints are saved in
        /// this order.
        /// </summary>
        List<CLIB.CheckPoint> pointlist;

        public Routemgr()
        {
            InitializeComponent();
        }

        private void Routemgr_Load(object sender, EventArgs e)
        {
            pointlist = CLIB.CheckPoint.CheckPointList();
            foreach (CLIB.CheckPoint cp in pointlist)
            {
                clbPoint.Items.Add(cp.Terminal + ":" + cp.Door + ":" + cp.Reader + "_" + cp.Name);
            }
            RouteList();
        }

        private void RouteList()
        {
            lvroute.Items.Clear();
            foreach (Route route in Route.RouteList())
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = route.RouteName;
                lvi.Tag = route.RouteId;
                lvroute.Items.Add(lvi);
            }
        }

        //勾选选中线路的检查点
        private void lvroute_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no route selected, every checkpoint is unchecked.
            Route route = lvroute.SelectedItems.Count == 0 ? new Route() : new Route(lvroute.SelectedItems[0].Tag.ToString());
            for (int i = 0; i < pointlist.Count; i++)
            {
                string id = pointlist[i].ID;
                clbPoint.SetItemChecked(i, route.CheckPointList.Exists(delegate(CLIB.CheckPoint cp) { return cp.ID == id; }));
            }
        }

        private void bAddRoute_Click(object sender, EventArgs e)
        {
            if (txtRouteName.Text.Trim() == "")
            {
                MessageBox.Show("请输入线路名称！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtRouteName.Focus();
                return;
            }
            Route route = new Route();
            route.RouteName = txtRouteName.Text.Trim();
            route.AddRoute();
            txtRouteName.Text = "";
            RouteList();
        }

        private void bDelRoute_Click(object sender, EventArgs e)
        {
            if (lvroute.SelectedItems.Count > 0)
            {
                DialogResult result = MessageBox.Show("确认删除当前选中的线路吗？(其巡更计划将被删除)", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    new Route(lvroute.SelectedItems[0].Tag.ToString()).DelRoute();
                    RouteList();
                }
            }
        }

        private void bSavePoint_Click(object sender, EventArgs e)
        {
            if (lvroute.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择一条线路！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lvroute.Focus();
                return;
            }
            Route route = new Route(lvroute.SelectedItems[0].Tag.ToString());
            route.CheckPointList.Clear();
            foreach (int i in clbPoint.CheckedIndices)
            {
                route.CheckPointList.Add(pointlist[i]);
            }
            route.SaveCheckPoints();
            MessageBox.Show("线路检查点已保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
