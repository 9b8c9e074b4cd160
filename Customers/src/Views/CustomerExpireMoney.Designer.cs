namespace ObdaRex.Customers
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using CABDevExpress.SmartPartInfos;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    partial class CustomerExpireMoney
    {
        private IContainer components = null;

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
            this.gcCustomerExpire = new GridControl();
            this.gvCustomerExpire = new GridView();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.gcCustomerExpire)).BeginInit();
            ((ISupportInitialize)(this.gvCustomerExpire)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCustomerExpire
            // 
            this.gcCustomerExpire.Dock = DockStyle.Fill;
            this.gcCustomerExpire.MainView = this.gvCustomerExpire;
            this.gcCustomerExpire.Name = "gcCustomerExpire";
            this.gcCustomerExpire.ViewCollection.AddRange(new BaseView[] { this.gvCustomerExpire });
            this.gvCustomerExpire.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Số lưu ký", FieldName = "CUSTODYCD", VisibleIndex = 0, Width = 85 },
                new GridColumn { Caption = "Họ tên", FieldName = "FULLNAME", VisibleIndex = 1, Width = 130 },
                new GridColumn { Caption = "Tiểu khoản", FieldName = "AFACCTNO", VisibleIndex = 2, Width = 85 },
                new GridColumn { Caption = "Ngày giao dịch", DisplayFormat = { FormatString = "dd/MM/yyyy", FormatType = FormatType.DateTime }, FieldName = "TXDATE", VisibleIndex = 3, Width = 85 },
                new GridColumn { Caption = "Ngày đến hạn", DisplayFormat = { FormatString = "dd/MM/yyyy", FormatType = FormatType.DateTime }, FieldName = "DUEDATE", VisibleIndex = 4, Width = 85 },
                new GridColumn { Caption = "Số tiền phải trả", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "AMOUNT", VisibleIndex = 5, Width = 100 },
                new GridColumn { Caption = "Đã trả", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "PAIDAMT", VisibleIndex = 6, Width = 90 },
                new GridColumn { Caption = "Còn phải trả", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "DUEAMT", VisibleIndex = 7, Width = 100, Summary = { new GridColumnSummaryItem(SummaryItemType.Sum, "DUEAMT", "{0:n0}") } }
            });
            this.gvCustomerExpire.GridControl = this.gcCustomerExpire;
            this.gvCustomerExpire.OptionsBehavior.Editable = false;
            this.gvCustomerExpire.OptionsView.ShowFooter = true;
            this.gvCustomerExpire.OptionsView.ShowGroupPanel = false;
            this.gvCustomerExpire.OptionsView.ShowIndicator = false;
            this.gvCustomerExpire.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.xtraWindowSmartPartInfo1.MaximizeBox = false;
            this.xtraWindowSmartPartInfo1.MinimizeBox = false;
            this.xtraWindowSmartPartInfo1.StartPosition = FormStartPosition.CenterParent;
            this.xtraWindowSmartPartInfo1.Title = "Danh sách khách hàng đến hạn giao tiền";
            this.xtraWindowSmartPartInfo1.WindowState = FormWindowState.Normal;
            // 
            // CustomerExpireMoney
            // 
            this.Controls.Add(this.gcCustomerExpire);
            this.Name = "CustomerExpireMoney";
            this.Size = new Size(780, 300);
            ((ISupportInitialize)(this.gcCustomerExpire)).EndInit();
            ((ISupportInitialize)(this.gvCustomerExpire)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GridControl gcCustomerExpire;
        private GridView gvCustomerExpire;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
