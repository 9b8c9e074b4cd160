/*
 * Shows, in a single read-only grid, the rows the presenter returns for the current teller. There
 * is no selector, so the data is fetched once when the control loads.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    public interface IMR0002
    {
    }

    [SmartPart]
    public partial class MR0002 : GridExportControl, IMR0002, ISmartPartInfoProvider
    {
        private MR0002Presenter _presenter;

        public MR0002()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The container must inject the presenter before OnLoad runs, because OnLoad dereferences
        /// _presenter. The setter also points the presenter's View back at this control.
        /// </summary>
        [CreateNew]
        public MR0002Presenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override ColumnView MainView
        {
            get { return gvMr0002; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            gcMr0002.DataSource = _presenter.GetTellerMr0002(TellerId);
            base.OnLoad(e);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
