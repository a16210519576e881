/*
 * Reads and saves rows of the PerOrg table of persons, banks and organisations through
 * SqliteHelper. IDs are cast to text in SQL, so they compare directly with string keys such as
 * ListViewItem names. add and edit first check that no other row has the same name and report a
 * clash with -2 instead of writing. add reads the new ID back with last_insert_rowid in the same
 * command.
 */
using System;
using System.Data;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 人员/银行/机构
    /// </summary>
    internal static class PerOrgSys
    {
        /// <summary>
        /// Byte values 0 to 3 are what PerOrgType stores. getFamilyPer lists only person rows.
        /// </summary>
        internal enum emPerOrgType : byte
        {
            person,
            bank,
            company,
            companyNotUse
        }

        /// <summary>
        /// 家庭成员：PerOrgID, PerOrgName
        /// </summary>
        internal static DataView getFamilyPer()
        {
            return SqliteHelper.getDataView("SELECT CAST(PerOrgID AS text) AS PerOrgID, PerOrgName FROM PerOrg WHERE PerOrgType = @p0 ORDER BY PerOrgID",
                (byte)emPerOrgType.person);
        }

        /// <summary>
        /// 全部人员/银行/机构，按类型排列
        /// </summary>
        internal static DataView getPerOrgAll()
        {
            return SqliteHelper.getDataView("SELECT CAST(PerOrgID AS text) AS PerOrgID, PerOrgName, PerOrgType, Remark FROM PerOrg ORDER BY PerOrgType, PerOrgID");
        }

        internal static PerOrgInfo getByID(string id)
        {
            DataView dv = SqliteHelper.getDataView("SELECT PerOrgName, PerOrgType, Remark FROM PerOrg WHERE PerOrgID = @p0", id);
            if (dv.Count < 1)
            {
                // null means no row has this ID.
                return null;
            }
            return new PerOrgInfo(id, dv[0]["PerOrgName"].ToString(), Convert.ToByte(dv[0]["PerOrgType"]), dv[0]["Remark"].ToString());
        }

        internal static bool isHavePerOrgByName(string name)
        {
            // COUNT(*) comes back as a 64-bit integer, hence Convert.ToInt64.
            return Convert.ToInt64(SqliteHelper.scalar("SELECT COUNT(*) FROM PerOrg WHERE PerOrgName = @p0", name)) > 0;
        }

        /// <summary>
        /// 除 exceptId 外是否已有此名称
        /// </summary>
        internal static bool isHavePerOrgByName(string exceptId, string name)
        {
            // Leaves out the row being edited, so keeping its own name is not a clash.
            return Convert.ToInt64(SqliteHelper.scalar("SELECT COUNT(*) FROM PerOrg WHERE PerOrgName = @p0 AND PerOrgID <> @p1", name, exceptId)) > 0;
        }

        /// <summary>
        /// 返回新 ID；"-2" 名称已有，"-1" 失败
        /// </summary>
        internal static string add(PerOrgInfo info)
        {
            if (isHavePerOrgByName(info.PerOrgName))
            {
                return "-2";
            }
            object id = SqliteHelper.scalar("INSERT INTO PerOrg (PerOrgName, PerOrgType, Remark) VALUES (@p0, @p1, @p2); SELECT last_insert_rowid();",
                info.PerOrgName, info.PerOrgType, info.Remark);
            // A null result gives "-1"; otherwise the new row ID is returned as text.
            return id == null ? "-1" : id.ToString();
        }

        /// <summary>
        /// 1 已保存，-2 名称已有，0 未找到
        /// </summary>
        internal static int edit(PerOrgInfo info)
        {
            if (isHavePerOrgByName(info.PerOrgID, info.PerOrgName))
            {
                return -2;
            }
            // Returns the number of rows changed: 1 for an existing ID, 0 when none matches.
            return SqliteHelper.execute("UPDATE PerOrg SET PerOrgName = @p0, PerOrgType = @p1, Remark = @p2 WHERE PerOrgID = @p3",
                info.PerOrgName, info.PerOrgType, info.Remark, info.PerOrgID);
        }
    }
}
