namespace Patrol
{
    partial class CheckPoint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.TList = new System.Windows.Forms.TreeView();
            this.bAddPoint = new System.Windows.Forms.Button();
            this.bDelPoint = new System.Windows.Forms.Button();
            this.lvcp = new System.Windows.Forms.ListView();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "设备列表：";
            // 
            // TList
            // 
            this.TList.Location = new System.Drawing.Point(12, 24);
            this.TList.Name = "TList";
            this.TList.Size = new System.Drawing.Size(150, 230);
            this.TList.TabIndex = 1;
            // 
            // bAddPoint
            // 
            this.bAddPoint.Location = new System.Drawing.Point(168, 64);
            this.bAddPoint.Name = "bAddPoint";
            this.bAddPoint.Size = new System.Drawing.Size(86, 23);
            this.bAddPoint.TabIndex = 2;
            this.bAddPoint.Text = "添加检查点>>";
            this.bAddPoint.UseVisualStyleBackColor = true;
            this.bAddPoint.Click += new System.EventHandler(this.bAddPoint_Click);
            // 
            // bDelPoint
            // 
            this.bDelPoint.Location = new System.Drawing.Point(168, 192);
            this.bDelPoint.Name = "bDelPoint";
            this.bDelPoint.Size = new System.Drawing.Size(86, 23);
            this.bDelPoint.TabIndex = 2;
            this.bDelPoint.Text = "<<移除检查点";
            this.bDelPoint.UseVisualStyleBackColor = true;
            this.bDelPoint.Click += new System.EventHandler(this.bDelPoint_Click);
            // 
            // lvcp
            // 
            this.lvcp.LabelEdit = true;
            this.lvcp.Location = new System.Drawing.Point(260, 24);
            this.lvcp.Name = "lvcp";
            this.lvcp.Size = new System.Drawing.Size(155, 230);
            this.lvcp.TabIndex = 3;
            this.lvcp.UseCompatibleStateImageBehavior = false;
            this.lvcp.View = System.Windows.Forms.View.List;
            this.lvcp.DoubleClick += new System.EventHandler(this.lvcp_DoubleClick);
            this.lvcp.SelectedIndexChanged += new System.EventHandler(this.lvcp_SelectedIndexChanged);
            this.lvcp.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvcp_AfterLabelEdit);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(258, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "检查点列表：";
            // 
            // CheckPoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(427, 266);
            this.Controls.Add(this.lvcp);
            this.Controls.Add(this.bDelPoint);
            this.Controls.Add(this.bAddPoint);
            this.Controls.Add(this.TList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(435, 300);
            this.Name = "CheckPoint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "检查点管理";
            this.Load += new System.EventHandler(this.CheckPoint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView TList;
        private System.Windows.Forms.Button bAddPoint;
        private System.Windows.Forms.Button bDelPoint;
        private System.Windows.Forms.ListView lvcp;
        private System.Windows.Forms.Label label2;
    }
}
