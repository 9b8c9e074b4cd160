/*
 * Shows the services registered for the current custody code in a grid and lets the user register
 * or cancel the focused one. The container injects the presenter through the write-only Presenter
 * setter, which also links it back to this view. OnLoad readies the presenter before filling the
 * grid. Both buttons go through RegisterService, which checks permission, sends the request
 * through the presenter and reloads the grid only when the request succeeds.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Customers
{
    [SmartPart]
    public partial class ServiceRegisteredInfo : GridExportControl, IServiceRegisteredInfo, ISmartPartInfoProvider
    {
        private ServiceRegisteredInfoPresenter _presenter;

        public ServiceRegisteredInfo()
        {
            InitializeComponent();
        }

        [CreateNew]
        public ServiceRegisteredInfoPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override ColumnView MainView
        {
            get { return gvServices; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            LoadServices();
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        private void LoadServices()
        {
            // The focused row handle is saved and restored so a reload does not move focus to the
            // first row. The handle is a position, so if the reloaded rows come back in another
            // order, focus lands on whichever row now sits at that position.
            int focusedRow = gvServices.FocusedRowHandle;
            gcServices.DataSource = _presenter.GetRegisteredService(CurrentCustodyCode);
            gvServices.FocusedRowHandle = focusedRow;
        }

        private void sbRegister_Click(object sender, EventArgs e)
        {
            RegisterService("Y", "REGISTER_SUCCESS");
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            RegisterService("N", "UpdateSuccsess");
        }

        private void RegisterService(string type, string successMessage)
        {
            // The customer id is read from the thread's named data slot "CUSTID", so it must be
            // stored on this thread before either button is clicked.
            string custId = Convert.ToString(Thread.GetData(Thread.GetNamedDataSlot("CUSTID")));
            DataTable validationType = _presenter.PermissionType("SMSSERVICE", custId);
            // Only the RESULT column of the first row is checked. "NONE" blocks both registering
            // and cancelling.
            if (validationType.Rows[0]["RESULT"].ToString().Equals("NONE"))
            {
                XtraMessageBox.Show(Messages.GetMessage("NotRegister"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRow service = gvServices.GetFocusedDataRow();
            // With no focused row, for example an empty grid, the click does nothing and shows no
            // message.
            if (service == null)
            {
                return;
            }
            string errorCode, errorMessage;
            // The type is "Y" for register and "N" for cancel. An errorCode of "0" means success;
            // any other code shows the returned errorMessage and skips the reload.
            _presenter.RegisterService(CurrentCustodyCode, service["CODE"].ToString(), type, out errorCode, out errorMessage);
            if (!"0".Equals(errorCode))
            {
                XtraMessageBox.Show(errorMessage, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            XtraMessageBox.Show(Messages.GetMessage(successMessage));
            // Reloads the grid so it shows the new registration state.
            LoadServices();
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
