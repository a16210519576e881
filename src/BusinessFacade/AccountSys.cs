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
        /// 全部账户，键为 accId
        /// </summary>
        internal static Dictionary<string, AccountSimple> AccSimple
        {
            get
            {
                Dictionary<string, AccountSimple> all = new Dictionary<string, AccountSimple>();
                foreach (DataRowView v in SqliteHelper.getDataView("SELECT accId, accName FROM Account ORDER BY accType, accId"))
                {
                    all.Add(v["accId"].ToString(), new AccountSimple(v["accName"].ToString()));
                }
                return all;
            }
        }
    }
}
