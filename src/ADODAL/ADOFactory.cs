using System.Configuration;
using System.Data;
using MySqlConnector;

namespace ADODAL
{
    /// <summary>
    /// Data access on the database named by the "Patrol" connection string of App.config. Each
    /// call opens its own connection. Values passed after the SQL are bound in order to the
    /// parameters @p0, @p1, ... of the text.
    /// </summary>
    public class ADOFactory
    {
        private readonly string _connectionString = ConfigurationManager.ConnectionStrings["Patrol"].ConnectionString;

        //查询，结果为一张名为tableName的表
        public DataSet GetDataSet(string sql, string tableName, params object[] values)
        {
            DataSet ds = new DataSet();
            using (MySqlConnection conn = new MySqlConnection(_connectionString))
            using (MySqlCommand cmd = CreateCommand(conn, sql, values))
            using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
            {
                da.Fill(ds, tableName);
            }
            return ds;
        }

        //执行增删改，返回受影响的行数
        public int UpdateRecordset(string sql, params object[] values)
        {
            using (MySqlConnection conn = new MySqlConnection(_connectionString))
            using (MySqlCommand cmd = CreateCommand(conn, sql, values))
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        private static MySqlCommand CreateCommand(MySqlConnection conn, string sql, object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return cmd;
        }
    }
}
