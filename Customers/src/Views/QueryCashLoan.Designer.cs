using System.Drawing;
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ObdaRex.Customers
{
    partial class QueryCashLoan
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
            this.labelControl1 = new LabelControl();
            this.lueSubAccount = new LookUpEdit();
            this.labelControl2 = new LabelControl();
            this.deFromDate = new DateEdit();
            this.labelControl3 = new LabelControl();
            this.deToDate = new DateEdit();
            this.sbSearch = new SimpleButton();
            this.gcCashLoan = new GridControl();
            this.gvCashLoan = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            this.gcCashLoan.BeginInit();
            this.gvCashLoan.BeginInit();
            this.SuspendLayout();
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tiểu khoản";
            this.lueSubAccount.Location = new Point(82, 12);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new Size(200, 20);
            this.lueSubAccount.TabIndex = 0;
            this.labelControl2.Location = new Point(296, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Từ ngày";
            this.deFromDate.Location = new Point(352, 12);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Size = new Size(100, 20);
            this.deFromDate.TabIndex = 1;
            this.labelControl3.Location = new Point(466, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Đến ngày";
            this.deToDate.Location = new Point(528, 12);
            this.deToDate.Name = "deToDate";
            this.deToDate.Size = new Size(100, 20);
            this.deToDate.TabIndex = 2;
            this.sbSearch.Location = new Point(642, 10);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.TabIndex = 3;
            this.sbSearch.Text = "Tìm kiếm";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            this.gcCashLoan.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcCashLoan.Location = new Point(0, 45);
            this.gcCashLoan.MainView = this.gvCashLoan;
            this.gcCashLoan.Name = "gcCashLoan";
            this.gcCashLoan.Size = new Size(820, 405);
            this.gvCashLoan.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6 });
            this.gvCashLoan.GridControl = this.gcCashLoan;
            this.gvCashLoan.OptionsBehavior.Editable = false;
            this.gvCashLoan.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gridColumn1.Caption = "Số khế ước";
            this.gridColumn1.FieldName = "LNACCTNO";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 120;
            this.gridColumn2.Caption = "Ngày giải ngân";
            this.gridColumn2.FieldName = "RLSDATE";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Ngày đến hạn";
            this.gridColumn3.FieldName = "DUEDATE";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Nợ gốc";
            this.gridColumn4.FieldName = "PRINAMT";
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 100;
            this.gridColumn4.DisplayFormat.FormatString = "n0";
            this.gridColumn4.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn5.Caption = "Lãi";
            this.gridColumn5.FieldName = "INTAMT";
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.DisplayFormat.FormatString = "n0";
            this.gridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn6.Caption = "Tổng nợ";
            this.gridColumn6.FieldName = "TOTALAMT";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 100;
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu khoản vay";
            this.Controls.Add(this.gcCashLoan);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lueSubAccount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.deFromDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.deToDate);
            this.Controls.Add(this.sbSearch);
            this.Name = "QueryCashLoan";
            this.Size = new Size(820, 450);
            this.gcCashLoan.EndInit();
            this.gvCashLoan.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
        private LabelControl labelControl2;
        private DateEdit deFromDate;
        private LabelControl labelControl3;
        private DateEdit deToDate;
        private SimpleButton sbSearch;
        private GridControl gcCashLoan;
        private GridView gvCashLoan;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
