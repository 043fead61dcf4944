using System;
using System.Configuration;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using Utility;

namespace Database
{
    /// <summary>
    /// 主数据库：SQLite 文件（App.config 的 MainDB，相对程序目录；缺省为程序目录下的 BackEnd.db），表结构见 Schema.sql
    /// </summary>
    public static class SqlDB
    {
        public static string DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["MainDB"] ?? "BackEnd.db");

        public static bool InitMainDB()
        {
            try
            {
                using (Stream s = typeof(SqlDB).Assembly.GetManifestResourceStream("Database.Schema.sql"))
                using (StreamReader reader = new StreamReader(s))
                {
                    ExecuteNonQuery(reader.ReadToEnd());
                }
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Log.Error("SqlDB", "InitMainDB:" + ex.Message);
                return false;
            }
        }

        public static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + DbPath + ";Version=3;");
            conn.Open();
            using (SqliteCommand cmd = new SqliteCommand("PRAGMA busy_timeout=5000", conn))
            {
                cmd.ExecuteNonQuery();
            }
            return conn;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>执行语句，参数依次为 @p0、@p1…，返回影响的行数</summary>
        public static int ExecuteNonQuery(string sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, args))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static object ExecuteScalar(string sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, args))
            {
                return cmd.ExecuteScalar();
            }
        }

        public static DataTable ExecuteDataTable(string sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, args))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }
    }
}
