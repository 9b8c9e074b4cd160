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
    partial class NetAsset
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
            this.gcNetAsset = new GridControl();
            this.gvNetAsset = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            this.gcNetAsset.BeginInit();
            this.gvNetAsset.BeginInit();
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
            this.gcNetAsset.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcNetAsset.Location = new Point(0, 45);
            this.gcNetAsset.MainView = this.gvNetAsset;
            this.gcNetAsset.Name = "gcNetAsset";
            this.gcNetAsset.Size = new Size(820, 405);
            this.gvNetAsset.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6 });
            this.gvNetAsset.GridControl = this.gcNetAsset;
            this.gvNetAsset.OptionsBehavior.Editable = false;
            this.gvNetAsset.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gridColumn1.Caption = "Tiểu khoản";
            this.gridColumn1.FieldName = "AFACCTNO";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Tiền";
            this.gridColumn2.FieldName = "CASHBALANCE";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            this.gridColumn2.DisplayFormat.FormatString = "n0";
            this.gridColumn2.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn3.Caption = "Giá trị chứng khoán";
            this.gridColumn3.FieldName = "STOCKVALUE";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 120;
            this.gridColumn3.DisplayFormat.FormatString = "n0";
            this.gridColumn3.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn4.Caption = "Tiền gửi có kỳ hạn";
            this.gridColumn4.FieldName = "TDBALANCE";
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 120;
            this.gridColumn4.DisplayFormat.FormatString = "n0";
            this.gridColumn4.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn5.Caption = "Dư nợ";
            this.gridColumn5.FieldName = "DEBTAMT";
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 100;
            this.gridColumn5.DisplayFormat.FormatString = "n0";
            this.gridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn6.Caption = "Tài sản ròng";
            this.gridColumn6.FieldName = "NETASSET";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 110;
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.xtraWindowSmartPartInfo1.Title = "Tổng tài sản";
            this.Controls.Add(this.gcNetAsset);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lueSubAccount);
            this.Controls.Add(this.sbSearch);
            this.Name = "NetAsset";
            this.Size = new Size(820, 450);
            this.gcNetAsset.EndInit();
            this.gvNetAsset.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
        private SimpleButton sbSearch;
        private GridControl gcNetAsset;
        private GridView gvNetAsset;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
