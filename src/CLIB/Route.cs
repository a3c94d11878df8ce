/*
 * Maps a route of rRoute to an object with its ordered checkpoints from rRoutePoint, through a
 * shared ADOFactory that opens one connection per call. The id constructor runs two queries: one
 * for the name and one that joins rRoutePoint to rCheckPoint ordered by Seq, filling each
 * checkpoint through CheckPoint.Load. SaveCheckPoints writes CheckPointList back as Seq 0, 1, 2,
 * ..., which that join reads back in the same order.
 */
using System.Collections.Generic;
using System.Data;
using ADODAL;

namespace Patrol.CLIB
{
    /// <summary>
    /// One route row of rRoute and its checkpoints from rRoutePoint, in route order.
    /// </summary>
    class Route
    {
        //数据库ID
        private string _RouteId;

        public string RouteId
        {
            get { return _RouteId; }
            set { _RouteId = value; }
        }
        //线路名称
        private string _RouteName;

        public string RouteName
        {
            get { return _RouteName; }
            set { _RouteName = value; }
        }
        //检查点，按巡更顺序
        private List<CheckPoint> _CheckPointList = new List<CheckPoint>();

        public List<CheckPoint> CheckPointList
        {
            get { return _CheckPointList; }
            set { _CheckPointList = value; }
        }

        static ADOFactory adoDal = new ADOFactory();

        public Route()
        {
        }

        public Route(string id)
        {
            this._RouteId = id;
            // A missing route leaves RouteName null; the checkpoint query then finds no rows and
            // the list stays empty.
            DataSet ds = adoDal.GetDataSet("select RouteName from rRoute where id = @p0", "route", id);
            if (ds.Tables[0].Rows.Count > 0)
            {
                this._RouteName = ds.Tables[0].Rows[0]["RouteName"].ToString();
            }
            ds.Dispose();
            ds = adoDal.GetDataSet("select c.* from rRoutePoint p join rCheckPoint c on c.id = p.CheckPoint where p.Route = @p0 order by p.Seq", "checkpoint", id);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                CheckPoint cp = new CheckPoint();
                cp.Load(dr);
                this._CheckPointList.Add(cp);
            }
            ds.Dispose();
        }

        public bool AddRoute()
        {
            return adoDal.UpdateRecordset("insert into rRoute(RouteName)values(@p0)", this._RouteName) > 0;
        }

        //删除线路，其检查点和巡更计划一并删除
        public bool DelRoute()
        {
            return adoDal.UpdateRecordset("delete from rRoute where id = @p0", this._RouteId) > 0;
        }

        //以CheckPointList的顺序保存线路的检查点
        public void SaveCheckPoints()
        {
            // Clearing all of the route's points first lets the inserts below number Seq from 0
            // with no old rows left over; an empty list only clears them.
            adoDal.UpdateRecordset("delete from rRoutePoint where Route = @p0", this._RouteId);
            for (int i = 0; i < this._CheckPointList.Count; i++)
            {
                // Seq is the list index, so points A, B and C get 0, 1 and 2.
                adoDal.UpdateRecordset("insert into rRoutePoint(Route,CheckPoint,Seq)values(@p0,@p1,@p2)", this._RouteId, this._CheckPointList[i].ID, i);
            }
        }

        public static List<Route> RouteList()
        {
            List<Route> list = new List<Route>();
            DataSet ds = adoDal.GetDataSet("select * from rRoute order by id", "route");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Routes from this list carry only their id and name; their CheckPointList stays
                // empty until the route is loaded through Route(id).
                Route route = new Route();
                route.RouteId = dr["id"].ToString();
                route.RouteName = dr["RouteName"].ToString();
                list.Add(route);
            }
            ds.Dispose();
            return list;
        }
    }
}
