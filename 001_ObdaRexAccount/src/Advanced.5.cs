using System;
using System.Data;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.Threading;
using ExtraComponents.Token;
using System.Windows.Forms;
using ObdaRex.Infrastructure.Library.Extension;
using ObdaRex.Infrastructure.Library.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.AppResources;

namespace ObdaRex.Account
{
    public partial class Advanced : ObdaRex.Infrastructure.Library.Helpers.GridExportControl,IAdvanced, ISmartPartInfoProvider
    {
        #region Spresenter
        private AdvancedPresenter _presenter;
        [CreateNew]
        public AdvancedPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #endregion

        /// <summary>
        /// A static initializer runs once per process, on whichever thread first touches this type.
        /// So this holds that thread's "CUSTID" slot value and never picks up later changes.
        /// </summary>
        private static readonly Object CustomerId = Thread.GetData(Thread.GetNamedDataSlot("CUSTID"));
        /// <summary>
        /// These flags are static, so every open instance of this screen shares the same values.
        /// </summary>
        static bool TXREQUESTADV1IsChanged = false;
        static bool TXREQUESTADV2IsChanged = false;
        static bool TXREQUESTADV3IsChanged = false;
        static bool TXRECEIVING1IsChanged = false;
        static bool TXRECEIVING2IsChanged = false;
        static bool TXRECEIVING3IsChanged = false;
        static bool teTotalAdvanceIsChanged = false;
        static bool TXTOTALRECEIVINGIsChanged = false;
    }
}
