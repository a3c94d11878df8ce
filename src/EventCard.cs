/*
 * Manages event cards grouped by event type. CardTypeList rebuilds the event-type combo box and
 * the list view's groups from the distinct types in rEventCard, in the same order, and CardList
 * then places each card in the group whose index matches its type, so it must run after
 * CardTypeList. Adding validates and normalizes the card number to 8 uppercase hex digits, rejects
 * numbers already listed, saves the card and rebuilds both lists; deleting removes the selected
 * cards by number and rebuilds them the same way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Patrol.CLIB;

namespace Patrol
{
    public partial class EventCard : Form
    {
        public EventCard()
        {
            InitializeComponent();
        }

        private static ADODAL.ADOFactory adoDal = new ADODAL.ADOFactory();

        private void EventCard_Load(object sender, EventArgs e)
        {
            CardTypeList();
            CardList();
            // The event-type box is filled from the database and may be empty; the card-type box
            // keeps its two designer items, so index 0 is set without a check.
            if (eventtype.Items.Count > 0)
            {
                eventtype.SelectedIndex = 0;
            }
            cardtype.SelectedIndex = 0;
        }

        #region 卡片类型
        /// <summary>
        /// Adds one combo entry and one group per distinct cardtype value in the same order, which
        /// CardList relies on to find a card's group by index.
        /// </summary>
        private void CardTypeList()
        {
            eventtype.Items.Clear();
            lvcard.Items.Clear();
            lvcard.Groups.Clear();
            System.Data.DataSet ds = adoDal.GetDataSet("select cardtype from rEventCard group by cardtype", "cardtype");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    eventtype.Items.Add(dr[0].ToString());
                    lvcard.Groups.Add(new ListViewGroup(dr[0].ToString()));
                }
            }
            ds.Dispose();
        } 
        #endregion

        #region 卡片列表
        private void CardList()
        {
            lvcard.Items.Clear();
            List<global::Patrol.CLIB.EventCard> list = global::Patrol.CLIB.EventCard.EventCardList();
            foreach (global::Patrol.CLIB.EventCard ev in list)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = ev.CardId;
                // i stops at the index of the combo entry equal to the card's type, which is also
                // the index of its group.
                int i=0;
                for (; i < eventtype.Items.Count; i++)
                {
                    if (eventtype.Items[i].ToString() == ev.CardType)
                    {
                        break;
                    }
                }
                lvi.Group = lvcard.Groups[i];
                lvcard.Items.Add(lvi);
            }
        } 
        #endregion

        private void bAddCard_Click(object sender, EventArgs e)
        {
            // The event-type box accepts typed text, so a new type not yet in the list passes this
            // check and becomes a new group after the reload.
            if (eventtype.Text == "")
            {
                MessageBox.Show("请选择事件类型或输入一个其他类型！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                eventtype.Focus();
                return;
            }
            if (cardtype.SelectedItem == null)
            {
                MessageBox.Show("请选择输入卡号的类型！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cardtype.Focus();
                return;
            }
            if (CardID.Text.Trim() == "")
            {
                MessageBox.Show("请输入卡号！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CardID.Focus();
                return;
            }
            if (cardtype.SelectedIndex == 0)
            {
                try
                {
                    // Decimal input is stored as 8 uppercase hex digits. For example, 12345678
                    // becomes BC614E, stored as 00BC614E. Non-numeric, negative or over 32-bit
                    // input lands in the catch.
                    CardID.Text = Convert.ToString(Convert.ToUInt32(CardID.Text.Trim()), 16).PadLeft(8, '0').ToUpper();
                }
                catch
                {
                    MessageBox.Show("请输入正确的十进制数字卡号！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CardID.Focus();
                    return;
                }
            }
            else
            {
                // Hex input is trimmed, left-padded with zeros to 8 and uppercased, so 1a2b
                // becomes 00001A2B; longer input fails the length test and non-hex characters fail
                // the pattern.
                CardID.Text = CardID.Text.Trim().PadLeft(8, '0').ToUpper();
                if (!(CardID.Text.Length == 8 && System.Text.RegularExpressions.Regex.IsMatch(CardID.Text, @"^[A-Fa-f0-9]{8}")))
                {
                    MessageBox.Show("请输入正确的十六进制字符卡号！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CardID.Focus();
                    return;
                }
            }
            // Compares the normalized number with the listed cards, which show stored numbers in
            // the same 8-digit form.
            foreach (ListViewItem lvi in lvcard.Items)
            {
                if (lvi.Text == CardID.Text)
                {
                    MessageBox.Show("该卡号已存在，请重新输入！", "操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CardID.Focus();
                    return;
                }
            }
            global::Patrol.CLIB.EventCard ev = new global::Patrol.CLIB.EventCard();
            ev.CardId = CardID.Text;
            ev.CardType = eventtype.Text;
            ev.AddCard();
            // Types are rebuilt before cards because a newly typed event type adds a group that
            // CardList needs.
            CardTypeList();
            CardList();
        }

        /// <summary>
        /// After one confirmation, deletes each selected card by its number, then rebuilds types
        /// and cards since a type may now have no cards left.
        /// </summary>
        private void bDelCard_Click(object sender, EventArgs e)
        {
            if (lvcard.SelectedItems.Count > 0)
            {
                DialogResult result = MessageBox.Show("确认删除当前选中的" + lvcard.SelectedItems.Count + "张事件卡吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    foreach (ListViewItem lvi in lvcard.SelectedItems)
                    {
                        global::Patrol.CLIB.EventCard ev = new global::Patrol.CLIB.EventCard(lvi.Text);
                        ev.DelCard();
                    }
                    CardTypeList();
                    CardList();
                }
            }
        }
    }
}
