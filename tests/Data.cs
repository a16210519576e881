/*
 * Builds the shared test database: Seed resets it through Ui.FreshDb and inserts the fixed
 * persons, accounts, categories and records, and tests add further rows with the same helpers.
 * Every insert goes through SqliteHelper.execute with arguments bound in order to @p0, @p1 and so
 * on. Month is taken once, when the class is first used, and the seeded dates are counted from it.
 */
using System;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.Tests
{
    /// <summary>
    /// Test data: persons 1 张三 and 2 李四; accounts 1 钱包, 2 工行卡, 3 借款 (借入); categories 202 工资 with
    /// 203 奖金 under it (income), 204 餐饮 with 205 早餐 under it (expense); records in this month
    /// (ids 1-6, a transfer pair 4/5 among them) and one last month (id 7).
    /// </summary>
    internal static class Data
    {
        public static readonly DateTime Month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

        public static void Seed()
        {
            Ui.FreshDb();
            foreach (string p in new[] { "张三", "李四" })
                SqliteHelper.execute("INSERT INTO PerOrg (PerOrgName, PerOrgType) VALUES (@p0, 0)", p);
            // The owner is a person id as text: 钱包 belongs to 张三 (id 1), the other two to no one.
            Account("钱包", 0, 1000m, "1");
            Account("工行卡", 11, 5000m, "");
            Account("借款", 101, -2000m, "");
            Cate(202, "工资", 0, 1, 1);
            Cate(203, "奖金", 202, 2, 1);
            Cate(204, "餐饮", 0, 1, 0);
            Cate(205, "早餐", 204, 2, 0);
            Rec(Month, 202, 2, "1", 8000m, null, 0, null, "工资");
            Rec(Month.AddDays(1), 205, 1, "2", null, 20m, 0, null, "早餐");
            Rec(Month.AddDays(2), 204, 1, "", null, 100m, 11, null, "聚餐");
            // The 取现 pair is a transfer: 500 out of 工行卡 and 500 into 钱包, each naming the other
            // through aboutId.
            Rec(Month.AddDays(3), 201, 2, "", null, 500m, 0, 5, "取现");
            Rec(Month.AddDays(3), 201, 1, "", 500m, null, 0, 4, "取现");
            Rec(Month.AddDays(4), 204, 3, "1", null, 300m, 21, null, "借钱吃饭");
            Rec(Month.AddMonths(-1), 203, 2, "1", 1000m, null, 0, null, "年终奖");
        }

        public static void Account(string name, int type, decimal balance, string owner, int flag = 0, DateTime? begin = null)
        {
            // The currency id is always 1, and the start date defaults to a year before Month.
            SqliteHelper.execute("INSERT INTO Account (accName, accType, accFlag, beginDate, ownerID, moneyId, balance) VALUES (@p0, @p1, @p2, @p3, @p4, 1, @p5)",
                name, type, flag, begin ?? Month.AddYears(-1), owner, balance);
        }

        public static void Cate(int id, string name, int parent, int level, int type)
        {
            // sortNO reuses @p0, so categories sort by id.
            SqliteHelper.execute("INSERT INTO CateInOut (cateId, cateName, parentID, cateLevel, cateType, sortNO) VALUES (@p0, @p1, @p2, @p3, @p4, @p0)",
                id, name, parent, level, type);
        }

        public static void Rec(DateTime date, int cate, int acc, string per, decimal? recIn, decimal? recOut, int type, int? about, string remark)
        {
            SqliteHelper.execute("INSERT INTO Record (occuDate, cateId, accId, occuPerId, recIn, recOut, recType, aboutId, remark) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                date, cate, acc, per, recIn, recOut, type, about, remark);
        }

        public static decimal Balance(int acc)
        {
            return Convert.ToDecimal(SqliteHelper.scalar("SELECT balance FROM Account WHERE accId = @p0", acc));
        }

        public static long Count(string table)
        {
            return (long)SqliteHelper.scalar("SELECT COUNT(*) FROM " + table);
        }
    }
}
