namespace Patrol
{
    partial class EventCard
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
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("类型1", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("类型2", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("类型3", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("卡号1");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("卡号2");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("卡号3");
            this.label1 = new System.Windows.Forms.Label();
            this.eventtype = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cardtype = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CardID = new System.Windows.Forms.TextBox();
            this.bAddCard = new System.Windows.Forms.Button();
            this.lvcard = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.bDelCard = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "事件类型：";
            // 
            // eventtype
            // 
            this.eventtype.FormattingEnabled = true;
            this.eventtype.Items.AddRange(new object[] {
            "门坏",
            "锁坏",
            "其他"});
            this.eventtype.Location = new System.Drawing.Point(84, 10);
            this.eventtype.Name = "eventtype";
            this.eventtype.Size = new System.Drawing.Size(121, 20);
            this.eventtype.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "卡号类型：";
            // 
            // cardtype
            // 
            this.cardtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cardtype.FormattingEnabled = true;
            this.cardtype.Items.AddRange(new object[] {
            "10位十进制数字",
            "8位十六进制字符"});
            this.cardtype.Location = new System.Drawing.Point(84, 37);
            this.cardtype.Name = "cardtype";
            this.cardtype.Size = new System.Drawing.Size(121, 20);
            this.cardtype.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "卡号：";
            // 
            // CardID
            // 
            this.CardID.Location = new System.Drawing.Point(84, 64);
            this.CardID.MaxLength = 10;
            this.CardID.Name = "CardID";
            this.CardID.Size = new System.Drawing.Size(121, 21);
            this.CardID.TabIndex = 5;
            // 
            // bAddCard
            // 
            this.bAddCard.Location = new System.Drawing.Point(55, 91);
            this.bAddCard.Name = "bAddCard";
            this.bAddCard.Size = new System.Drawing.Size(75, 23);
            this.bAddCard.TabIndex = 6;
            this.bAddCard.Text = "新增事件卡";
            this.bAddCard.UseVisualStyleBackColor = true;
            this.bAddCard.Click += new System.EventHandler(this.bAddCard_Click);
            // 
            // lvcard
            // 
            this.lvcard.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            listViewGroup1.Header = "类型1";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "类型2";
            listViewGroup2.Name = "listViewGroup2";
            listViewGroup3.Header = "类型3";
            listViewGroup3.Name = "listViewGroup3";
            this.lvcard.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3});
            this.lvcard.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.Group = listViewGroup1;
            listViewItem2.Group = listViewGroup2;
            listViewItem3.Group = listViewGroup2;
            this.lvcard.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.lvcard.Location = new System.Drawing.Point(12, 121);
            this.lvcard.Name = "lvcard";
            this.lvcard.Size = new System.Drawing.Size(268, 243);
            this.lvcard.TabIndex = 7;
            this.lvcard.UseCompatibleStateImageBehavior = false;
            this.lvcard.View = System.Windows.Forms.View.SmallIcon;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "卡号";
            this.columnHeader1.Width = 88;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 86;
            // 
            // bDelCard
            // 
            this.bDelCard.Location = new System.Drawing.Point(165, 91);
            this.bDelCard.Name = "bDelCard";
            this.bDelCard.Size = new System.Drawing.Size(75, 23);
            this.bDelCard.TabIndex = 6;
            this.bDelCard.Text = "删除事件卡";
            this.bDelCard.UseVisualStyleBackColor = true;
            this.bDelCard.Click += new System.EventHandler(this.bDelCard_Click);
            // 
            // EventCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 376);
            this.Controls.Add(this.lvcard);
            this.Controls.Add(this.bDelCard);
            this.Controls.Add(this.bAddCard);
            this.Controls.Add(this.CardID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cardtype);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.eventtype);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 410);
            this.Name = "EventCard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "事件卡管理";
            this.Load += new System.EventHandler(this.EventCard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox eventtype;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cardtype;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox CardID;
        private System.Windows.Forms.Button bAddCard;
        private System.Windows.Forms.ListView lvcard;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button bDelCard;
    }
}
