/*
 * Fills one read-only grid with the rows the presenter returns for the current teller, binding
 * them once on load with no selector to narrow them.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    public interface IMR0003
    {
    }

    [SmartPart]
    public partial class MR0003 : GridExportControl, IMR0003, ISmartPartInfoProvider
    {
        private MR0003Presenter _presenter;

        public MR0003()
        {
            InitializeComponent();
        }

        [CreateNew]
        public MR0003Presenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override ColumnView MainView
        {
            get { return gvMr0003; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            // The grid is bound before base.OnLoad runs, so the data is already in place when the
            // base class's load handling executes.
            gcMr0003.DataSource = _presenter.GetTellerMr0003(TellerId);
            base.OnLoad(e);
        }

        /// <summary>
        /// Returns the same designer-made window info whatever type is requested.
        /// </summary>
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
