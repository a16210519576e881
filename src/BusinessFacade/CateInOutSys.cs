using System.Data;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 收支类别 ID 及其上级 ID（一级类别的上级为 0）
    /// </summary>
    internal struct CateIDAndParentID
    {
        public string CateID;
        public string ParentID;
    }

    /// <summary>
    /// 收支类别
    /// </summary>
    internal static class CateInOutSys
    {
        internal enum emCateType
        {
            支出 = 0,
            收入 = 1,
            全部 = 2
        }

        /// <summary>
        /// 系统类别
        /// </summary>
        internal enum emCateIDSys
        {
            驰来悬账_201 = 201
        }

        /// <summary>
        /// 全部类别：cateId, cateName, parentID, cateLevel, cateType, sortNO
        /// </summary>
        internal static DataView getCateAll()
        {
            return SqliteHelper.getDataView("SELECT cateId, cateName, parentID, cateLevel, cateType, sortNO FROM CateInOut ORDER BY cateType DESC, sortNO, cateId");
        }
    }
}
