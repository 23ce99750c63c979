// Stand-in for the invoicing software's database access (HX.EnvHelper). The invoicing software hosts this program and
// hands it its invoice database and an extension database; here both are SQLite files in one folder, named by the
// environment variable HX_DATA_DIR (the program's folder when unset). The invoice database is made from XXFP.sql when missing.
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace HX
{
    public static class EnvHelper
    {
        public const string InvoiceDbName = "Invoice.db";
        public const string ExtensionDbName = "DbEx.db";

        public static string DataDir
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("HX_DATA_DIR");
                return String.IsNullOrEmpty(dir) ? AppDomain.CurrentDomain.BaseDirectory : dir;
            }
        }

        /// <summary>Runs sql on the invoicing database (table XXFP).</summary>
        public static DataTable ExecuteCommand(string sql)
        {
            string path = Path.Combine(DataDir, InvoiceDbName);
            if (!File.Exists(path))
            {
                using (Stream s = typeof(EnvHelper).Assembly.GetManifestResourceStream("HX.XXFP.sql"))
                using (StreamReader reader = new StreamReader(s))
                {
                    Run(path, reader.ReadToEnd());
                }
            }
            return Run(path, sql);
        }

        /// <summary>Runs sql on the extension database; a select returns its rows, other statements an empty table.</summary>
        public static DataTable ExecuteCommandDbEx(string sql, string dbName)
        {
            return Run(Path.Combine(DataDir, ExtensionDbName), sql);
        }

        private static DataTable Run(string path, string sql)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + path))
            {
                conn.Open();
                return Query(conn, sql);
            }
        }

        internal static DataTable Query(SQLiteConnection conn, string sql)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                dt.Load(reader);
                return dt;
            }
        }
    }
}
