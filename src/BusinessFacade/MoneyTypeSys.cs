/*
 * Returns the name of the MoneyType row flagged isDefault = 1, running the query on every access.
 */
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 币种
    /// </summary>
    internal static class MoneyTypeSys
    {
        /// <summary>
        /// 默认币种名称
        /// </summary>
        internal static string DefMoney
        {
            get { return (string)SqliteHelper.scalar("SELECT moneyName FROM MoneyType WHERE isDefault = 1"); }
        }
    }
}
