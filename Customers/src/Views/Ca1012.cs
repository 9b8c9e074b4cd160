/*
 * Looks up a sub-account's records through GetCa1012 and shows them in one grid. On load the
 * presenter is readied and the sub-account lookup is filled. A search click clears the grid and
 * calls OnSearch. Validation stores the chosen sub-account, the work step queries with it, and the
 * completion step binds whatever comes back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Has no members, and the view implements it without exposing anything through it.
    /// </summary>
    public interface ICa1012
    {
    }

    [SmartPart]
    public partial class Ca1012 : GridExportControl, ICa1012, ISmartPartInfoProvider
    {
        private Ca1012Presenter _presenter;
        private string _subAccount;

        public Ca1012()
        {
            InitializeComponent();
        }

        [CreateNew]
        public Ca1012Presenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            CreateLookUpEditAccount(CurrentCustodyCode, _presenter.GetSubAccounts(CurrentCustodyCode, TellerId), lueSubAccount);
            base.OnLoad(e);
        }

        protected override bool ValidateSearchConditions()
        {
            // With no sub-account chosen, the user sees a blank-field message, focus moves to the
            // lookup and false stops the search.
            if (lueSubAccount.EditValue == null)
            {
                XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                lueSubAccount.Focus();
                return false;
            }
            _subAccount = lueSubAccount.EditValue.ToString();
            return true;
        }

        protected override void OnBackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke runs the query on the UI thread and waits for it. If the query throws, the
            // error is logged and e.Result stays null.
            MethodInvoker methodInvoker = delegate { e.Result = _presenter.GetCa1012(_subAccount); };
            try
            {
                Invoke(methodInvoker);
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        protected override void OnBackgroundWorkerRunCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The result is bound as it is, so a null from a failed query leaves the grid empty.
            gcRights.DataSource = e.Result;
            base.OnBackgroundWorkerRunCompleted(sender, e);
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            gcRights.DataSource = null;
            OnSearch();
        }
    }
}
