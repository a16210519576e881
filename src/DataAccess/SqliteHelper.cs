/*
 * Wraps SQLite access. createDb builds the database from schema.sql on first run, and the other
 * methods open their own connection to Config.DbFile through open() unless a caller passes one in.
 * command() binds arguments by position as @p0, @p1 and so on. getDataView copies a result into a
 * DataTable with typed columns, and execute and scalar return the affected-row count or the first
 * value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.DataAccess
{
    /// <summary>
    /// SQLite 数据访问。参数按顺序对应 SQL 中的 @p0、@p1 ……
    /// </summary>
    internal static class SqliteHelper
    {
        /// <summary>
        /// 金额列：SQLite 的 SUM() 返回浮点数，统一按 decimal 交给界面
        /// </summary>
        private static readonly HashSet<string> moneyCols = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "recIn", "recOut", "inSum", "outSum", "balance" };

        /// <summary>
        /// In getDataView, columns with these names are typed as DateTime and their values are
        /// converted to it.
        /// </summary>
        private static readonly HashSet<string> dateCols = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "occuDate", "beginDate" };

        /// <summary>
        /// 数据库文件不存在时按程序目录下的 schema.sql 创建
        /// </summary>
        internal static void createDb()
        {
            // An existing file is left as it is, so schema.sql runs only when the file is missing.
            // Opening the connection below creates the empty database file first.
            if (File.Exists(Config.DbFile))
            {
                return;
            }
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            using (SqliteConnection conn = open())
            using (SqliteCommand cmd = new SqliteCommand(script, conn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        internal static SqliteConnection open()
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + Config.DbFile);
            conn.Open();
            return conn;
        }

        internal static SqliteCommand command(SqliteConnection conn, string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
            {
                // A null argument is bound as DBNull.Value, so it reaches SQLite as NULL.
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            }
            return cmd;
        }

        internal static DataView getDataView(string sql, params object[] args)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection conn = open())
            using (SqliteCommand cmd = command(conn, sql, args))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                // Rows are buffered first because the column types are chosen from the data, and a
                // DataTable's columns must exist before any row is added.
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    rows.Add(values);
                }
                // 表达式列（SUM、CASE 等）没有声明类型，按第一个非空值的类型
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    // Example: a column whose first two rows are NULL and whose third holds a long
                    // becomes a long column. A column that is NULL in every row, or any column of
                    // an empty result, falls back to string.
                    object first = rows.Select(r => r[i]).FirstOrDefault(v => !(v is DBNull));
                    Type t = moneyCols.Contains(name) ? typeof(decimal)
                        : dateCols.Contains(name) ? typeof(DateTime)
                        : first != null ? first.GetType() : typeof(string);
                    dt.Columns.Add(name, t);
                }
                foreach (object[] values in rows)
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        // Example: a double 12.5 in balance becomes decimal 12.5, while a NULL
                        // stays DBNull.
                        values[i] = values[i] is DBNull ? values[i] : Convert.ChangeType(values[i], dt.Columns[i].DataType);
                    }
                    dt.Rows.Add(values);
                }
            }
            return dt.DefaultView;
        }

        internal static int execute(string sql, params object[] args)
        {
            using (SqliteConnection conn = open())
            {
                return execute(conn, sql, args);
            }
        }

        internal static int execute(SqliteConnection conn, string sql, params object[] args)
        {
            using (SqliteCommand cmd = command(conn, sql, args))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        internal static object scalar(string sql, params object[] args)
        {
            using (SqliteConnection conn = open())
            using (SqliteCommand cmd = command(conn, sql, args))
            {
                return cmd.ExecuteScalar();
            }
        }
    }
}
