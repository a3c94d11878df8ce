using System.Windows.Forms;
namespace Patrol
{
    partial class Detail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.PatrolUser = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.routelist = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.recordtime = new System.Windows.Forms.DateTimePicker();
            this.bDetailView = new System.Windows.Forms.Button();
            this.bAnalyze = new System.Windows.Forms.Button();
            this.lvDetail = new Patrol.PrintableListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.printmenu = new System.Windows.Forms.MenuStrip();
            this.printout = new System.Windows.Forms.ToolStripMenuItem();
            this.pagesetup = new System.Windows.Forms.ToolStripMenuItem();
            this.print = new System.Windows.Forms.ToolStripMenuItem();
            this.preview = new System.Windows.Forms.ToolStripMenuItem();
            this.export = new System.Windows.Forms.ToolStripMenuItem();
            this.printmenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "巡更员：";
            // 
            // PatrolUser
            // 
            this.PatrolUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PatrolUser.FormattingEnabled = true;
            this.PatrolUser.Location = new System.Drawing.Point(71, 12);
            this.PatrolUser.Name = "PatrolUser";
            this.PatrolUser.Size = new System.Drawing.Size(121, 20);
            this.PatrolUser.TabIndex = 1;
            this.PatrolUser.SelectedIndexChanged += new System.EventHandler(this.PatrolUser_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "线路：";
            // 
            // routelist
            // 
            this.routelist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.routelist.FormattingEnabled = true;
            this.routelist.Location = new System.Drawing.Point(297, 12);
            this.routelist.Name = "routelist";
            this.routelist.Size = new System.Drawing.Size(121, 20);
            this.routelist.TabIndex = 1;
            this.routelist.SelectedIndexChanged += new System.EventHandler(this.routelist_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "时间：";
            // 
            // recordtime
            // 
            this.recordtime.CustomFormat = "";
            this.recordtime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.recordtime.Location = new System.Drawing.Point(71, 38);
            this.recordtime.Name = "recordtime";
            this.recordtime.Size = new System.Drawing.Size(121, 21);
            this.recordtime.TabIndex = 7;
            this.recordtime.ValueChanged += new System.EventHandler(this.recordtime_ValueChanged);
            // 
            // bDetailView
            // 
            this.bDetailView.Location = new System.Drawing.Point(152, 65);
            this.bDetailView.Name = "bDetailView";
            this.bDetailView.Size = new System.Drawing.Size(75, 23);
            this.bDetailView.TabIndex = 8;
            this.bDetailView.Text = "查看明细";
            this.bDetailView.UseVisualStyleBackColor = true;
            this.bDetailView.Click += new System.EventHandler(this.bDetailView_Click);
            // 
            // bAnalyze
            // 
            this.bAnalyze.Location = new System.Drawing.Point(233, 65);
            this.bAnalyze.Name = "bAnalyze";
            this.bAnalyze.Size = new System.Drawing.Size(75, 23);
            this.bAnalyze.TabIndex = 8;
            this.bAnalyze.Text = "分析明细";
            this.bAnalyze.UseVisualStyleBackColor = true;
            this.bAnalyze.Click += new System.EventHandler(this.bAnalyze_Click);
            // 
            // lvDetail
            // 
            this.lvDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvDetail.FitToPage = false;
            this.lvDetail.FullRowSelect = true;
            this.lvDetail.Location = new System.Drawing.Point(14, 94);
            this.lvDetail.Name = "lvDetail";
            this.lvDetail.Size = new System.Drawing.Size(466, 250);
            this.lvDetail.strCount = "";
            this.lvDetail.TabIndex = 9;
            this.lvDetail.Title = "设置Title属性打印标题";
            this.lvDetail.UseCompatibleStateImageBehavior = false;
            this.lvDetail.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "检查点";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "状态";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "记录时间";
            this.columnHeader3.Width = 130;
            // 
            // printmenu
            // 
            this.printmenu.Dock = System.Windows.Forms.DockStyle.None;
            this.printmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printout});
            this.printmenu.Location = new System.Drawing.Point(318, 64);
            this.printmenu.Name = "printmenu";
            this.printmenu.Size = new System.Drawing.Size(79, 24);
            this.printmenu.TabIndex = 11;
            // 
            // printout
            // 
            this.printout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pagesetup,
            this.print,
            this.preview,
            this.export});
            this.printout.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.printout.Name = "printout";
            this.printout.Size = new System.Drawing.Size(71, 20);
            this.printout.Text = "打印/导出";
            // 
            // pagesetup
            // 
            this.pagesetup.Name = "pagesetup";
            this.pagesetup.Size = new System.Drawing.Size(123, 22);
            this.pagesetup.Text = "页面设置";
            this.pagesetup.Click += new System.EventHandler(this.pagesetup_Click);
            // 
            // print
            // 
            this.print.Name = "print";
            this.print.Size = new System.Drawing.Size(123, 22);
            this.print.Text = "打印";
            this.print.Click += new System.EventHandler(this.print_Click);
            // 
            // preview
            // 
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(123, 22);
            this.preview.Text = "打印预览";
            this.preview.Click += new System.EventHandler(this.preview_Click);
            // 
            // export
            // 
            this.export.Name = "export";
            this.export.Size = new System.Drawing.Size(123, 22);
            this.export.Text = "Excel导出";
            this.export.Click += new System.EventHandler(this.export_Click);
            // 
            // Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 360);
            this.Controls.Add(this.lvDetail);
            this.Controls.Add(this.bAnalyze);
            this.Controls.Add(this.bDetailView);
            this.Controls.Add(this.recordtime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.routelist);
            this.Controls.Add(this.PatrolUser);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.printmenu);
            this.MainMenuStrip = this.printmenu;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Detail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "巡更明细";
            this.Load += new System.EventHandler(this.Detail_Load);
            this.printmenu.ResumeLayout(false);
            this.printmenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox PatrolUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox routelist;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker recordtime;
        private System.Windows.Forms.Button bDetailView;
        private System.Windows.Forms.Button bAnalyze;
        private PrintableListView lvDetail;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private MenuStrip printmenu;
        private ToolStripMenuItem printout;
        private ToolStripMenuItem pagesetup;
        private ToolStripMenuItem print;
        private ToolStripMenuItem preview;
        private ToolStripMenuItem export;

    }
}
