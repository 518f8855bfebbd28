// Stand-in for the maker's SQL helper library LANRAREL_SqlHelper, which can't be had. It holds only
// the members that TalmeTia calls and runs their SQL text as given on SQLite (Microsoft.Data.Sqlite)
// in-process, in place of SQL Server; T-SQL's charindex is registered on each connection.
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Data.Sqlite;
namespace LANRAREL_SqlHelper
{
    public static class DbHelperSql
    {
        /// <summary>
        /// SQLite connection string set by the caller, for example "Data Source=orders.db".
        /// </summary>
        public static string ConnectionString;

        public static DataSet Query(string SQLString, CommandType cmdType, SqlParameter[] cmdParms)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Run(SQLString, cmdType, cmdParms));
            return ds;
        }

        public static DataTable GetDataTable(string SQLString, params SqlParameter[] cmdParms)
        {
            return Run(SQLString, CommandType.Text, cmdParms);
        }

        private static DataTable Run(string SQLString, CommandType cmdType, SqlParameter[] cmdParms)
        {
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            {
                conn.Open();
                // charindex(find, text): 1-based position of find in text, 0 when absent, null on null.
                conn.CreateFunction("charindex", (string find, string text) =>
                    find == null || text == null ? (long?)null : text.IndexOf(find, StringComparison.Ordinal) + 1, true);
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = SQLString;
                    cmd.CommandType = cmdType;
                    if (cmdParms != null)
                    {
                        foreach (SqlParameter parm in cmdParms)
                        {
                            cmd.Parameters.AddWithValue(parm.ParameterName, parm.Value ?? DBNull.Value);
                        }
                    }
                    DataTable table = new DataTable();
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        table.Load(reader);
                    }
                    return table;
                }
            }
        }
    }
}
