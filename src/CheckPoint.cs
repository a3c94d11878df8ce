/*
 * Lets the user turn card readers into patrol checkpoints and manage them. On load it fills a
 * three-level tree of terminals, their doors and each door's readers from database queries, and a
 * list of existing checkpoints from CLIB.CheckPoint. Adding takes a selected reader node, converts
 * its reader number to an index with ConvertReader, rejects it if a list entry already starts with
 * the same Terminal:Door:Reader_ prefix, and then saves it. Renaming and deleting act on list
 * items through the checkpoint ID kept in each item's Tag, and each successful change reloads the
 * list from the store.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Patrol.CLIB;

namespace Patrol
{
    public partial class CheckPoint : Form
    {
        public CheckPoint()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One data-access factory shared by every instance of the form; all tree queries go
        /// through its GetDataSet.
        /// </summary>
        private static ADODAL.ADOFactory adoDal = new ADODAL.ADOFactory();

        private void CheckPoint_Load(object sender, EventArgs e)
        {
            // The tree and the list are filled independently; the list's text format is what
            // bAddPoint_Click later matches against.
            TerminalList();
            CheckPointList();
        }

        #region 设备读卡器列表
        /// <summary>
        /// Rebuilds the whole tree: one root per sTerminal row, with text "number-name" and Tag
        /// holding the terminal number; DoorList fills each root's children before the next root,
        /// so the tree is complete before ExpandAll.
        /// </summary>
        private void TerminalList()
        {
            TList.Nodes.Clear();
            System.Data.DataSet ds = adoDal.GetDataSet("select TerminalNum,TerminalName from sTerminal", "terminal");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    TreeNode stn = new TreeNode();
                    stn.Text = dr["TerminalNum"].ToString() + "-" + dr["TerminalName"].ToString();
                    stn.Tag = dr["TerminalNum"].ToString();
                    TList.Nodes.Add(stn);
                    DoorList(stn);
                }
            }
            ds.Dispose();
            TList.ExpandAll();
        }

        /// <summary>
        /// Adds a child node for each door of the terminal whose number is in tn.Tag; each door
        /// node's Tag is its door number, which ReaderList and bAddPoint_Click read back.
        /// </summary>
        private void DoorList(TreeNode tn)
        {
            string TerminalNum = tn.Tag.ToString();
            System.Data.DataSet ds = adoDal.GetDataSet("select DoorNum,DoorName from sDoor where TerminalNum = " + TerminalNum, "door");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    TreeNode stn = new TreeNode();
                    stn.Text = dr["DoorNum"].ToString() + "-" + dr["DoorName"].ToString();
                    stn.Tag = dr["DoorNum"].ToString();
                    tn.Nodes.Add(stn);
                    ReaderList(stn);
                }
            }
            ds.Dispose();
        }

        private void ReaderList(TreeNode stn)
        {
            // Relies on stn being a door node whose parent is the terminal node, as DoorList
            // builds it.
            string TerminalNum = stn.Parent.Tag.ToString();
            string DoorNum = stn.Tag.ToString();
            // The query returns every reader of the terminal; only those whose number starts with
            // R plus the door number are attached here, so for door 2 a reader R2-A is kept and
            // R1-A is skipped.
            System.Data.DataSet ds = adoDal.GetDataSet("select ReaderNum,ReaderName from sReader where TerminalNum = " + TerminalNum, "door");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["ReaderNum"].ToString().StartsWith("R"+DoorNum))
                    {
                        TreeNode strn = new TreeNode();
                        strn.Text = dr["ReaderNum"].ToString() + "-" + dr["ReaderName"].ToString();
                        strn.Tag = dr["ReaderNum"].ToString();
                        stn.Nodes.Add(strn);
                    }
                }
            }
            ds.Dispose();
        } 
        #endregion

        #region 检查点列表
        /// <summary>
        /// Reloads the checkpoints; each item reads Terminal:Door:Reader_Name, for example
        /// 40001:2:1_Gate, and keeps the checkpoint ID in Tag for renaming and deleting.
        /// </summary>
        private void CheckPointList()
        {
            lvcp.Items.Clear();
            List<global::Patrol.CLIB.CheckPoint> cps = global::Patrol.CLIB.CheckPoint.CheckPointList();
            foreach (global::Patrol.CLIB.CheckPoint cp in cps)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = cp.Terminal + ":" + cp.Door + ":" + cp.Reader + "_" + cp.Name;
                lvi.ToolTipText = lvi.Text;
                lvi.Tag = cp.ID;
                lvcp.Items.Add(lvi);
            }
        }
        #endregion

        /// <summary>
        /// Only a reader node qualifies: it must have no children and a door parent that itself has
        /// a terminal parent. Selecting a terminal or a door, even one with no children, returns
        /// quietly at one of the two checks below.
        /// </summary>
        private void bAddPoint_Click(object sender, EventArgs e)
        {
            if (TList.SelectedNode == null)//没有选中
            {
                return;
            }
            else
            {
                 TreeNode doorNode = TList.SelectedNode.Parent;
              
                if (TList.SelectedNode.Nodes.Count != 0)//选中的不是读卡器
                    return;

                if (doorNode == null || doorNode.Parent == null)
                    return;

                //获取终端号:门号:读卡器号
                string Reader = doorNode.Parent.Tag.ToString() + ":" + doorNode.Tag.ToString() + ":" + ConvertReader(TList.SelectedNode.Tag.ToString(), Convert.ToInt32(doorNode.Parent.Tag)) + "_";
                // The prefix built above uses the same Terminal:Door:Reader_ format as
                // CheckPointList, so a match means this reader already has a checkpoint; terminal
                // 40001, door 2 and reader R2-A give 40001:2:1_.
                if (lvcp.Items != null)
                {
                    foreach (ListViewItem lvi in lvcp.Items)
                    {
                        if (lvi.Text.StartsWith(Reader))
                        {
                            //检查点包含该读卡器
                            MessageBox.Show("该检查点已添加！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                global::Patrol.CLIB.CheckPoint cp = new global::Patrol.CLIB.CheckPoint();
                // The default name is a fixed prefix plus the current item count, so with two
                // checkpoints listed the new one ends in 2.
                cp.Name = "检查点" + lvcp.Items.Count;
                cp.Terminal = Convert.ToInt32(doorNode.Parent.Tag);
                cp.Door = Convert.ToInt32(doorNode.Tag);
                cp.Reader = ConvertReader(TList.SelectedNode.Tag.ToString(), cp.Terminal);

                // A failed save shows an error and leaves the list unchanged; success reloads it
                // so the new item carries its ID in Tag.
                if (cp.AddPoint())
                {
                    CheckPointList();
                }
                else
                {
                    MessageBox.Show("添加检查点失败，请确认是否重复添加！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Maps a reader number to an index 0 to 3. Terminals whose number divided by 10000 is 4
        /// use the R1-A to R4-A table, all others R1-A, R1-B, R2-A, R2-B. Terminal 40001 with R3-A
        /// gives 2; terminal 12345 with R2-B gives 3. Any unmatched name falls through to 0, the
        /// same as R1-A.
        /// </summary>
        public int ConvertReader(string reader, int Terminal)
        {
            if (Terminal / 10000 != 4)
            {
                switch (reader)
                {
                    case "R1-A":
                        return 0;
                    case "R1-B":
                        return 1;
                    case "R2-A":
                        return 2;
                    case "R2-B":
                        return 3;
                }
            }
            else
            {
                switch (reader)
                {
                    case "R1-A":
                        return 0;
                    case "R2-A":
                        return 1;
                    case "R3-A":
                        return 2;
                    case "R4-A":
                        return 3;
                }
            }
            return 0;
        }

        //双击名称将名称取出以便编辑
        private void lvcp_DoubleClick(object sender, EventArgs e)
        {
            // Strips everything up to the first underscore so only the name is edited; for
            // 40001:2:1_Gate the editor shows Gate.
            ListViewItem lvi = lvcp.SelectedItems[0];
            lvi.Text = lvi.Text.Substring(lvi.Text.IndexOf("_") + 1);
            lvi.BeginEdit();
        }
        //结束编辑将名称更新到数据库中
        private void lvcp_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // A cancelled edit gives a null label: nothing is written, and the reload restores
            // the Terminal:Door:Reader_ prefix that the double-click stripped.
            if (e.Label == null)
            {
                CheckPointList();
                return;
            }
            // The item's Tag holds the checkpoint ID; the new name is saved and the list reloaded,
            // which puts the prefix back.
            global::Patrol.CLIB.CheckPoint cp = new global::Patrol.CLIB.CheckPoint(lvcp.Items[e.Item].Tag.ToString());
            cp.Name = e.Label;
            cp.UpdatePoint();
            CheckPointList();
            lvcp.Refresh();
        }

        /// <summary>
        /// After one confirmation, deletes each selected checkpoint by the ID in its Tag, then
        /// reloads the list once.
        /// </summary>
        private void bDelPoint_Click(object sender, EventArgs e)
        {
            if (lvcp.SelectedItems.Count > 0)
            {
                DialogResult result = MessageBox.Show("确认删除当前选中的" + lvcp.SelectedItems.Count + "个检查点吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    foreach (ListViewItem lvi in lvcp.SelectedItems)
                    {
                        global::Patrol.CLIB.CheckPoint cp = new global::Patrol.CLIB.CheckPoint(lvi.Tag.ToString());
                        cp.DelPoint();
                    }
                    CheckPointList();
                }
            }
        }

        private void lvcp_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
