namespace Patrol
{
    partial class mainForm
    {
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.btnPatrolUser = new System.Windows.Forms.Button();
            this.btnPos = new System.Windows.Forms.Button();
            this.btnPatrolRecord = new System.Windows.Forms.Button();
            this.btnTask = new System.Windows.Forms.Button();
            this.btnPatrolEquipment = new System.Windows.Forms.Button();
            this.btnDevice = new System.Windows.Forms.Button();
            this.btnRoute = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnReportForms = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnPatrolUser
            // 
            this.btnPatrolUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(198)))), ((int)(((byte)(230)))));
            this.btnPatrolUser.FlatAppearance.BorderColor = System.Drawing.Color.Aqua;
            this.btnPatrolUser.FlatAppearance.BorderSize = 4;
            this.btnPatrolUser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Aqua;
            this.btnPatrolUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPatrolUser.Image = ((System.Drawing.Image)(resources.GetObject("btnPatrolUser.Image")));
            this.btnPatrolUser.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPatrolUser.Location = new System.Drawing.Point(456, 54);
            this.btnPatrolUser.Name = "btnPatrolUser";
            this.btnPatrolUser.Size = new System.Drawing.Size(236, 345);
            this.btnPatrolUser.TabIndex = 0;
            this.toolTip.SetToolTip(this.btnPatrolUser, "点击可进入巡更人员管理界面");
            this.btnPatrolUser.UseVisualStyleBackColor = false;
            this.btnPatrolUser.Click += new System.EventHandler(this.btnPatrolUser_Click);
            this.btnPatrolUser.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnPatrolUser_MouseMove);
            this.btnPatrolUser.MouseLeave += new System.EventHandler(this.btnPatrolUser_MouseLeave);
            // 
            // btnPos
            // 
            this.btnPos.Image = ((System.Drawing.Image)(resources.GetObject("btnPos.Image")));
            this.btnPos.Location = new System.Drawing.Point(28, 414);
            this.btnPos.Name = "btnPos";
            this.btnPos.Size = new System.Drawing.Size(236, 345);
            this.btnPos.TabIndex = 3;
            this.btnPos.UseVisualStyleBackColor = true;
            this.btnPos.Click += new System.EventHandler(this.btnPos_Click);
            // 
            // btnPatrolRecord
            // 
            this.btnPatrolRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(198)))), ((int)(((byte)(230)))));
            this.btnPatrolRecord.FlatAppearance.BorderColor = System.Drawing.Color.Aqua;
            this.btnPatrolRecord.FlatAppearance.BorderSize = 4;
            this.btnPatrolRecord.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Aqua;
            this.btnPatrolRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPatrolRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnPatrolRecord.Image")));
            this.btnPatrolRecord.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPatrolRecord.Location = new System.Drawing.Point(878, 54);
            this.btnPatrolRecord.Name = "btnPatrolRecord";
            this.btnPatrolRecord.Size = new System.Drawing.Size(236, 345);
            this.btnPatrolRecord.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnPatrolRecord, "点击可进入巡更记录查询界面");
            this.btnPatrolRecord.UseVisualStyleBackColor = false;
            this.btnPatrolRecord.Click += new System.EventHandler(this.btnPatrolRecord_Click);
            this.btnPatrolRecord.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnPatrolRecord_MouseMove);
            this.btnPatrolRecord.MouseLeave += new System.EventHandler(this.btnPatrolRecord_MouseLeave);
            // 
            // btnTask
            // 
            this.btnTask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(198)))), ((int)(((byte)(230)))));
            this.btnTask.FlatAppearance.BorderColor = System.Drawing.Color.Aqua;
            this.btnTask.FlatAppearance.BorderSize = 4;
            this.btnTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Aqua;
            this.btnTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTask.Image = global::Patrol.Properties.Resources.Task;
            this.btnTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTask.Location = new System.Drawing.Point(1300, 54);
            this.btnTask.Name = "btnTask";
            this.btnTask.Size = new System.Drawing.Size(236, 345);
            this.btnTask.TabIndex = 5;
            this.toolTip.SetToolTip(this.btnTask, "点击可进入巡更计划安排界面");
            this.btnTask.UseVisualStyleBackColor = false;
            this.btnTask.Click += new System.EventHandler(this.btnTask_Click);
            this.btnTask.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnTask_MouseMove);
            this.btnTask.MouseLeave += new System.EventHandler(this.btnTask_MouseLeave);
            // 
            // btnPatrolEquipment
            // 
            this.btnPatrolEquipment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(198)))), ((int)(((byte)(230)))));
            this.btnPatrolEquipment.FlatAppearance.BorderColor = System.Drawing.Color.Aqua;
            this.btnPatrolEquipment.FlatAppearance.BorderSize = 4;
            this.btnPatrolEquipment.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Aqua;
            this.btnPatrolEquipment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPatrolEquipment.Image = global::Patrol.Properties.Resources.patrolEquipment_Icon;
            this.btnPatrolEquipment.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPatrolEquipment.Location = new System.Drawing.Point(28, 54);
            this.btnPatrolEquipment.Name = "btnPatrolEquipment";
            this.btnPatrolEquipment.Size = new System.Drawing.Size(236, 345);
            this.btnPatrolEquipment.TabIndex = 6;
            this.toolTip.SetToolTip(this.btnPatrolEquipment, "点击可进入巡更设备管理界面");
            this.btnPatrolEquipment.UseVisualStyleBackColor = false;
            this.btnPatrolEquipment.Click += new System.EventHandler(this.btnPatrolEquipment_Click);
            this.btnPatrolEquipment.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnPatrolEquipment_MouseMove);
            this.btnPatrolEquipment.MouseLeave += new System.EventHandler(this.btnPatrolEquipment_MouseLeave);
            // 
            // btnDevice
            // 
            this.btnDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(198)))), ((int)(((byte)(230)))));
            this.btnDevice.FlatAppearance.BorderColor = System.Drawing.Color.Aqua;
            this.btnDevice.FlatAppearance.BorderSize = 4;
            this.btnDevice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Aqua;
            this.btnDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDevice.Image = global::Patrol.Properties.Resources.device_Icon;
            this.btnDevice.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDevice.Location = new System.Drawing.Point(456, 414);
            this.btnDevice.Name = "btnDevice";
            this.btnDevice.Size = new System.Drawing.Size(236, 345);
            this.btnDevice.TabIndex = 7;
            this.toolTip.SetToolTip(this.btnDevice, "点击可进入巡更设备管理界面");
            this.btnDevice.UseVisualStyleBackColor = false;
            this.btnDevice.Click += new System.EventHandler(this.btnDevice_Click);
            this.btnDevice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnDevice_MouseMove);
            this.btnDevice.MouseLeave += new System.EventHandler(this.btnDevice_MouseLeave);
            // 
            // btnRoute
            // 
            this.btnRoute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(198)))), ((int)(((byte)(230)))));
            this.btnRoute.FlatAppearance.BorderColor = System.Drawing.Color.Aqua;
            this.btnRoute.FlatAppearance.BorderSize = 4;
            this.btnRoute.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Aqua;
            this.btnRoute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRoute.Image = global::Patrol.Properties.Resources.route_Icon;
            this.btnRoute.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRoute.Location = new System.Drawing.Point(878, 414);
            this.btnRoute.Name = "btnRoute";
            this.btnRoute.Size = new System.Drawing.Size(236, 345);
            this.btnRoute.TabIndex = 8;
            this.toolTip.SetToolTip(this.btnRoute, "点击可进入巡更路线管理界面");
            this.btnRoute.UseVisualStyleBackColor = false;
            this.btnRoute.Click += new System.EventHandler(this.btnRoute_Click);
            this.btnRoute.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnRoute_MouseMove);
            this.btnRoute.MouseLeave += new System.EventHandler(this.btnRoute_MouseLeave);
            // 
            // btnReportForms
            // 
            this.btnReportForms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(198)))), ((int)(((byte)(230)))));
            this.btnReportForms.FlatAppearance.BorderColor = System.Drawing.Color.Aqua;
            this.btnReportForms.FlatAppearance.BorderSize = 4;
            this.btnReportForms.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Aqua;
            this.btnReportForms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReportForms.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.btnReportForms.Image = global::Patrol.Properties.Resources.reportform_Icon;
            this.btnReportForms.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReportForms.Location = new System.Drawing.Point(1300, 414);
            this.btnReportForms.Name = "btnReportForms";
            this.btnReportForms.Size = new System.Drawing.Size(236, 345);
            this.btnReportForms.TabIndex = 9;
            this.toolTip.SetToolTip(this.btnReportForms, "点击可进入报表统计界面");
            this.btnReportForms.UseVisualStyleBackColor = false;
            this.btnReportForms.Click += new System.EventHandler(this.btnReportForms_Click);
            this.btnReportForms.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnReportForms_MouseMove);
            this.btnReportForms.MouseLeave += new System.EventHandler(this.btnReportForms_MouseLeave);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(198)))), ((int)(((byte)(230)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1600, 842);
            this.Controls.Add(this.btnReportForms);
            this.Controls.Add(this.btnRoute);
            this.Controls.Add(this.btnDevice);
            this.Controls.Add(this.btnPatrolEquipment);
            this.Controls.Add(this.btnTask);
            this.Controls.Add(this.btnPatrolRecord);
            this.Controls.Add(this.btnPatrolUser);
            this.Controls.Add(this.btnPos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.Name = "mainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "巡更系统";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnPatrolUser;
        private System.Windows.Forms.Button btnPos;
        private System.Windows.Forms.Button btnPatrolRecord;
        private System.Windows.Forms.Button btnTask;
        private System.Windows.Forms.Button btnPatrolEquipment;
        private System.Windows.Forms.Button btnDevice;
        private System.Windows.Forms.Button btnRoute;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnReportForms;
    }
}
