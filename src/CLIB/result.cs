/*
 * Stores and reads daily patrol results in rResult through a shared ADOFactory with one connection
 * per call. AddResult and DelResult key a result by guard id, route id and PatrolDay, which is the
 * day part parsed from the PatrolDate text. Summary reads a range of days and rebuilds each row's
 * guard and route from the database. The three counts travel as strings and are bound as given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ADODAL;

namespace Patrol.CLIB
{
    /// <summary>
    /// One analysed day of rResult: a guard's counts of normal, exceptional and unchecked
    /// checkpoints on a route. A guard, route and date have at most one result.
    /// </summary>
    class result
    {
        //巡更员
        private PatrolUser _user;

        public PatrolUser user
        {
            get { return _user; }
            set { _user = value; }
        }
        //线路
        private Route _Route;

        public Route Route
        {
            get { return _Route; }
            set { _Route = value; }
        }
        //正常数
        private string _Normal;

        public string Normal
        {
            get { return _Normal; }
            set { _Normal = value; }
        }
        //异常数
        private string _Exception;

        public string Exception
        {
            get { return _Exception; }
            set { _Exception = value; }
        }
        //未检查数
        private string _Uncheck;

        public string Uncheck
        {
            get { return _Uncheck; }
            set { _Uncheck = value; }
        }
        //巡更日期，明细界面保存的日期文本
        private string _PatrolDate;

        public string PatrolDate
        {
            get { return _PatrolDate; }
            set { _PatrolDate = value; }
        }

        static ADOFactory adoDal = new ADOFactory();

        //该巡更员、线路、日期已有结果时返回false
        public bool AddResult()
        {
            // PatrolDate is stored twice: as the saved text, and through
            // Convert.ToDateTime(...).Date as a day with the time cut off, so a text ending in
            // 08:30 gives that day at 00:00. Text that does not parse throws before any SQL runs.
            return adoDal.UpdateRecordset("insert ignore into rResult(PatrolUser,Route,PatrolDate,PatrolDay,NormalCnt,ExceptionCnt,UncheckCnt)values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                this._user.ID, this._Route.RouteId, this._PatrolDate, Convert.ToDateTime(this._PatrolDate).Date, this._Normal, this._Exception, this._Uncheck) > 0;
        }

        public bool DelResult()
        {
            // Matches on the day alone, so the time in PatrolDate does not matter.
            return adoDal.UpdateRecordset("delete from rResult where PatrolUser = @p0 and Route = @p1 and PatrolDay = @p2", this._user.ID, this._Route.RouteId, Convert.ToDateTime(this._PatrolDate).Date) > 0;
        }

        //日期在from与to之间（含两端）的结果
        public static List<result> Summary(DateTime from, DateTime to)
        {
            List<result> list = new List<result>();
            // from and to are cut to their days, so the whole of the last day is included.
            DataSet ds = adoDal.GetDataSet("select * from rResult where PatrolDay between @p0 and @p1 order by PatrolDay, id", "result", from.Date, to.Date);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                result res = new result();
                // Each row builds a PatrolUser (one query) and a Route (two queries), so ten
                // results cost 31 queries in all.
                res.user = new PatrolUser(dr["PatrolUser"].ToString());
                res.Route = new Route(dr["Route"].ToString());
                res.PatrolDate = dr["PatrolDate"].ToString();
                res.Normal = dr["NormalCnt"].ToString();
                res.Exception = dr["ExceptionCnt"].ToString();
                res.Uncheck = dr["UncheckCnt"].ToString();
                list.Add(res);
            }
            ds.Dispose();
            return list;
        }
    }
}
