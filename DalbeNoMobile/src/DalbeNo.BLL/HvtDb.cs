/*
 * Thin MySQL access layer shared by the business classes. Each public call opens its own
 * connection from the DalbeNo connection string, binds arguments by position as @p0, @p1 and so
 * on, and closes the connection before it returns. Query maps each result row onto a new T by
 * matching column names to property names. First and Page build on Query: First adds LIMIT 1, and
 * Page runs a COUNT(*) pass and then adds LIMIT offset, size. Order produces the ORDER BY text
 * that callers hand to Page.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using MySqlConnector;

namespace DalbeNo.BLL
{
    /// <summary>
    /// 数据库访问（连接串 DalbeNo）：参数依次为 @p0、@p1……，列按名称填入同名属性
    /// </summary>
    internal static class HvtDb
    {
        /// <summary>
        /// Parameter names follow argument positions, so the SQL must number its placeholders in
        /// the same order as args.
        /// </summary>
        private static MySqlCommand Command(MySqlConnection conn, string sql, object[] args)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }

        /// <summary>
        /// Returns a connection that is already open; the caller owns it and must dispose it.
        /// </summary>
        private static MySqlConnection Open()
        {
            MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["DalbeNo"].ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Returns the row count MySQL reports, which callers read as zero for "no such row".
        /// </summary>
        public static int Execute(string sql, params object[] args)
        {
            using (MySqlConnection conn = Open())
                return Command(conn, sql, args).ExecuteNonQuery();
        }

        public static List<T> Query<T>(string sql, params object[] args) where T : new()
        {
            List<T> list = new List<T>();
            using (MySqlConnection conn = Open())
            using (MySqlDataReader reader = Command(conn, sql, args).ExecuteReader())
            {
                while (reader.Read())
                {
                    T item = new T();
                    // Every column needs a public property of exactly the same name, or
                    // GetProperty returns null and SetValue throws; values are assigned without
                    // conversion.
                    for (int i = 0; i < reader.FieldCount; i++)
                        typeof(T).GetProperty(reader.GetName(i)).SetValue(item, reader[i]);
                    list.Add(item);
                }
            }
            return list;
        }

        public static T First<T>(string sql, params object[] args) where T : class, new()
        {
            // Appends LIMIT 1, so sql must end where a LIMIT clause is valid; no row gives null.
            List<T> list = Query<T>(sql + " LIMIT 1", args);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 排序：1 最早在前，2 最新在前，3 先按 first 再最新在前
        /// </summary>
        public static string Order(int sortType, string id, string first)
        {
            // Any sortType other than 1 or 3 falls through to newest first; e.g. Order(3, "HvtID",
            // "HvtIsTop") gives "HvtIsTop DESC, HvtID DESC".
            return sortType == 1 ? id : sortType == 3 ? first + " DESC, " + id + " DESC" : id + " DESC";
        }

        /// <summary>
        /// 一页记录：select 为字段，from 为 FROM 及 WHERE 子句
        /// </summary>
        public static List<T> Page<T>(string select, string from, string order, List<object> args, int pageSize, int pageIndex, out int totalCount, out int totalPageCount) where T : new()
        {
            // The count runs on its own connection, closed before the row query opens another.
            using (MySqlConnection conn = Open())
                totalCount = Convert.ToInt32(Command(conn, "SELECT COUNT(*) " + from, args.ToArray()).ExecuteScalar());
            // pageSize must be positive, or the integer division throws; e.g. 31 rows at size 30
            // gives (31 + 29) / 30 = 2 pages.
            totalPageCount = (totalCount + pageSize - 1) / pageSize;
            // A pageIndex below 1 is read as page 1; offset and size join the caller's args list,
            // so the LIMIT placeholders are numbered after any WHERE parameters.
            args.Add((Math.Max(pageIndex, 1) - 1) * pageSize);
            args.Add(pageSize);
            return Query<T>(select + " " + from + " ORDER BY " + order + " LIMIT @p" + (args.Count - 2) + ", @p" + (args.Count - 1), args.ToArray());
        }
    }
}
