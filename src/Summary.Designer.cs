using System.Windows.Forms;

namespace Patrol
{
    partial class Summary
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
            this.bselect = new System.Windows.Forms.Button();
            this.txtEndTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtStartTime = new System.Windows.Forms.DateTimePicker();
            this.printmenu = new System.Windows.Forms.MenuStrip();
            this.printout = new System.Windows.Forms.ToolStripMenuItem();
            this.pagesetup = new System.Windows.Forms.ToolStripMenuItem();
            this.print = new System.Windows.Forms.ToolStripMenuItem();
            this.preview = new System.Windows.Forms.ToolStripMenuItem();
            this.export = new System.Windows.Forms.ToolStripMenuItem();
            this.lvSummary = new Patrol.PrintableListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.printmenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // bselect
            // 
            this.bselect.Location = new System.Drawing.Point(270, 12);
            this.bselect.Name = "bselect";
            this.bselect.Size = new System.Drawing.Size(75, 23);
            this.bselect.TabIndex = 17;
            this.bselect.Text = "查询";
            this.bselect.UseVisualStyleBackColor = true;
            this.bselect.Click += new System.EventHandler(this.bselect_Click);
            // 
            // txtEndTime
            // 
            this.txtEndTime.CustomFormat = "";
            this.txtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndTime.Location = new System.Drawing.Point(176, 12);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(88, 21);
            this.txtEndTime.TabIndex = 16;
            this.txtEndTime.Value = new System.DateTime(2009, 4, 16, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(153, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "到";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "时间：";
            // 
            // txtStartTime
            // 
            this.txtStartTime.CustomFormat = "";
            this.txtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartTime.Location = new System.Drawing.Point(59, 12);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(88, 21);
            this.txtStartTime.TabIndex = 13;
            this.txtStartTime.Value = new System.DateTime(2009, 4, 11, 0, 0, 0, 0);
            // 
            // printmenu
            // 
            this.printmenu.Dock = System.Windows.Forms.DockStyle.None;
            this.printmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printout});
            this.printmenu.Location = new System.Drawing.Point(348, 11);
            this.printmenu.Name = "printmenu";
            this.printmenu.Size = new System.Drawing.Size(79, 24);
            this.printmenu.TabIndex = 19;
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
            this.pagesetup.Size = new System.Drawing.Size(124, 22);
            this.pagesetup.Text = "页面设置";
            this.pagesetup.Click += new System.EventHandler(this.pagesetup_Click);
            // 
            // print
            // 
            this.print.Name = "print";
            this.print.Size = new System.Drawing.Size(124, 22);
            this.print.Text = "打印";
            this.print.Click += new System.EventHandler(this.print_Click);
            // 
            // preview
            // 
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(124, 22);
            this.preview.Text = "打印预览";
            this.preview.Click += new System.EventHandler(this.preview_Click);
            // 
            // export
            // 
            this.export.Name = "export";
            this.export.Size = new System.Drawing.Size(124, 22);
            this.export.Text = "Excel导出";
            this.export.Click += new System.EventHandler(this.export_Click);
            // 
            // lvSummary
            // 
            this.lvSummary.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvSummary.FitToPage = false;
            this.lvSummary.FullRowSelect = true;
            this.lvSummary.Location = new System.Drawing.Point(13, 37);
            this.lvSummary.Name = "lvSummary";
            this.lvSummary.Size = new System.Drawing.Size(467, 217);
            this.lvSummary.strCount = "";
            this.lvSummary.TabIndex = 18;
            this.lvSummary.Title = "设置Title属性打印标题";
            this.lvSummary.UseCompatibleStateImageBehavior = false;
            this.lvSummary.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "日期";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "巡更员";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "线路名称";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "正常";
            this.columnHeader4.Width = 40;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "异常";
            this.columnHeader5.Width = 40;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "未检查";
            this.columnHeader6.Width = 60;
            // 
            // Summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 266);
            this.Controls.Add(this.printmenu);
            this.Controls.Add(this.lvSummary);
            this.Controls.Add(this.bselect);
            this.Controls.Add(this.txtEndTime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtStartTime);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Summary";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "巡更汇总";
            this.Load += new System.EventHandler(this.Summary_Load);
            this.printmenu.ResumeLayout(false);
            this.printmenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bselect;
        private System.Windows.Forms.DateTimePicker txtEndTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker txtStartTime;
        private PrintableListView lvSummary;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private MenuStrip printmenu;
        private ToolStripMenuItem printout;
        private ToolStripMenuItem pagesetup;
        private ToolStripMenuItem print;
        private ToolStripMenuItem preview;
        private ToolStripMenuItem export;


    }
}
