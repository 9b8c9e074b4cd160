using System;
using CABDevExpress.SmartPartInfos;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.ContactInfo
{
    [SmartPart]
    public partial class ChangeContactInfo : GridExportControl, ISmartPartInfoProvider
    {
        private readonly XtraWindowSmartPartInfo xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo { Title = "Đổi thông tin liên lạc" };

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }
    }
}
