/*
 * Holds one person, bank or organization entry: an ID, a name, a type byte and a remark, set by
 * the constructor and read-only from outside the class.
 */
namespace Selvetix.Finance.DataAccess
{
    /// <summary>
    /// 人员/银行/机构
    /// </summary>
    internal sealed class PerOrgInfo
    {
        public PerOrgInfo(string id, string name, byte type, string remark)
        {
            this.PerOrgID = id;
            this.PerOrgName = name;
            this.PerOrgType = type;
            this.Remark = remark;
        }

        public string PerOrgID { get; private set; }
        public string PerOrgName { get; private set; }
        public byte PerOrgType { get; private set; }
        public string Remark { get; private set; }
    }
}
