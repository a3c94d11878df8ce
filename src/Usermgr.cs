using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Patrol.CLIB;

namespace Patrol
{
    public partial class Usermgr : Form
    {
        public Usermgr()
        {
            InitializeComponent();
        }

        private void Usermgr_Load(object sender, EventArgs e)
        {
            PatrolUserList();
        }

        private void PatrolUserList()
        {
            lvuser.Items.Clear();
            List<PatrolUser> list = PatrolUser.PatrolUserList();
            foreach (PatrolUser user in list)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = user.Name;
                lvi.SubItems.Add(user.CardNum);
                lvi.Tag = user.ID;
                lvuser.Items.Add(lvi);
            }
        }

        private void bAddUser_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("请输入姓名！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return;
            }
            if (txtCard.Text.Trim() == "")
            {
                MessageBox.Show("请输入卡号！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCard.Focus();
                return;
            }
            // The card number is kept as the event-card screen keeps it: 8 uppercase hex digits.
            txtCard.Text = txtCard.Text.Trim().PadLeft(8, '0').ToUpper();
            if (!System.Text.RegularExpressions.Regex.IsMatch(txtCard.Text, @"^[A-F0-9]{8}$"))
            {
                MessageBox.Show("请输入正确的十六进制字符卡号！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCard.Focus();
                return;
            }
            PatrolUser user = new PatrolUser();
            user.Name = txtName.Text.Trim();
            user.CardNum = txtCard.Text;
            user.AddUser();
            txtName.Text = "";
            txtCard.Text = "";
            PatrolUserList();
        }

        private void bDelUser_Click(object sender, EventArgs e)
        {
            if (lvuser.SelectedItems.Count > 0)
            {
                DialogResult result = MessageBox.Show("确认删除当前选中的" + lvuser.SelectedItems.Count + "个巡更员吗？(其巡更计划将被删除)", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    foreach (ListViewItem lvi in lvuser.SelectedItems)
                    {
                        new PatrolUser(lvi.Tag.ToString()).DelUser();
                    }
                    PatrolUserList();
                }
            }
        }
    }
}
