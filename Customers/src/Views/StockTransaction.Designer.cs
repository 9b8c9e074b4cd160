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
    partial class StockTransaction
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
            this.teSymbol = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.deFromDate = new DateEdit();
            this.labelControl4 = new LabelControl();
            this.deToDate = new DateEdit();
            this.sbSearch = new SimpleButton();
            this.gcStockTransaction = new GridControl();
            this.gvStockTransaction = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            this.gcStockTransaction.BeginInit();
            this.gvStockTransaction.BeginInit();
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
            this.labelControl2.Text = "Mã CK";
            this.teSymbol.Location = new Point(342, 12);
            this.teSymbol.Name = "teSymbol";
            this.teSymbol.Size = new Size(70, 20);
            this.teSymbol.TabIndex = 1;
            this.labelControl3.Location = new Point(426, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Từ ngày";
            this.deFromDate.Location = new Point(482, 12);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Size = new Size(100, 20);
            this.deFromDate.TabIndex = 2;
            this.labelControl4.Location = new Point(596, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Đến ngày";
            this.deToDate.Location = new Point(658, 12);
            this.deToDate.Name = "deToDate";
            this.deToDate.Size = new Size(100, 20);
            this.deToDate.TabIndex = 3;
            this.sbSearch.Location = new Point(772, 10);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.TabIndex = 4;
            this.sbSearch.Text = "Tìm kiếm";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            this.gcStockTransaction.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcStockTransaction.Location = new Point(0, 45);
            this.gcStockTransaction.MainView = this.gvStockTransaction;
            this.gcStockTransaction.Name = "gcStockTransaction";
            this.gcStockTransaction.Size = new Size(820, 405);
            this.gvStockTransaction.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7 });
            this.gvStockTransaction.GridControl = this.gcStockTransaction;
            this.gvStockTransaction.OptionsBehavior.Editable = false;
            this.gvStockTransaction.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gridColumn1.Caption = "Ngày giao dịch";
            this.gridColumn1.FieldName = "TXDATE";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Ngày hiệu lực";
            this.gridColumn2.FieldName = "BUSDATE";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Số chứng từ";
            this.gridColumn3.FieldName = "TXNUM";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Mã CK";
            this.gridColumn4.FieldName = "SYMBOL";
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "Diễn giải";
            this.gridColumn5.FieldName = "TXDESC";
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 180;
            this.gridColumn6.Caption = "KL tăng";
            this.gridColumn6.FieldName = "CREDITQTTY";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn7.Caption = "KL giảm";
            this.gridColumn7.FieldName = "DEBITQTTY";
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.DisplayFormat.FormatString = "n0";
            this.gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            this.xtraWindowSmartPartInfo1.Title = "Giao dịch chứng khoán";
            this.Controls.Add(this.gcStockTransaction);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lueSubAccount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teSymbol);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.deFromDate);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.deToDate);
            this.Controls.Add(this.sbSearch);
            this.Name = "StockTransaction";
            this.Size = new Size(820, 450);
            this.gcStockTransaction.EndInit();
            this.gvStockTransaction.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
        private LabelControl labelControl2;
        private TextEdit teSymbol;
        private LabelControl labelControl3;
        private DateEdit deFromDate;
        private LabelControl labelControl4;
        private DateEdit deToDate;
        private SimpleButton sbSearch;
        private GridControl gcStockTransaction;
        private GridView gvStockTransaction;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
