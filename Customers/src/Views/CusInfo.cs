/*
 * Shows one customer's details: personal data, accounts, authorized persons, and bank details for
 * the chosen sub-account. It can also look up a custody code from an ID code. The injected
 * presenter serves every query, and OnLoad fills all grids in one pass. The account grid's
 * customer id is read from the calling thread's named data slot "CUSTID".
 */
using System;
using System.Data;
using System.Threading;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class CusInfo : GridExportControl, ICusInfo, ISmartPartInfoProvider
    {
        private CusInfoPresenter _presenter;

        public CusInfo()
        {
            InitializeComponent();
        }

        [CreateNew]
        public CusInfoPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Gives the presenter its view back, so the setter must run before OnLoad or
                // _presenter is null there.
                _presenter.View = this;
            }
        }

        protected override ColumnView MainView
        {
            get { return gvAccountInfo; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            CustodyCodeControl = teCustodyCode;
            // The sub-account lookup is filled before base.OnLoad and the grid bindings; picking
            // an entry later drives the bank-info grid.
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetSubAccounts(CurrentCustodyCode, TellerId), lueSubAccount);
            base.OnLoad(e);
            string custId = Convert.ToString(Thread.GetData(Thread.GetNamedDataSlot("CUSTID")));
            gcPersonalInfo.DataSource = _presenter.GetPersonalInfo(CurrentCustodyCode, TellerId);
            gcAccountInfo.DataSource = _presenter.GetAccountInfo(CurrentCustodyCode, custId);
            gcAuthorized.DataSource = _presenter.GetAuthorizedList(CurrentCustodyCode);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared selection (null EditValue) empties the bank grid without calling the
            // presenter.
            gcBankInfo.DataSource = lueSubAccount.EditValue == null ? null : _presenter.GetBankInfo(lueSubAccount.EditValue.ToString());
        }

        private void sbFindCustodyCode_Click(object sender, EventArgs e)
        {
            DataTable found = _presenter.GetCustodyCodeByIdCode(teIdCode.Text.Trim());
            // Zero rows shows the not-found text; otherwise only the first row's CUSTODYCD is
            // shown and any further matches are ignored.
            lcFoundCustodyCode.Text = found.Rows.Count == 0 ? "Không tìm thấy khách hàng" : "Số lưu ký: " + found.Rows[0]["CUSTODYCD"];
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
