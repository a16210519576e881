/*
 * Account lookups over the Account table through SqliteHelper. It provides a name-only
 * AccountSimple holder, enums for the stored accType and accFlag numbers, the years in which
 * cancelled accounts were opened, and a dictionary of every account keyed by accId.
 */
using System.Collections.Generic;
using System.Data;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 账户名称（按 accId 查）
    /// </summary>
    internal sealed class AccountSimple
    {
        public AccountSimple(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// 账户
    /// </summary>
    internal static class AccountSys
    {
        /// <summary>
        /// 账户类型，名称后的数字即存储的值
        /// </summary>
        internal enum accType
        {
            钱包_0 = 0,
            退还_1 = 1,
            存款_11 = 11,
            固定资产_21 = 21,
            保险_31 = 31,
            投资_51 = 51,
            债权_61 = 61,
            借入_101 = 101
        }

        /// <summary>
        /// 账户状态
        /// </summary>
        internal enum accFlag
        {
            正常 = 0,
            已注销_全部 = 1
        }

        /// <summary>
        /// 已注销账户的年份（accYear，取开户日期的年份），不含 t 类型的账户
        /// </summary>
        internal static DataView getLogoutAcc(accType t)
        {
            // Years come from strftime as text, distinct and in ascending order. Accounts of type
            // t are left out, and only accounts with accFlag 1 are counted.
            return SqliteHelper.getDataView("SELECT DISTINCT strftime('%Y', beginDate) AS accYear FROM Account WHERE accFlag = @p0 AND accType <> @p1 ORDER BY accYear",
                (int)accFlag.已注销_全部, (int)t);
        }

        /// <summary>
        /// 全部账户，键为 accId
        /// </summary>
        internal static Dictionary<string, AccountSimple> AccSimple
        {
            get
            {
                Dictionary<string, AccountSimple> all = new Dictionary<string, AccountSimple>();
                // Every read of AccSimple runs this query again and builds a new dictionary, so
                // each lookup through it costs a query.
                foreach (DataRowView v in SqliteHelper.getDataView("SELECT accId, accName FROM Account ORDER BY accType, accId"))
                {
                    all.Add(v["accId"].ToString(), new AccountSimple(v["accName"].ToString()));
                }
                return all;
            }
        }
    }
}
