using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Infrastructure.Library.UserControls;

namespace ObdaRex.Infrastructure.Library.Helpers
{
    /// <summary>
    /// Base of the views: the signed-in customer's sub-account look-up, code-list look-ups, a search
    /// run on a background worker, export of the main grid, and the close notification.
    /// </summary>
    public class GridExportControl : XtraUserControl
    {
        private static readonly string[] AuthTypes = { "NONE", "PASS", "TOKEN", "MATRIX" };

        private readonly BackgroundWorker _backgroundWorker = new BackgroundWorker();
        private LookUpEdit _accountLookUp;
        private string _accountsCustodyCode;
        private bool _closed;

        public GridExportControl()
        {
            _backgroundWorker.DoWork += OnBackgroundWorkerDoWork;
            _backgroundWorker.RunWorkerCompleted += OnBackgroundWorkerRunCompleted;
        }

        [ServiceDependency]
        public IValidationServices ValidationServices { get; set; }

        /// <summary>The signed-in user, whose custody code is the user name.</summary>
        public string TellerId
        {
            get { return Slot("TLNAME"); }
        }

        public string Role
        {
            get { return "CUSTOMER"; }
        }

        public string CurrentCustodyCode
        {
            get { return TellerId; }
        }

        /// <summary>The custody code box; it shows the signed-in customer's code, which cannot be changed.</summary>
        public TextEdit CustodyCodeControl
        {
            set
            {
                value.EditValue = CurrentCustodyCode;
                value.ReadOnly = true;
            }
        }

        /// <summary>The grid view that ExportToXLS and ExportToPDF write out.</summary>
        protected virtual ColumnView MainView
        {
            get { return null; }
        }

        /// <summary>No XPO store is kept: persistent-object queries find nothing.</summary>
        protected Session Session { get; set; }

        /// <summary>The business date from the shell's CURRDATE slot (dd/MM/yyyy), else today.</summary>
        public DateTime GetCurrentDate()
        {
            DateTime date;
            return DateTime.TryParseExact(Slot("CURRDATE"), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.Today;
        }

        /// <summary>How the customer confirms in a module: 0 not registered, 1 password, 2 token, 3 matrix.</summary>
        public int authType(string module)
        {
            DataTable result = ValidationServices.PermissionType(module, Slot("CUSTID"));
            return result.Rows.Count == 0 ? 0 : Math.Max(0, Array.IndexOf(AuthTypes, result.Rows[0]["RESULT"].ToString()));
        }

        /// <summary>Fills the look-up with the sub-accounts (value CDVAL, text CDCONTENT) and selects the first.</summary>
        public void CreateLookUpEditAccount(string custodyCode, DataSet accounts, LookUpEdit lookUpEdit)
        {
            _accountLookUp = lookUpEdit;
            _accountsCustodyCode = custodyCode;
            DataTable table = accounts != null && accounts.Tables.Count > 0 ? accounts.Tables[0] : null;
            RepositoryItemLookUpEdit properties = lookUpEdit.Properties;
            properties.Columns.Clear();
            properties.Columns.Add(new LookUpColumnInfo("CDCONTENT"));
            properties.ShowHeader = false;
            properties.ShowFooter = false;
            properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            properties.ValueMember = "CDVAL";
            properties.DisplayMember = "CDCONTENT";
            properties.DataSource = table;
            lookUpEdit.ItemIndex = table != null && table.Rows.Count > 0 ? 0 : -1;
        }

        public LookUpEditSource CreateLookUpEdit(DataTable table, RepositoryItemLookUpEdit properties, string[] columns, bool disableTextEditor, bool addConditionAll)
        {
            return new LookUpEditSource(table, properties, columns, disableTextEditor, addConditionAll);
        }

        /// <summary>Selects the first row whose orderColumn holds the given value.</summary>
        public void SetLookUpEditDefaultValue(LookUpEdit lookUpEdit, LookUpEditSource source, string orderColumn, int value)
        {
            DataRow row = source.DataTable.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r[orderColumn]) == value);
            if (row != null)
            {
                lookUpEdit.EditValue = row[source.KeyField];
            }
        }

        /// <summary>A custody code is 10 letters and digits; otherwise the box shows why.</summary>
        public bool ValidCustodyCode(TextEdit textEdit)
        {
            string code = textEdit.Text.Trim();
            bool valid = code.Length == 10 && code.All(char.IsLetterOrDigit);
            textEdit.ErrorText = valid ? string.Empty : "Số lưu ký không hợp lệ";
            return valid;
        }

        public void ExportToXLS()
        {
            Export("Excel (*.xls)|*.xls", "xls", MainView.ExportToXls);
        }

        public void ExportToPDF()
        {
            Export("PDF (*.pdf)|*.pdf", "pdf", MainView.ExportToPdf);
        }

        protected virtual DataSet GetAccounts(string custodyCode)
        {
            return null;
        }

        /// <summary>Runs the search on the background worker when the conditions hold and none is running.</summary>
        protected void OnSearch()
        {
            if (_backgroundWorker.IsBusy || !ValidateSearchConditions())
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            _backgroundWorker.RunWorkerAsync();
        }

        protected virtual bool ValidateSearchConditions()
        {
            return true;
        }

        protected virtual void OnBackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
        }

        protected virtual void OnBackgroundWorkerRunCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Cursor = Cursors.Default;
            if (e.Error != null)
            {
                EntLibHelper.Error(e.Error);
            }
        }

        protected virtual void OnCustodyCodeEnter(object sender, EventArgs e)
        {
            ((TextEdit)sender).SelectAll();
        }

        protected virtual void OnCustodyCodeValidating(object sender, CancelEventArgs e)
        {
            e.Cancel = !ValidCustodyCode((TextEdit)sender);
        }

        /// <summary>Refills the account look-up when the box holds another custody code.</summary>
        protected virtual void OnCustodyCodeValidated(object sender, EventArgs e)
        {
            string custodyCode = ((TextEdit)sender).Text.Trim().ToUpperInvariant();
            if (_accountLookUp != null && custodyCode != _accountsCustodyCode)
            {
                CreateLookUpEditAccount(custodyCode, GetAccounts(custodyCode), _accountLookUp);
            }
        }

        protected virtual void OnCustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, "Không có dữ liệu", Font, e.Bounds, Color.Gray,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>Called once, when the view is disposed (its workspace closes it).</summary>
        protected virtual void OnCloseView()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_closed)
            {
                _closed = true;
                OnCloseView();
                _backgroundWorker.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Export(string filter, string extension, Action<string> export)
        {
            using (var dialog = new SaveFileDialog { Filter = filter, DefaultExt = extension, FileName = Name + "." + extension })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    export(dialog.FileName);
                }
            }
        }

        /// <summary>A thread slot the shell set at sign-in, as text.</summary>
        protected static string Slot(string name)
        {
            return Convert.ToString(Thread.GetData(Thread.GetNamedDataSlot(name)));
        }
    }
}
