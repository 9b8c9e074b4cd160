using System;
using CABDevExpress.SmartPartInfos;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.Other
{
    [SmartPart]
    public partial class ChangeInfoHistory : GridExportControl, ISmartPartInfoProvider
    {
        private readonly XtraWindowSmartPartInfo xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo { Title = "Lịch sử đổi thông tin" };

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }
    }
}
