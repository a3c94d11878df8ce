/*
 * Maps one patrol schedule, meaning a user, a route, start and end time strings and a set of
 * weekdays, to a row in table rTask. The id constructor loads a row, AddTask inserts one, and
 * UpdateTask and DelTask change or remove it by id. Every database call goes through one shared
 * static ADOFactory. TryFormatId rewrites ids as plain integer text before they are put into SQL,
 * and EscapeSql doubles single quotes in text values. Workdays are stored as a comma-separated
 * list of DayOfWeek numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using ADODAL;
using System.Data;

namespace Patrol.CLIB
{
    class Task
    {
        //巡更人员
        private PatrolUser _PatrolUser;

        public PatrolUser PatrolUser
        {
            get { return _PatrolUser; }
            set { _PatrolUser = value; }
        }
        //路线
        private Route _Route;

        public Route Route
        {
            get { return _Route; }
            set { _Route = value; }
        }
        //巡更开始时间点
        private string _StartTime;

        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        //巡更完成截止时间点
        private string _EndTime;

        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        //工作日
        private List<DayOfWeek> _Workday;

        public List<DayOfWeek> Workday
        {
            get { return _Workday; }
            set { _Workday = value; }
        }
        //数据库ID
        private string _id;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// Shared by every instance and by the static methods.
        /// </summary>
        static ADOFactory adoDal = new ADOFactory();

        public Task()
        { 
        }

        public Task(string taskid)
        {
            string id;
            // A non-integer taskid skips the query and uses an empty DataSet, so all fields stay
            // null.
            DataSet ds = TryFormatId(taskid, out id) ? adoDal.GetDataSet("select * from rTask where id =" + id, "task") : new DataSet();
	        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
	        {
		        this._PatrolUser = new PatrolUser(ds.Tables[0].Rows[0]["PatrolUser"].ToString());
                this._Route = new Route(ds.Tables[0].Rows[0]["Route"].ToString());
                this._StartTime = ds.Tables[0].Rows[0]["StartTime"].ToString();
		        this._EndTime = ds.Tables[0].Rows[0]["EndTime"].ToString();
                this._Workday = new List<DayOfWeek>();
                // For example, "1,3,5" becomes Monday, Wednesday, Friday. int.Parse throws if any
                // part is not a number.
                string[] days = ds.Tables[0].Rows[0]["Workday"].ToString().Split(',');
                foreach (string day in days)
                {
                    this._Workday.Add((DayOfWeek)int.Parse(day));
                }
	        }
	        ds.Dispose();

            // Set even when no row was found, so the object keeps the id it was given.
            this._id = taskid;
        }

        public Task(PatrolUser user, Route route, string starttime, string endtime, List<DayOfWeek> daylist)
        {
	        this._PatrolUser = user;
            this._Route = route;
	        this._StartTime = starttime;
	        this._EndTime = endtime;
            this._Workday = daylist;
        }

        //转义SQL字符串中的单引号
        private static string EscapeSql(string value)
        {
            // Null is returned as null. For example, it's becomes it''s, so the quote stays inside
            // the SQL literal.
            return value == null ? value : value.Replace("'", "''");
        }

        //将数据库ID规范为整数文本
        private static bool TryFormatId(string value, out string id)
        {
            long n;
            // NumberStyles.Integer allows a sign and surrounding whitespace, so " 42 " gives "42".
            // "4a" fails and id becomes null.
            bool ok = long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out n);
            id = ok ? n.ToString(CultureInfo.InvariantCulture) : null;
            return ok;
        }

        public bool AddTask()
        {
            string days = "";
	        foreach (DayOfWeek item in this._Workday)
	        {
                // Builds text such as "1,3,"; the trailing comma is removed below.
                days += ((int)item).ToString() + ",";
	        }
	        // With an empty Workday list, days is "" and Substring(0, -1) throws
	        // ArgumentOutOfRangeException.
	        days = days.Substring(0, days.Length - 1);  //移除最后一个标点符号
	        // days is not escaped because it holds only digits and commas from the int casts.
	        string sqlS = "insert into rTask(PatrolUser,Route,StartTime,EndTime,Workday)values('" + EscapeSql(this._PatrolUser.ID) + "','" + EscapeSql(this._Route.RouteId) + "','" + EscapeSql(this._StartTime) + "','" + EscapeSql(this._EndTime) + "','" + days + "')";
	        // Returns true when UpdateRecordset reports a positive count.
	        return adoDal.UpdateRecordset(sqlS) > 0;
        }

        public bool UpdateTask()
        {
            string days = "";
            foreach (DayOfWeek item in this._Workday)
            {
                days += ((int)item).ToString() + ",";
            }
            days = days.Substring(0, days.Length - 1);  //移除最后一个标点符号
            string id;
            // Tasks built with the five-argument constructor have no id, so the update returns
            // false without touching the database.
            if (!TryFormatId(this._id, out id))
            {
                return false;
            }
            string sqlS = "update rTask set PatrolUser = '" + EscapeSql(this._PatrolUser.ID) + "',Route = '" + EscapeSql(this._Route.RouteId) + "',StartTime = '" + EscapeSql(this._StartTime) + "',EndTime = '" + EscapeSql(this._EndTime) + "',Workday = '" + days + "' where id = " + id;

	        return adoDal.UpdateRecordset(sqlS) > 0;

        }
        public bool DelTask()
        {
            string id;
            if (!TryFormatId(this._id, out id))
            {
                return false;
            }
            string strsql = "delete from rTask where id = " + id;
            return adoDal.UpdateRecordset(strsql) > 0;
        }

        /// <summary>
        /// Deletes by id without loading the task first.
        /// </summary>
        public static bool DelTask(string taskid)
        {
            string id;
            if (!TryFormatId(taskid, out id))
            {
                return false;
            }
            string strsql = "delete from rTask where id = " + id;
            return adoDal.UpdateRecordset(strsql) > 0;
        }

        //返回所有一个人的任务
        public static List<Task> TaskList(PatrolUser user)
        {
            List<Task> TaskList = new List<Task>();
            // Only ids are selected; each Task constructor below then runs its own query to load
            // the full row.
            DataSet ds = adoDal.GetDataSet("select id from rTask where PatrolUser = '" + EscapeSql(user.ID) + "'", "task");

	        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
	        {    
		        foreach (DataRow dr in ds.Tables[0].Rows)
		        {
                    TaskList.Add(new Task(dr["id"].ToString()));
		        }
	        }
	        ds.Dispose();
	
	        return TaskList;
        }
    }
}
