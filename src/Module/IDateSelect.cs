using System;

namespace Selvetix.Finance.WinUI.Module
{
    /// <summary>
    /// 接收自定义日期 [开始, 结束]
    /// </summary>
    internal interface IDateSelect
    {
        void selectDateCallBack(DateTime[] t);
    }
}
