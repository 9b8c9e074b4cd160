using System;
using CABDevExpress.SmartPartInfos;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.LoginHistory
{
    [SmartPart]
    public partial class LoginHistory : GridExportControl, ISmartPartInfoProvider
    {
        private readonly XtraWindowSmartPartInfo xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo { Title = "Lịch sử đăng nhập" };

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }
    }
}
