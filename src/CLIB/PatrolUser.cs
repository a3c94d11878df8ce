/*
 * Reads and writes rows of rPatrolUser through a shared ADOFactory, opening one connection per
 * call. The id constructor loads one guard and PatrolUserList loads all of them in id order.
 * AddUser and DelUser each run one statement whose affected-row count becomes the bool result. The
 * card number is what record.Detail matches against the swipe log.
 */
using System.Collections.Generic;
using System.Data;
using ADODAL;

namespace Patrol.CLIB
{
    /// <summary>
    /// One guard row of rPatrolUser: the name and the card number (8 upper-case hex digits)
    /// that the guard's swipes carry.
    /// </summary>
    class PatrolUser
    {
        //数据库ID
        private string _id;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        //姓名
        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        //卡号
        private string _CardNum;

        public string CardNum
        {
            get { return _CardNum; }
            set { _CardNum = value; }
        }

        static ADOFactory adoDal = new ADOFactory();

        public PatrolUser()
        {
        }

        /// <summary>
        /// A missing id leaves Name and CardNum null while ID keeps the given id; result.Summary
        /// builds its guards through this constructor, one query each.
        /// </summary>
        public PatrolUser(string id)
        {
            DataSet ds = adoDal.GetDataSet("select * from rPatrolUser where id = @p0", "patroluser", id);
            if (ds.Tables[0].Rows.Count > 0)
            {
                this._Name = ds.Tables[0].Rows[0]["Name"].ToString();
                this._CardNum = ds.Tables[0].Rows[0]["CardNum"].ToString();
            }
            ds.Dispose();
            this._id = id;
        }

        public bool AddUser()
        {
            // This is a plain insert, so a row the database rejects raises the connector's
            // exception instead of returning false, and the new id is not read back into ID.
            return adoDal.UpdateRecordset("insert into rPatrolUser(Name,CardNum)values(@p0,@p1)", this._Name, this._CardNum) > 0;
        }

        //删除巡更员，其巡更计划一并删除
        public bool DelUser()
        {
            return adoDal.UpdateRecordset("delete from rPatrolUser where id = @p0", this._id) > 0;
        }

        public static List<PatrolUser> PatrolUserList()
        {
            List<PatrolUser> list = new List<PatrolUser>();
            DataSet ds = adoDal.GetDataSet("select * from rPatrolUser order by id", "patroluser");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                PatrolUser user = new PatrolUser();
                user.ID = dr["id"].ToString();
                user.Name = dr["Name"].ToString();
                user.CardNum = dr["CardNum"].ToString();
                list.Add(user);
            }
            ds.Dispose();
            return list;
        }
    }
}
