/*
 * Shows one account in six grids: summary, cash, securities, loans, buy orders and sell orders.
 * All six are reloaded from the presenter whenever a sub-account is picked. On load the view tells
 * the presenter it is ready, then fills the sub-account picker for the current custody code and
 * teller. Choosing a loan row shows its DEAL child rows in a details grid. Double-clicking a
 * holding passes an order built from that row to the presenter.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Interface.BusinessEntities;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class GeneralAccountInformation : GridExportControl, IGeneralAccountInformation, ISmartPartInfoProvider
    {
        private GeneralAccountInformationPresenter _presenter;

        public GeneralAccountInformation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ObjectBuilder injects a new presenter here and the setter links it back to this view;
        /// OnLoad and the handlers assume this has run, since _presenter is never checked for null.
        /// </summary>
        [CreateNew]
        public GeneralAccountInformationPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override ColumnView MainView
        {
            get { return gvSecurities; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            // The picker is filled only after OnViewReady, so the presenter is already prepared
            // when GetSubAccounts is called.
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetSubAccounts(CurrentCustodyCode, TellerId), lueSubAccount);
            base.OnLoad(e);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared picker leaves every grid showing the previously selected sub-account's
            // data.
            if (lueSubAccount.EditValue == null)
            {
                return;
            }
            string subAccount = lueSubAccount.EditValue.ToString();
            gcSummary.DataSource = _presenter.GetGeneralAccountInfo(subAccount);
            gcCash.DataSource = _presenter.GetGeneralAccountCIInfo(CurrentCustodyCode, subAccount);
            gcSecurities.DataSource = _presenter.GetGeneralAccountSEInfo(CurrentCustodyCode, subAccount, "%");
            // Only the first table is bound, but its rows stay attached to their DataSet, so the
            // DEAL relation used for loan details remains reachable.
            gcLoans.DataSource = _presenter.GetGeneralAccountLNInfo(CurrentCustodyCode, subAccount).Tables[0];
            gcBuyOrders.DataSource = _presenter.GetGeneralAccountODBuyInfo(CurrentCustodyCode, subAccount, TellerId);
            gcSellOrders.DataSource = _presenter.GetGeneralAccountODSellInfo(CurrentCustodyCode, subAccount, TellerId);
        }

        private void gvLoans_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRowView loan = gvLoans.GetRow(e.FocusedRowHandle) as DataRowView;
            // CreateChildView needs a relation named DEAL on the loan table; with no focused row
            // the details grid is emptied.
            gcLoanDetails.DataSource = loan == null ? null : loan.CreateChildView("DEAL");
        }

        private void gvSecurities_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = gvSecurities.GetFocusedDataRow();
            if (row != null)
            {
                // The order's quantity is the row's TRADE column and its price is MARKETPRICE,
                // both converted to decimal.
                _presenter.SellSecuritiesFromGrid(new Orders
                {
                    SubAccount = row["AFACCTNO"].ToString(),
                    Symbol = row["SYMBOL"].ToString(),
                    Quantity = Convert.ToDecimal(row["TRADE"]),
                    Price = Convert.ToDecimal(row["MARKETPRICE"])
                });
            }
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
