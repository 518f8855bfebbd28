/*
 * Integration tests that insert YinOrder rows and check the counts and tables the TalmeTia item
 * classes return through DbHelperSql. xUnit makes a new instance for each test, so the constructor
 * gives each test its own empty database built from YinOrder.sql, and Dispose deletes it. xUnit
 * runs the tests of one class one after another, so setting the static ConnectionString per test
 * does not collide.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using LANRAREL_SqlHelper;
using Microsoft.Data.Sqlite;
using TalmeTia.PinItemType;
using Xunit;
namespace TalmeTia.Tests
{
    /// <summary>
    /// The SQL jobs, run through DbHelperSql on a new SQLite file made from YinOrder.sql.
    /// </summary>
    public class OrderQueryTests : IDisposable
    {
        /// <summary>
        /// Insert's default hjg; order 2 in the first test drops its middle entry and is not
        /// counted.
        /// </summary>
        const string FullHjg = "模切,特光油胶,覆哑膜";

        /// <summary>
        /// A GUID file name keeps each test's database apart in the shared temp folder.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        readonly SqlParameter[] cmdParms =
        {
            new SqlParameter("@qid", 19),
            new SqlParameter("@startTime", new DateTime(2026, 12, 1)),
            new SqlParameter("@endTime", new DateTime(2026, 12, 31))
        };

        public OrderQueryTests()
        {
            DbHelperSql.ConnectionString = "Data Source=" + file;
            Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "YinOrder.sql")));
        }

        public void Dispose()
        {
            // Pooled connections keep the file open, so the pools are cleared first; otherwise
            // File.Delete can fail on systems that lock open files.
            SqliteConnection.ClearAllPools();
            File.Delete(file);
        }

        static void Execute(string sql, params SqliteParameter[] parms)
        {
            using (SqliteConnection conn = new SqliteConnection(DbHelperSql.ConnectionString))
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                conn.Open();
                cmd.CommandText = sql;
                // With no parameters given, the array is empty and the schema script runs as plain
                // SQL.
                cmd.Parameters.AddRange(parms);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Inserts an order that meets every condition of the counts unless a value is given.</summary>
        static void Insert(int id, int qid = 24, string hjg = FullHjg, int ispinban = 0, string okdate = "Dec 13 2026")
        {
            // isok 1, flag 1 and a shengaofile are fixed, so only the arguments vary between
            // orders.
            Execute("insert into YinOrder (id, isok, qid, flag, ispinban, hjg, okdate, shengaofile) values (@id, 1, @qid, 1, @ispinban, @hjg, @okdate, 'a.pdf')",
                new SqliteParameter("@id", id), new SqliteParameter("@qid", qid), new SqliteParameter("@ispinban", ispinban),
                new SqliteParameter("@hjg", hjg), new SqliteParameter("@okdate", okdate));
        }

        [Fact]
        public void BuGanjiaoPin_CountsOnlyOrdersThatMeetEveryCondition()
        {
            // Only order 1 counts: order 2 lacks an hjg entry, order 3 has ispinban 1, and order 4
            // has qid 19.
            Insert(1);
            Insert(2, hjg: "模切,覆哑膜");
            Insert(3, ispinban: 1);
            Insert(4, qid: 19);
            // The given SQL bounds okdate by the quoted literals '@username' and 'endTime'.
            Insert(5, okdate: "2026-12-13");

            Assert.Equal(1, new BuGanjiaoPin().GetOrderQty(cmdParms));
        }

        [Fact]
        public void BuGanJiaoZhuan_GivesTheSameCountAsBuGanjiaoPin()
        {
            Insert(1);
            // Order 2 has qid 16 and other hjg entries, yet both classes count it, so each returns
            // 2.
            Insert(2, qid: 16, hjg: "切成品,特光水胶,不覆膜");

            Assert.Equal(2, new BuGanJiaoZhuan().GetOrderQty(cmdParms));
            Assert.Equal(2, new BuGanjiaoPin().GetOrderQty(cmdParms));
        }

        [Fact]
        public void XinFeng_CountsEnvelopeOrders()
        {
            // The order with qid 19 and an empty hjg is counted; the default order with qid 24 is
            // not.
            Insert(1, qid: 19, hjg: "");
            Insert(2);

            Assert.Equal(1, new XinFeng().GetOrderQty(cmdParms));
        }

        [Fact]
        public void XinFeng_GetOrderInfoRunsItsQuery()
        {
            Insert(1, qid: 19, okdate: "2026-12-13");

            DataTable table = new XinFeng().GetOrderInfo(cmdParms);

            // The column names are checked because they are present even when no rows match.
            foreach (string column in new[] { "oid", "Width", "Height", "pfs", "Yins", "mn", "File", "isblockPack" })
            {
                Assert.Contains(column, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
            // The given SQL bounds okdate by the quoted literals '@startTime' and '@endTime', between which no text sorts.
            Assert.Empty(table.Rows);
        }
    }
}
