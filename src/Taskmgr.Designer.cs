namespace Patrol
{
    partial class Taskmgr
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView lvuser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvtask;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button bAddTask;
        private System.Windows.Forms.Button bEditTask;
        private System.Windows.Forms.Button bDelTask;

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
            this.lvuser = new System.Windows.Forms.ListView();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lvtask = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.bAddTask = new System.Windows.Forms.Button();
            this.bEditTask = new System.Windows.Forms.Button();
            this.bDelTask = new System.Windows.Forms.Button();

            this.SuspendLayout();

            // 

            // lvuser

            // 

            this.lvuser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));

            this.lvuser.Location = new System.Drawing.Point(12, 24);

            this.lvuser.MultiSelect = false;

            this.lvuser.Name = "lvuser";

            this.lvuser.Size = new System.Drawing.Size(155, 201);

            this.lvuser.TabIndex = 5;

            this.lvuser.UseCompatibleStateImageBehavior = false;

            this.lvuser.View = System.Windows.Forms.View.List;

            this.lvuser.SelectedIndexChanged += new System.EventHandler(this.lvuser_SelectedIndexChanged);

            // 

            // label2

            // 

            this.label2.AutoSize = true;

            this.label2.Location = new System.Drawing.Point(12, 9);

            this.label2.Name = "label2";

            this.label2.Size = new System.Drawing.Size(77, 12);

            this.label2.TabIndex = 4;

            this.label2.Text = "巡更员列表：";

            // 

            // label1

            // 

            this.label1.AutoSize = true;

            this.label1.Location = new System.Drawing.Point(171, 9);

            this.label1.Name = "label1";

            this.label1.Size = new System.Drawing.Size(89, 12);

            this.label1.TabIndex = 6;

            this.label1.Text = "已安排的计划：";

            // 

            // lvtask

            // 

            this.lvtask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));

            this.lvtask.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});

            this.lvtask.FullRowSelect = true;

            this.lvtask.Location = new System.Drawing.Point(173, 24);

            this.lvtask.MultiSelect = false;

            this.lvtask.Name = "lvtask";

            this.lvtask.Size = new System.Drawing.Size(307, 201);

            this.lvtask.TabIndex = 7;

            this.lvtask.UseCompatibleStateImageBehavior = false;

            this.lvtask.View = System.Windows.Forms.View.Details;

            // 

            // columnHeader1

            // 

            this.columnHeader1.Text = "线路名称";

            this.columnHeader1.Width = 65;

            // 

            // columnHeader2

            // 

            this.columnHeader2.Text = "开始时间";

            this.columnHeader2.Width = 65;

            // 

            // columnHeader3

            // 

            this.columnHeader3.Text = "结束时间";

            this.columnHeader3.Width = 65;

            // 

            // columnHeader4

            // 

            this.columnHeader4.Text = "工作日限制";

            this.columnHeader4.Width = 130;

            // 

            // bAddTask

            // 

            this.bAddTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));

            this.bAddTask.Location = new System.Drawing.Point(12, 231);

            this.bAddTask.Name = "bAddTask";

            this.bAddTask.Size = new System.Drawing.Size(75, 23);

            this.bAddTask.TabIndex = 8;

            this.bAddTask.Text = "新增计划";

            this.bAddTask.UseVisualStyleBackColor = true;

            this.bAddTask.Click += new System.EventHandler(this.bAddTask_Click);

            // 

            // bEditTask

            // 

            this.bEditTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));

            this.bEditTask.Location = new System.Drawing.Point(93, 231);

            this.bEditTask.Name = "bEditTask";

            this.bEditTask.Size = new System.Drawing.Size(75, 23);

            this.bEditTask.TabIndex = 8;

            this.bEditTask.Text = "修改计划";

            this.bEditTask.UseVisualStyleBackColor = true;

            this.bEditTask.Click += new System.EventHandler(this.bEditTask_Click);

            // 

            // bDelTask

            // 

            this.bDelTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));

            this.bDelTask.Location = new System.Drawing.Point(174, 231);

            this.bDelTask.Name = "bDelTask";

            this.bDelTask.Size = new System.Drawing.Size(75, 23);

            this.bDelTask.TabIndex = 8;

            this.bDelTask.Text = "删除计划";

            this.bDelTask.UseVisualStyleBackColor = true;

            this.bDelTask.Click += new System.EventHandler(this.bDelTask_Click);

            // 

            // Taskmgr

            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.ClientSize = new System.Drawing.Size(492, 266);

            this.Controls.Add(this.bDelTask);

            this.Controls.Add(this.bEditTask);

            this.Controls.Add(this.bAddTask);

            this.Controls.Add(this.lvtask);

            this.Controls.Add(this.label1);

            this.Controls.Add(this.lvuser);

            this.Controls.Add(this.label2);

            this.MaximizeBox = false;

            this.MinimizeBox = false;

            this.MinimumSize = new System.Drawing.Size(500, 300);

            this.Name = "Taskmgr";

            this.ShowIcon = false;

            this.ShowInTaskbar = false;

            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            this.Text = "巡更计划";

            this.Load += new System.EventHandler(this.Taskmgr_Load);

            this.ResumeLayout(false);

            this.PerformLayout();

        }

        #endregion
    }
}
