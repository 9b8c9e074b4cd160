using System;
using CABDevExpress.SmartPartInfos;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.RightRegister
{
    [SmartPart]
    public partial class RightRegister : GridExportControl, ISmartPartInfoProvider
    {
        private readonly XtraWindowSmartPartInfo xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo { Title = "Đăng ký quyền mua" };

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }
    }
}
