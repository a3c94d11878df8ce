/*
 * Reads card swipes in sCardLog made at registered checkpoints, joined to rCheckPoint on terminal,
 * door and reader index. Detail narrows them to one guard's card on one route's points, and
 * Exception narrows them to cards listed in rEventCard. Both append their clauses to the shared
 * SwipeAtCheckPoint text and pass their values to RecordList, which turns each row into a record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ADODAL;

namespace Patrol.CLIB
{
    /// <summary>
    /// One card swipe from the access-control system's swipe log (sCardLog) at a checkpoint:
    /// the swipe's terminal, door and reader index match the checkpoint's.
    /// </summary>
    class record
    {
        //检查点
        private CheckPoint _checkpoint;

        public CheckPoint checkpoint
        {
            get { return _checkpoint; }
            set { _checkpoint = value; }
        }
        //卡号
        private string _CardID;

        public string CardID
        {
            get { return _CardID; }
            set { _CardID = value; }
        }
        //刷卡时间 yyyy-MM-dd HH:mm:ss
        private string _sDateTime;

        public string sDateTime
        {
            get { return _sDateTime; }
            set { _sDateTime = value; }
        }

        static ADOFactory adoDal = new ADOFactory();

        /// <summary>
        /// Ends with a space so the appended join clause stays a separate word.
        /// </summary>
        private const string SwipeAtCheckPoint = "select c.*, s.CardNum, s.SwipeTime from sCardLog s join rCheckPoint c on c.Terminal = s.TerminalNum and c.Door = s.DoorNum and c.Reader = s.ReaderIndex ";

        //巡更员在时间段内于该线路检查点的刷卡记录
        public static List<record> Detail(PatrolUser user, Route route, DateTime start, DateTime end)
        {
            // Values bind in order: @p0 is the route id, @p1 the card number, @p2 the start and
            // @p3 the end.
            return RecordList(SwipeAtCheckPoint + "join rRoutePoint p on p.CheckPoint = c.id where p.Route = @p0 and s.CardNum = @p1 and s.SwipeTime between @p2 and @p3 order by s.SwipeTime", route.RouteId, user.CardNum, start, end);
        }

        //时间段内事件卡在任一检查点的刷卡记录
        public static List<record> Exception(DateTime start, DateTime end)
        {
            return RecordList(SwipeAtCheckPoint + "join rEventCard e on e.cardid = s.CardNum where s.SwipeTime between @p0 and @p1 order by s.SwipeTime", start, end);
        }

        private static List<record> RecordList(string sql, params object[] values)
        {
            List<record> list = new List<record>();
            DataSet ds = adoDal.GetDataSet(sql, "record", values);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                record rec = new record();
                rec.checkpoint = new CheckPoint();
                rec.checkpoint.Load(dr);
                rec.CardID = dr["CardNum"].ToString();
                // The time is kept as formatted text, not as a DateTime.
                rec.sDateTime = Convert.ToDateTime(dr["SwipeTime"]).ToString("yyyy-MM-dd HH:mm:ss");
                list.Add(rec);
            }
            ds.Dispose();
            return list;
        }
    }
}
