/*
 * Reads the device events in sEventLog that happened at a registered checkpoint within a time
 * span. EventList joins the log to rCheckPoint on terminal, door and reader index, so events at
 * other readers are left out. It builds each entry's CheckPoint from the checkpoint columns of the
 * joined row through CheckPoint.Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ADODAL;

namespace Patrol.CLIB
{
    /// <summary>
    /// One device event from the access-control system's event log (sEventLog) at a checkpoint.
    /// </summary>
    class TempEvent
    {
        //检查点
        private CheckPoint _CheckPoint;

        public CheckPoint CheckPoint
        {
            get { return _CheckPoint; }
            set { _CheckPoint = value; }
        }
        //事件类型
        private string _EventType;

        public string EventType
        {
            get { return _EventType; }
            set { _EventType = value; }
        }
        //事件时间
        private DateTime _EventTime;

        public DateTime EventTime
        {
            get { return _EventTime; }
            set { _EventTime = value; }
        }

        static ADOFactory adoDal = new ADOFactory();

        //时间段内检查点上的设备事件
        public static List<TempEvent> EventList(DateTime start, DateTime end)
        {
            List<TempEvent> list = new List<TempEvent>();
            // The between test includes both ends, rows come oldest first, and an event that
            // matches several checkpoint rows appears once per match.
            DataSet ds = adoDal.GetDataSet("select c.*, v.EventType, v.EventTime from sEventLog v join rCheckPoint c on c.Terminal = v.TerminalNum and c.Door = v.DoorNum and c.Reader = v.ReaderIndex where v.EventTime between @p0 and @p1 order by v.EventTime", "event", start, end);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                TempEvent ev = new TempEvent();
                ev.CheckPoint = new CheckPoint();
                ev.CheckPoint.Load(dr);
                ev.EventType = dr["EventType"].ToString();
                // EventTime must be non-null, because Convert.ToDateTime throws on a database
                // NULL.
                ev.EventTime = Convert.ToDateTime(dr["EventTime"]);
                list.Add(ev);
            }
            ds.Dispose();
            return list;
        }
    }
}
