/*
 * Appends one operation-log row with the current local time, the given text and the acting user's
 * name.
 */
using System;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 操作日志
    /// </summary>
    internal static class LogSys
    {
        internal static void logAdd(string text, string userName)
        {
            SqliteHelper.execute("INSERT INTO Log (logTime, logText, userName) VALUES (@p0, @p1, @p2)", DateTime.Now, text, userName);
        }
    }
}
