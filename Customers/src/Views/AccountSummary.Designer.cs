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
    partial class AccountSummary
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
            this.sbSearch = new SimpleButton();
            this.gcCash = new GridControl();
            this.gvCash = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gcSecurities = new GridControl();
            this.gvSecurities = new GridView();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            this.gcCash.BeginInit();
            this.gvCash.BeginInit();
            this.gcSecurities.BeginInit();
            this.gvSecurities.BeginInit();
            this.SuspendLayout();
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tiểu khoản";
            this.lueSubAccount.Location = new Point(82, 12);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new Size(200, 20);
            this.lueSubAccount.TabIndex = 0;
            this.sbSearch.Location = new Point(296, 10);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.TabIndex = 1;
            this.sbSearch.Text = "Tìm kiếm";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            this.gcCash.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gcCash.Location = new Point(0, 45);
            this.gcCash.MainView = this.gvCash;
            this.gcCash.Name = "gcCash";
            this.gcCash.Size = new Size(820, 90);
            this.gvCash.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4 });
            this.gvCash.GridControl = this.gcCash;
            this.gvCash.OptionsBehavior.Editable = false;
            this.gvCash.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gridColumn1.Caption = "Tiểu khoản";
            this.gridColumn1.FieldName = "AFACCTNO";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Số dư tiền";
            this.gridColumn2.FieldName = "BALANCE";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 110;
            this.gridColumn2.DisplayFormat.FormatString = "n0";
            this.gridColumn2.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn3.Caption = "Tiền phong tỏa";
            this.gridColumn3.FieldName = "HOLDBALANCE";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 110;
            this.gridColumn3.DisplayFormat.FormatString = "n0";
            this.gridColumn3.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn4.Caption = "Tiền khả dụng";
            this.gridColumn4.FieldName = "AVLBALANCE";
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 110;
            this.gridColumn4.DisplayFormat.FormatString = "n0";
            this.gridColumn4.DisplayFormat.FormatType = FormatType.Numeric;
            this.gcSecurities.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcSecurities.Location = new Point(0, 145);
            this.gcSecurities.MainView = this.gvSecurities;
            this.gcSecurities.Name = "gcSecurities";
            this.gcSecurities.Size = new Size(820, 305);
            this.gvSecurities.Columns.AddRange(new GridColumn[] { this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9 });
            this.gvSecurities.GridControl = this.gcSecurities;
            this.gvSecurities.OptionsBehavior.Editable = false;
            this.gvSecurities.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gridColumn5.Caption = "Mã CK";
            this.gridColumn5.FieldName = "SYMBOL";
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn6.Caption = "KL giao dịch";
            this.gridColumn6.FieldName = "TRADE";
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn7.Caption = "KL phong tỏa";
            this.gridColumn7.FieldName = "BLOCKED";
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.DisplayFormat.FormatString = "n0";
            this.gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.Caption = "Tổng KL";
            this.gridColumn8.FieldName = "TOTAL";
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.DisplayFormat.FormatString = "n0";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn9.Caption = "Giá vốn";
            this.gridColumn9.FieldName = "COSTPRICE";
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.DisplayFormat.FormatString = "n0";
            this.gridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
            this.xtraWindowSmartPartInfo1.Title = "Số dư";
            this.Controls.Add(this.gcCash);
            this.Controls.Add(this.gcSecurities);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lueSubAccount);
            this.Controls.Add(this.sbSearch);
            this.Name = "AccountSummary";
            this.Size = new Size(820, 450);
            this.gcCash.EndInit();
            this.gvCash.EndInit();
            this.gcSecurities.EndInit();
            this.gvSecurities.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
        private SimpleButton sbSearch;
        private GridControl gcCash;
        private GridView gvCash;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridControl gcSecurities;
        private GridView gvSecurities;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
