/*
 * Reads, edits and deletes bookkeeping records in the Record table, joined with category, account
 * and person names. Every query method starts its WHERE clause with dateFilter, then appends extra
 * conditions and passes both the clause and args to query. dateFilter adds its values to a shared
 * args list and names placeholders @p0, @p1 … by their position in it. editRecord and delRecord
 * work on a record and its linked records inside one SQLite transaction, adjusting Account.balance
 * through moveBalance. StatSys reuses dateFilter and noTransfer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 收支记录：查询、修改、删除。记录列为 occuDate, cateName, remark, recIn, recOut, accId,
    /// perOrgName, recordId（另有 cateId, occuPerId, recType, aboutId）
    /// </summary>
    internal static class TallySys
    {
        /// <summary>
        /// Ends with WHERE, so callers append only the condition. The LEFT JOIN keeps records with
        /// no matching person and reports perOrgName as "" for them.
        /// </summary>
        private const string selectRec = "SELECT r.recordId, r.occuDate, r.cateId, c.cateName, r.remark, r.recIn, r.recOut, r.accId, "
            + "r.occuPerId, IFNULL(p.PerOrgName, '') AS perOrgName, r.recType, r.aboutId FROM Record r "
            + "JOIN CateInOut c ON c.cateId = r.cateId JOIN Account a ON a.accId = r.accId "
            + "LEFT JOIN PerOrg p ON p.PerOrgID = r.occuPerId WHERE ";

        /// <summary>
        /// 按条件查询记录；filter 中的参数从 @p0 起按 args 的顺序
        /// </summary>
        private static DataView query(string filter, List<object> args)
        {
            return SqliteHelper.getDataView(selectRec + filter + " ORDER BY r.occuDate, r.recordId", args.ToArray());
        }

        /// <summary>
        /// 时段、人员（"all" 全部，"" 非特定人）、记录类型（"all" 全部）、是否含债务账户的条件
        /// </summary>
        internal static string dateFilter(List<object> args, DateTime start, DateTime end, string perId, string recType, bool incDebt)
        {
            args.Add(start);
            args.Add(end);
            // Placeholders are numbered from args.Count, so values already in args keep lower
            // numbers; with an empty list this gives @p0 and @p1.
            string s = "r.occuDate BETWEEN @p" + (args.Count - 2) + " AND @p" + (args.Count - 1);
            // A perId of "" still adds a condition, matching records stored with an empty person.
            if (perId != "all")
            {
                args.Add(perId);
                s += " AND r.occuPerId = @p" + (args.Count - 1);
            }
            if (recType != "all")
            {
                args.Add(recType);
                s += " AND r.recType = @p" + (args.Count - 1);
            }
            // Refers to the Account alias a, so any query using this filter must join Account as
            // a.
            if (!incDebt)
            {
                s += " AND a.accType NOT IN (" + (int)AccountSys.accType.债权_61 + ", " + (int)AccountSys.accType.借入_101 + ")";
            }
            return s;
        }

        internal static string noTransfer
        {
            // Starts with " AND", so it is only ever appended after another condition.
            get { return " AND r.cateId <> " + (int)CateInOutSys.emCateIDSys.驰来悬账_201; }
        }

        /// <summary>
        /// 收支记录，不含转账
        /// </summary>
        internal static DataView getRecNoReByDate(string perId, DateTime start, DateTime end, string recType, bool incDebt)
        {
            List<object> args = new List<object>();
            return query(dateFilter(args, start, end, perId, recType, incDebt) + noTransfer, args);
        }

        /// <summary>
        /// 一个人员（"all" 全部，"" 非特定人）的收入（isIn）或支出记录，不含转账
        /// </summary>
        internal static DataView getRecByPerDate(string perId, DateTime start, DateTime end, bool isIn, string recType, bool incDebt)
        {
            List<object> args = new List<object>();
            return query(dateFilter(args, start, end, perId, recType, incDebt) + noTransfer
                + (isIn ? " AND r.recIn IS NOT NULL" : " AND r.recOut IS NOT NULL"), args);
        }

        /// <summary>
        /// 一个人员一个类别的记录，不含转账；isLevOne 时含其二级类别的记录
        /// </summary>
        internal static DataView getRecByCatePerDate(string cateId, string perId, bool isLevOne, DateTime start, DateTime end, string recType, bool incDebt)
        {
            List<object> args = new List<object>();
            // The category placeholder is numbered with args.Count before cateId is added, so it
            // matches the index cateId takes next. Example: perId "5" and recType "all" leave
            // three args, giving @p3, and cateId becomes args[3]. isLevOne reuses the same
            // placeholder for parentID.
            string s = dateFilter(args, start, end, perId, recType, incDebt) + noTransfer + " AND (r.cateId = @p" + args.Count
                + (isLevOne ? " OR c.parentID = @p" + args.Count : "") + ")";
            args.Add(cateId);
            return query(s, args);
        }

        /// <summary>
        /// 账户资金记录，含转账；accId 为 "" 时为全部账户
        /// </summary>
        internal static DataView getRecByDate(string perId, DateTime start, DateTime end, string recType, string accId)
        {
            List<object> args = new List<object>();
            // incDebt is true here, so debt accounts are always included.
            string s = dateFilter(args, start, end, perId, recType, true);
            if (accId != "")
            {
                args.Add(accId);
                s += " AND r.accId = @p" + (args.Count - 1);
            }
            return query(s, args);
        }

        /// <summary>
        /// 一个账户的记录，含转账；direction 为 "in" 流入、"out" 流出或 "all"
        /// </summary>
        internal static DataView getRecByAccDate(string accId, DateTime start, DateTime end, string direction)
        {
            List<object> args = new List<object>();
            // The accId placeholder is numbered before accId is added; with both filters "all" it
            // is @p2.
            string s = dateFilter(args, start, end, "all", "all", true) + " AND r.accId = @p" + args.Count;
            args.Add(accId);
            if (direction != "all")
            {
                // Any direction other than "all" or "in" selects outflows.
                s += direction == "in" ? " AND r.recIn IS NOT NULL" : " AND r.recOut IS NOT NULL";
            }
            return query(s, args);
        }

        /// <summary>
        /// 一个账户一个类别的记录；isLevOne 时含其二级类别的记录
        /// </summary>
        internal static DataView getRecByAccCateDate(string accId, string cateId, bool isLevOne, DateTime start, DateTime end)
        {
            List<object> args = new List<object>();
            // dateFilter adds only the two dates here, so accId is @p2 and cateId is @p3. The two
            // Adds below must stay in that order.
            string s = dateFilter(args, start, end, "all", "all", true) + " AND r.accId = @p" + args.Count + " AND (r.cateId = @p" + (args.Count + 1)
                + (isLevOne ? " OR c.parentID = @p" + (args.Count + 1) : "") + ")";
            args.Add(accId);
            args.Add(cateId);
            return query(s, args);
        }

        /// <summary>
        /// 一条记录及其转账对应记录
        /// </summary>
        internal static DataView getRecAboutByID(string recId)
        {
            // @p0 is used twice: the record itself, plus any record whose aboutId equals this ID.
            return query("r.recordId = @p0 OR r.aboutId = @p0", new List<object> { recId });
        }

        /// <summary>
        /// 在一个事务中删除传入的全部记录，并退回各账户余额
        /// </summary>
        internal static bool delRecord(DataView dv, out string msg)
        {
            // All deletes and balance changes share one connection and transaction, and Commit
            // runs only after every row is handled.
            using (SqliteConnection conn = SqliteHelper.open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            {
                foreach (DataRowView v in dv)
                {
                    // A row that is already gone returns before Commit, so the transaction is
                    // disposed uncommitted.
                    if (SqliteHelper.execute(conn, "DELETE FROM Record WHERE recordId = @p0", v["recordId"]) != 1)
                    {
                        msg = "记录已不存在";
                        return false;
                    }
                    // Sign -1 takes back the record's effect: its income is subtracted from the
                    // balance and its expense added back.
                    moveBalance(conn, v["accId"], v["recIn"], v["recOut"], -1);
                }
                tran.Commit();
            }
            msg = "";
            return true;
        }

        /// <summary>
        /// 账户余额加上 (recIn - recOut) × sign
        /// </summary>
        private static void moveBalance(SqliteConnection conn, object accId, object recIn, object recOut, int sign)
        {
            // NULL amounts count as 0 and the result is rounded to two places. Example: balance
            // 100, recIn NULL, recOut 30, sign -1 gives 100 + (0 - 30) × -1 = 130.
            SqliteHelper.execute(conn, "UPDATE Account SET balance = ROUND(balance + (IFNULL(@p0, 0) - IFNULL(@p1, 0)) * @p2, 2) WHERE accId = @p3",
                recIn, recOut, sign, accId);
        }

        /// <summary>
        /// 修改一条记录，金额差额计入账户余额；转账的对应记录取相同日期和金额
        /// </summary>
        internal static bool editRecord(string recId, DateTime occuDate, string cateId, decimal money, string perId, string recType, string remark, out string msg)
        {
            // Read before the transaction opens; the rows found here decide which records are
            // updated.
            DataView dv = getRecAboutByID(recId);
            if (dv.Count < 1)
            {
                msg = "记录已不存在";
                return false;
            }
            using (SqliteConnection conn = SqliteHelper.open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            {
                foreach (DataRowView v in dv)
                {
                    // Each row keeps its own direction, so a linked pair keeps one income side and
                    // one expense side, both set to the new money.
                    bool isIn = v["recOut"] is DBNull;
                    object recIn = isIn ? (object)money : DBNull.Value;
                    object recOut = isIn ? DBNull.Value : (object)money;
                    // The old amount is reversed and the new one applied, so the net change is the
                    // difference. Example: an expense of 50 edited to 80 moves the balance +50
                    // then -80, net -30.
                    moveBalance(conn, v["accId"], v["recIn"], v["recOut"], -1);
                    moveBalance(conn, v["accId"], recIn, recOut, 1);
                    // Only the chosen record takes the new category, person, type and remark;
                    // linked records take just the date and amount.
                    if (v["recordId"].ToString() == recId)
                    {
                        SqliteHelper.execute(conn, "UPDATE Record SET occuDate = @p0, cateId = @p1, recIn = @p2, recOut = @p3, occuPerId = @p4, recType = @p5, remark = @p6 WHERE recordId = @p7",
                            occuDate, cateId, recIn, recOut, perId, recType, remark, recId);
                    }
                    else
                    {
                        SqliteHelper.execute(conn, "UPDATE Record SET occuDate = @p0, recIn = @p1, recOut = @p2 WHERE recordId = @p3",
                            occuDate, recIn, recOut, v["recordId"]);
                    }
                }
                // If any statement throws before this point, the transaction is disposed without
                // Commit.
                tran.Commit();
            }
            msg = "";
            return true;
        }
    }
}
