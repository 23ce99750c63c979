// Stand-in for the invoicing software's interface that reads the db.dll of the vehicle purchase tax declaration
// program (HX.InterfaceCall). That db.dll is a SQLite file holding the declaration program's table tab_BillInfo.
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace HX
{
    public static class InterfaceCall
    {
        private static SQLiteConnection conn;

        /// <summary>Opens the file: 0 on success, -1 on failure.</summary>
        public static int OpenSqlite(string path)
        {
            try
            {
                conn = new SQLiteConnection("Data Source=" + path + ";FailIfMissing=True");
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("select count(*) from sqlite_master", conn))
                {
                    cmd.ExecuteScalar();
                }
                return 0;
            }
            catch (Exception)
            {
                CloseSqlite();
                return -1;
            }
        }

        /// <summary>Appends "fpdm,fphm+" for each record of tab_BillInfo.</summary>
        public static int QueryInvoice(StringBuilder sb)
        {
            try
            {
                foreach (DataRow row in EnvHelper.Query(conn, "select fpdm, fphm from tab_BillInfo").Rows)
                {
                    sb.Append(row[0] + "," + row[1] + "+");
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>Appends the first row's values joined by "','": 0 on success, -1 on failure or no row.</summary>
        public static int QuerySqlite(string sql, StringBuilder sb)
        {
            try
            {
                DataTable dt = EnvHelper.Query(conn, sql);
                if (dt.Rows.Count == 0)
                {
                    return -1;
                }
                sb.Append(String.Join("','", dt.Rows[0].ItemArray.Select(v => v.ToString().Replace("'", "''"))));
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>Closes the file: 0 on success.</summary>
        public static int CloseSqlite()
        {
            if (conn != null)
            {
                conn.Dispose();
                conn = null;
            }
            return 0;
        }
    }
}
