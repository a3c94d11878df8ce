/*
 * Reads and writes rows of rEventCard, which map a card number to an event type, through a shared
 * ADOFactory with one connection per call. The constructor looks up one card's type and
 * EventCardList reads all cards. AddCard and DelCard each run one statement keyed by card number.
 */
using System.Collections.Generic;
using System.Data;
using ADODAL;

namespace Patrol.CLIB
{
    /// <summary>
    /// One event card row of rEventCard: a card (8 upper-case hex digits) whose swipe at a
    /// checkpoint reports an event of its type, such as 门坏.
    /// </summary>
    class EventCard
    {
        //卡号
        private string _CardId;

        public string CardId
        {
            get { return _CardId; }
            set { _CardId = value; }
        }
        //事件类型
        private string _CardType;

        public string CardType
        {
            get { return _CardType; }
            set { _CardType = value; }
        }

        static ADOFactory adoDal = new ADOFactory();

        public EventCard()
        {
        }

        public EventCard(string cardId)
        {
            this._CardId = cardId;
            // Nothing here checks or converts the card number's format.
            DataSet ds = adoDal.GetDataSet("select cardtype from rEventCard where cardid = @p0", "eventcard", cardId);
            // An unknown card leaves CardType null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                this._CardType = ds.Tables[0].Rows[0]["cardtype"].ToString();
            }
            ds.Dispose();
        }

        public bool AddCard()
        {
            // A card number that MySQL skips under insert ignore gives zero affected rows, and so
            // false.
            return adoDal.UpdateRecordset("insert ignore into rEventCard(cardid,cardtype)values(@p0,@p1)", this._CardId, this._CardType) > 0;
        }

        public bool DelCard()
        {
            return adoDal.UpdateRecordset("delete from rEventCard where cardid = @p0", this._CardId) > 0;
        }

        public static List<EventCard> EventCardList()
        {
            List<EventCard> list = new List<EventCard>();
            // Sorted by type first, so the cards of one event type come together.
            DataSet ds = adoDal.GetDataSet("select cardid,cardtype from rEventCard order by cardtype,cardid", "eventcard");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                EventCard ev = new EventCard();
                ev.CardId = dr["cardid"].ToString();
                ev.CardType = dr["cardtype"].ToString();
                list.Add(ev);
            }
            ds.Dispose();
            return list;
        }
    }
}
