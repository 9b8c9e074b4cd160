using System;
using CABDevExpress.SmartPartInfos;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.Bond2Share
{
    [SmartPart]
    public partial class Bond2Share : GridExportControl, ISmartPartInfoProvider
    {
        private readonly XtraWindowSmartPartInfo xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo { Title = "Chuyển đổi trái phiếu" };

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }
    }
}
