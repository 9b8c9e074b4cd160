namespace ObdaRex.Customers
{
    partial class CustomerExpireMoney
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gcCustomerExpire = new DevExpress.XtraGrid.GridControl();
            this.gvCustomerExpire = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCustodyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAfAcctNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTxDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPaidAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDueAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerExpire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerExpire)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCustomerExpire
            // 
            this.gcCustomerExpire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCustomerExpire.MainView = this.gvCustomerExpire;
            this.gcCustomerExpire.Name = "gcCustomerExpire";
            this.gcCustomerExpire.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvCustomerExpire });
            // 
            // gvCustomerExpire
            // 
            this.gvCustomerExpire.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolCustodyCode, this.gcolFullName, this.gcolAfAcctNo, this.gcolTxDate, this.gcolDueDate, this.gcolAmount, this.gcolPaidAmt, this.gcolDueAmt });
            this.gvCustomerExpire.GridControl = this.gcCustomerExpire;
            this.gvCustomerExpire.Name = "gvCustomerExpire";
            this.gvCustomerExpire.OptionsBehavior.Editable = false;
            this.gvCustomerExpire.OptionsView.ShowFooter = true;
            this.gvCustomerExpire.OptionsView.ShowGroupPanel = false;
            this.gvCustomerExpire.OptionsView.ShowIndicator = false;
            this.gvCustomerExpire.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // gcolCustodyCode
            // 
            this.gcolCustodyCode.Caption = "Số lưu ký";
            this.gcolCustodyCode.FieldName = "CUSTODYCD";
            this.gcolCustodyCode.Name = "gcolCustodyCode";
            this.gcolCustodyCode.VisibleIndex = 0;
            this.gcolCustodyCode.Width = 85;
            // 
            // gcolFullName
            // 
            this.gcolFullName.Caption = "Họ tên";
            this.gcolFullName.FieldName = "FULLNAME";
            this.gcolFullName.Name = "gcolFullName";
            this.gcolFullName.VisibleIndex = 1;
            this.gcolFullName.Width = 130;
            // 
            // gcolAfAcctNo
            // 
            this.gcolAfAcctNo.Caption = "Tiểu khoản";
            this.gcolAfAcctNo.FieldName = "AFACCTNO";
            this.gcolAfAcctNo.Name = "gcolAfAcctNo";
            this.gcolAfAcctNo.VisibleIndex = 2;
            this.gcolAfAcctNo.Width = 85;
            // 
            // gcolTxDate
            // 
            this.gcolTxDate.Caption = "Ngày giao dịch";
            this.gcolTxDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gcolTxDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcolTxDate.FieldName = "TXDATE";
            this.gcolTxDate.Name = "gcolTxDate";
            this.gcolTxDate.VisibleIndex = 3;
            this.gcolTxDate.Width = 85;
            // 
            // gcolDueDate
            // 
            this.gcolDueDate.Caption = "Ngày đến hạn";
            this.gcolDueDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gcolDueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcolDueDate.FieldName = "DUEDATE";
            this.gcolDueDate.Name = "gcolDueDate";
            this.gcolDueDate.VisibleIndex = 4;
            this.gcolDueDate.Width = 85;
            // 
            // gcolAmount
            // 
            this.gcolAmount.Caption = "Số tiền phải trả";
            this.gcolAmount.DisplayFormat.FormatString = "n0";
            this.gcolAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolAmount.FieldName = "AMOUNT";
            this.gcolAmount.Name = "gcolAmount";
            this.gcolAmount.VisibleIndex = 5;
            this.gcolAmount.Width = 100;
            // 
            // gcolPaidAmt
            // 
            this.gcolPaidAmt.Caption = "Đã trả";
            this.gcolPaidAmt.DisplayFormat.FormatString = "n0";
            this.gcolPaidAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolPaidAmt.FieldName = "PAIDAMT";
            this.gcolPaidAmt.Name = "gcolPaidAmt";
            this.gcolPaidAmt.VisibleIndex = 6;
            this.gcolPaidAmt.Width = 90;
            // 
            // gcolDueAmt
            // 
            this.gcolDueAmt.Caption = "Còn phải trả";
            this.gcolDueAmt.DisplayFormat.FormatString = "n0";
            this.gcolDueAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolDueAmt.FieldName = "DUEAMT";
            this.gcolDueAmt.Name = "gcolDueAmt";
            this.gcolDueAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DUEAMT", "{0:n0}") });
            this.gcolDueAmt.VisibleIndex = 7;
            this.gcolDueAmt.Width = 100;
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.xtraWindowSmartPartInfo1.MaximizeBox = false;
            this.xtraWindowSmartPartInfo1.MinimizeBox = false;
            this.xtraWindowSmartPartInfo1.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.xtraWindowSmartPartInfo1.Title = "Danh sách khách hàng đến hạn giao tiền";
            this.xtraWindowSmartPartInfo1.WindowState = System.Windows.Forms.FormWindowState.Normal;
            // 
            // CustomerExpireMoney
            // 
            this.Controls.Add(this.gcCustomerExpire);
            this.Name = "CustomerExpireMoney";
            this.Size = new System.Drawing.Size(780, 300);
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerExpire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerExpire)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcCustomerExpire;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomerExpire;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCustodyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAfAcctNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTxDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPaidAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDueAmt;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
