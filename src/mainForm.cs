using System;
using System.Windows.Forms;

namespace Patrol
{
    public partial class mainForm : Form
    {
        public mainForm()
        {
            InitializeComponent();
        }

        #region 打开各功能界面
        private void btnPatrolUser_Click(object sender, EventArgs e)
        {
            OpenDialog(new Usermgr());
        }

        private void btnPos_Click(object sender, EventArgs e)
        {
            OpenDialog(new CheckPoint());
        }

        private void btnPatrolRecord_Click(object sender, EventArgs e)
        {
            OpenDialog(new Detail());
        }

        private void btnTask_Click(object sender, EventArgs e)
        {
            OpenDialog(new Taskmgr());
        }

        private void btnPatrolEquipment_Click(object sender, EventArgs e)
        {
            OpenDialog(new EventCard());
        }

        private void btnDevice_Click(object sender, EventArgs e)
        {
            OpenDialog(new CheckPoint());
        }

        private void btnRoute_Click(object sender, EventArgs e)
        {
            OpenDialog(new Routemgr());
        }

        private void btnReportForms_Click(object sender, EventArgs e)
        {
            OpenDialog(new Summary());
        }

        private void OpenDialog(Form form)
        {
            using (form)
            {
                form.ShowDialog(this);
            }
        }
        #endregion

        #region 鼠标经过时按钮高亮
        //高亮为按钮的边框色，离开时恢复为窗体背景色（即设计器给按钮的颜色）
        private void Highlight(object sender)
        {
            Button btn = (Button)sender;
            btn.BackColor = btn.FlatAppearance.BorderColor;
        }

        private void Restore(object sender)
        {
            ((Button)sender).BackColor = this.BackColor;
        }

        private void btnPatrolUser_MouseMove(object sender, MouseEventArgs e) { Highlight(sender); }
        private void btnPatrolUser_MouseLeave(object sender, EventArgs e) { Restore(sender); }
        private void btnPatrolRecord_MouseMove(object sender, MouseEventArgs e) { Highlight(sender); }
        private void btnPatrolRecord_MouseLeave(object sender, EventArgs e) { Restore(sender); }
        private void btnTask_MouseMove(object sender, MouseEventArgs e) { Highlight(sender); }
        private void btnTask_MouseLeave(object sender, EventArgs e) { Restore(sender); }
        private void btnPatrolEquipment_MouseMove(object sender, MouseEventArgs e) { Highlight(sender); }
        private void btnPatrolEquipment_MouseLeave(object sender, EventArgs e) { Restore(sender); }
        private void btnDevice_MouseMove(object sender, MouseEventArgs e) { Highlight(sender); }
        private void btnDevice_MouseLeave(object sender, EventArgs e) { Restore(sender); }
        private void btnRoute_MouseMove(object sender, MouseEventArgs e) { Highlight(sender); }
        private void btnRoute_MouseLeave(object sender, EventArgs e) { Restore(sender); }
        private void btnReportForms_MouseMove(object sender, MouseEventArgs e) { Highlight(sender); }
        private void btnReportForms_MouseLeave(object sender, EventArgs e) { Restore(sender); }
        #endregion
    }
}
