namespace Patrol
{
    partial class Routemgr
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
            this.lvroute = new System.Windows.Forms.ListView();
            this.txtRouteName = new System.Windows.Forms.TextBox();
            this.bAddRoute = new System.Windows.Forms.Button();
            this.bDelRoute = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.clbPoint = new System.Windows.Forms.CheckedListBox();
            this.bSavePoint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "线路列表：";
            // 
            // lvroute
            // 
            this.lvroute.HideSelection = false;
            this.lvroute.Location = new System.Drawing.Point(12, 24);
            this.lvroute.MultiSelect = false;
            this.lvroute.Name = "lvroute";
            this.lvroute.Size = new System.Drawing.Size(155, 172);
            this.lvroute.TabIndex = 1;
            this.lvroute.UseCompatibleStateImageBehavior = false;
            this.lvroute.View = System.Windows.Forms.View.List;
            this.lvroute.SelectedIndexChanged += new System.EventHandler(this.lvroute_SelectedIndexChanged);
            // 
            // txtRouteName
            // 
            this.txtRouteName.Location = new System.Drawing.Point(12, 202);
            this.txtRouteName.MaxLength = 50;
            this.txtRouteName.Name = "txtRouteName";
            this.txtRouteName.Size = new System.Drawing.Size(155, 21);
            this.txtRouteName.TabIndex = 2;
            // 
            // bAddRoute
            // 
            this.bAddRoute.Location = new System.Drawing.Point(12, 231);
            this.bAddRoute.Name = "bAddRoute";
            this.bAddRoute.Size = new System.Drawing.Size(75, 23);
            this.bAddRoute.TabIndex = 3;
            this.bAddRoute.Text = "新增线路";
            this.bAddRoute.UseVisualStyleBackColor = true;
            this.bAddRoute.Click += new System.EventHandler(this.bAddRoute_Click);
            // 
            // bDelRoute
            // 
            this.bDelRoute.Location = new System.Drawing.Point(92, 231);
            this.bDelRoute.Name = "bDelRoute";
            this.bDelRoute.Size = new System.Drawing.Size(75, 23);
            this.bDelRoute.TabIndex = 4;
            this.bDelRoute.Text = "删除线路";
            this.bDelRoute.UseVisualStyleBackColor = true;
            this.bDelRoute.Click += new System.EventHandler(this.bDelRoute_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(173, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "线路检查点：";
            // 
            // clbPoint
            // 
            this.clbPoint.CheckOnClick = true;
            this.clbPoint.FormattingEnabled = true;
            this.clbPoint.Location = new System.Drawing.Point(175, 24);
            this.clbPoint.Name = "clbPoint";
            this.clbPoint.Size = new System.Drawing.Size(200, 196);
            this.clbPoint.TabIndex = 6;
            // 
            // bSavePoint
            // 
            this.bSavePoint.Location = new System.Drawing.Point(175, 231);
            this.bSavePoint.Name = "bSavePoint";
            this.bSavePoint.Size = new System.Drawing.Size(86, 23);
            this.bSavePoint.TabIndex = 7;
            this.bSavePoint.Text = "保存检查点";
            this.bSavePoint.UseVisualStyleBackColor = true;
            this.bSavePoint.Click += new System.EventHandler(this.bSavePoint_Click);
            // 
            // Routemgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 266);
            this.Controls.Add(this.bSavePoint);
            this.Controls.Add(this.clbPoint);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bDelRoute);
            this.Controls.Add(this.bAddRoute);
            this.Controls.Add(this.txtRouteName);
            this.Controls.Add(this.lvroute);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Routemgr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "巡更路线管理";
            this.Load += new System.EventHandler(this.Routemgr_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvroute;
        private System.Windows.Forms.TextBox txtRouteName;
        private System.Windows.Forms.Button bAddRoute;
        private System.Windows.Forms.Button bDelRoute;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox clbPoint;
        private System.Windows.Forms.Button bSavePoint;
    }
}
