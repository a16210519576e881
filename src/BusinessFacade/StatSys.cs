/*
 * Builds summary queries over Record joined with CateInOut and Account, summing recIn and recOut
 * by a chosen key and by category. The month, year and person summaries share inOutStat. inOutStat
 * uses TallySys.dateFilter for the date, person, record-type and debt conditions, and
 * TallySys.noTransfer to drop category 201. The two account summaries filter only by account and
 * date and keep every category. Each row carries cateId1 so callers can roll level-two categories
 * up to their parent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 统计查询。cateId1 为记录类别的一级类别（一级类别即其本身）；inSum、outSum 在没有发生额时为 NULL
    /// </summary>
    internal static class StatSys
    {
        /// <summary>
        /// A level-one record reports its own cateId; a level-two record reports its parentID.
        /// </summary>
        private const string cateId1 = "CASE WHEN c.cateLevel = 1 THEN c.cateId ELSE c.parentID END";

        /// <summary>
        /// Month labels have no leading zeros, e.g. 2026-03-15 gives 2026 || '-' || 3 = 2026-3.
        /// </summary>
        private const string stDate = "CAST(strftime('%Y', r.occuDate) AS integer) || '-' || CAST(strftime('%m', r.occuDate) AS integer)";

        /// <summary>
        /// 按 group 和类别汇总的收支，不含转账
        /// </summary>
        private static DataView inOutStat(string group, string perId, DateTime start, DateTime end, string recType, bool incDebt)
        {
            List<object> args = new List<object>();
            // dateFilter appends its values to args in placeholder order, so the same list must be
            // passed to the query.
            string filter = TallySys.dateFilter(args, start, end, perId, recType, incDebt) + TallySys.noTransfer;
            // GROUP BY 1 groups by the first selected column, the group expression, and then by
            // record category.
            return SqliteHelper.getDataView("SELECT " + group + ", r.cateId, " + cateId1 + " AS cateId1, SUM(r.recIn) AS inSum, SUM(r.recOut) AS outSum "
                + "FROM Record r JOIN CateInOut c ON c.cateId = r.cateId JOIN Account a ON a.accId = r.accId WHERE " + filter
                + " GROUP BY 1, r.cateId", args.ToArray());
        }

        /// <summary>
        /// 按月（stDate 如 2026-3）和类别汇总的收支
        /// </summary>
        internal static DataView getInOutListByMonth(string perId, DateTime start, DateTime end, string recType, bool incDebt)
        {
            return inOutStat(stDate + " AS stDate", perId, start, end, recType, incDebt);
        }

        /// <summary>
        /// 一年中按月（stDate 如 2026-3）和类别汇总的收支
        /// </summary>
        internal static DataView getInOutStatByYear(string perId, string year, string recType, bool incDebt)
        {
            // int.Parse throws if year is not a number. The two dates in t become the range start
            // and end.
            DateTime[] t = Comm.getDateStart_End("nY", new DateTime(int.Parse(year), 1, 1));
            return inOutStat(stDate + " AS stDate", perId, t[0], t[1], recType, incDebt);
        }

        /// <summary>
        /// 按人员（occuPerId）和类别汇总的收支
        /// </summary>
        internal static DataView getPerInOutStat(DateTime start, DateTime end, string recType, bool incDebt)
        {
            // perId "all" drops the person condition, so each occuPerId value, including "", forms
            // its own group.
            return inOutStat("r.occuPerId", "all", start, end, recType, incDebt);
        }

        /// <summary>
        /// 各账户时段内的流入、流出和当前余额
        /// </summary>
        internal static DataView getAccStat(DateTime start, DateTime end)
        {
            // The date range sits in the LEFT JOIN's ON clause, so accounts with no records in
            // range still appear, with NULL sums. balance is the stored current value, not limited
            // to the range.
            return SqliteHelper.getDataView("SELECT a.accId, a.accName, a.accType, a.accFlag, a.beginDate, a.ownerID, m.moneyName, "
                + "SUM(r.recIn) AS inSum, SUM(r.recOut) AS outSum, a.balance FROM Account a JOIN MoneyType m ON m.moneyId = a.moneyId "
                + "LEFT JOIN Record r ON r.accId = a.accId AND r.occuDate BETWEEN @p0 AND @p1 GROUP BY a.accId ORDER BY a.accId", start, end);
        }

        /// <summary>
        /// 一个账户时段内按类别汇总的流入、流出
        /// </summary>
        internal static DataView getAccInOutStat(string accId, DateTime start, DateTime end)
        {
            return SqliteHelper.getDataView("SELECT r.cateId, " + cateId1 + " AS cateId1, SUM(r.recIn) AS inSum, SUM(r.recOut) AS outSum "
                + "FROM Record r JOIN CateInOut c ON c.cateId = r.cateId WHERE r.accId = @p0 AND r.occuDate BETWEEN @p1 AND @p2 GROUP BY r.cateId",
                accId, start, end);
        }
    }
}
