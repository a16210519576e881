/*
 * Lets a form that adds a person or organization pass back its name and type.
 */
using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Module
{
    /// <summary>
    /// 添加人员/机构后回调打开者
    /// </summary>
    internal interface IOrgPerAdd
    {
        void reBindPerOrg(string name, PerOrgSys.emPerOrgType t);
    }
}
