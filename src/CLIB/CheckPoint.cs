/*
 * Maps rows of rCheckPoint to objects and writes them back through a shared ADOFactory, one
 * connection per call. The id constructor and CheckPointList fill fields through Load. Route,
 * TempEvent and record also call Load on joined rows that carry the checkpoint columns. AddPoint,
 * UpdatePoint and DelPoint each run one statement and report whether any row changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ADODAL;

namespace Patrol.CLIB
{
    /// <summary>
    /// One checkpoint row of rCheckPoint: a reader of the access-control system, given by its
    /// terminal, door and reader index (0 to 3, as CheckPoint.ConvertReader gives it), and a name.
    /// </summary>
    class CheckPoint
    {
        //数据库ID
        private string _id;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        //名称
        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        //终端号
        private int _Terminal;

        public int Terminal
        {
            get { return _Terminal; }
            set { _Terminal = value; }
        }
        //门号
        private int _Door;

        public int Door
        {
            get { return _Door; }
            set { _Door = value; }
        }
        //读卡器序号
        private int _Reader;

        public int Reader
        {
            get { return _Reader; }
            set { _Reader = value; }
        }

        /// <summary>
        /// Created once for the class and shared by every instance and by the static list method.
        /// </summary>
        static ADOFactory adoDal = new ADOFactory();

        public CheckPoint()
        {
        }

        /// <summary>
        /// If no row has this id, the object keeps a null Name and a zero terminal, door and
        /// reader, yet ID still holds the given id.
        /// </summary>
        public CheckPoint(string id)
        {
            DataSet ds = adoDal.GetDataSet("select * from rCheckPoint where id = @p0", "checkpoint", id);
            if (ds.Tables[0].Rows.Count > 0)
            {
                Load(ds.Tables[0].Rows[0]);
            }
            ds.Dispose();
            this._id = id;
        }

        //从数据行读取，行中须有id,Name,Terminal,Door,Reader
        internal void Load(DataRow dr)
        {
            this._id = dr["id"].ToString();
            this._Name = dr["Name"].ToString();
            // Each numeric column must hold a number, because Convert.ToInt32 throws on a database
            // NULL.
            this._Terminal = Convert.ToInt32(dr["Terminal"]);
            this._Door = Convert.ToInt32(dr["Door"]);
            this._Reader = Convert.ToInt32(dr["Reader"]);
        }

        //同一读卡器已是检查点时返回false
        public bool AddPoint()
        {
            // Under insert ignore, a row MySQL skips counts as zero affected rows, so the call
            // returns false instead of throwing; the new id is not read back into ID.
            return adoDal.UpdateRecordset("insert ignore into rCheckPoint(Name,Terminal,Door,Reader)values(@p0,@p1,@p2,@p3)", this._Name, this._Terminal, this._Door, this._Reader) > 0;
        }

        public bool UpdatePoint()
        {
            // Only the name is written, so changed Terminal, Door or Reader values are not saved.
            return adoDal.UpdateRecordset("update rCheckPoint set Name = @p0 where id = @p1", this._Name, this._id) > 0;
        }

        public bool DelPoint()
        {
            return adoDal.UpdateRecordset("delete from rCheckPoint where id = @p0", this._id) > 0;
        }

        //所有检查点，按添加顺序
        public static List<CheckPoint> CheckPointList()
        {
            List<CheckPoint> list = new List<CheckPoint>();
            DataSet ds = adoDal.GetDataSet("select * from rCheckPoint order by id", "checkpoint");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                CheckPoint cp = new CheckPoint();
                cp.Load(dr);
                list.Add(cp);
            }
            ds.Dispose();
            return list;
        }
    }
}
