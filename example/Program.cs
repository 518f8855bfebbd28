/*
 * Prints order counts from three TalmeTia item types, and the rows XinFeng.GetOrderInfo returns,
 * for a SQLite file given on the command line. If the file is new, it is first created from
 * YinOrder.sql. DbHelperSql.ConnectionString is static and is set before any query, because every
 * GetOrderQty and GetOrderInfo call goes through it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using LANRAREL_SqlHelper;
using Microsoft.Data.Sqlite;
using TalmeTia.PinItemType;
namespace Example
{
    /// <summary>
    /// A caller's part: points DbHelperSql at a SQLite file, then counts and lists the orders waiting for imposition.
    /// Usage: dotnet run --project example -- orders.db
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Example <database file>");
                // Exit code 2 means wrong usage; a normal run returns 0.
                return 2;
            }
            // Existence is checked before any connection opens, because opening a SQLite
            // connection creates a missing file, and the schema script would then never run.
            bool isNew = !File.Exists(args[0]);
            DbHelperSql.ConnectionString = "Data Source=" + args[0];
            if (isNew)
            {
                using (SqliteConnection conn = new SqliteConnection(DbHelperSql.ConnectionString))
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    // YinOrder.sql is read from the output directory, so it must be copied there;
                    // the whole script runs as one command.
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "YinOrder.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
            // All calls get the same parameters: @qid 19 and a window from seven days before today
            // to the start of tomorrow, so today is fully included.
            SqlParameter[] cmdParms =
            {
                new SqlParameter("@qid", 19),
                new SqlParameter("@startTime", DateTime.Today.AddDays(-7)),
                new SqlParameter("@endTime", DateTime.Today.AddDays(1))
            };
            Console.WriteLine("BuGanjiaoPin: " + new BuGanjiaoPin().GetOrderQty(cmdParms));
            Console.WriteLine("BuGanJiaoZhuan: " + new BuGanJiaoZhuan().GetOrderQty(cmdParms));
            Console.WriteLine("XinFeng: " + new XinFeng().GetOrderQty(cmdParms));
            DataTable table = new XinFeng().GetOrderInfo(cmdParms);
            Console.WriteLine("XinFeng.GetOrderInfo: " + table.Rows.Count + " rows");
            foreach (DataRow row in table.Rows)
            {
                Console.WriteLine(string.Join(", ", row.ItemArray));
            }
            return 0;
        }
    }
}
