using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ObdaRex.Customers
{
    partial class Portfolio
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
            this.panelControl1 = new PanelControl();
            this.lblAccount = new LabelControl();
            this.lueAccount = new LookUpEdit();
            this.lblSymbol = new LabelControl();
            this.teSymbol = new TextEdit();
            this.sbSearch = new SimpleButton();
            this.gcPortfolio = new GridControl();
            this.gvPortfolio = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.gcPortfolio)).BeginInit();
            ((ISupportInitialize)(this.gvPortfolio)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.lblAccount);
            this.panelControl1.Controls.Add(this.lueAccount);
            this.panelControl1.Controls.Add(this.lblSymbol);
            this.panelControl1.Controls.Add(this.teSymbol);
            this.panelControl1.Controls.Add(this.sbSearch);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(900, 40);
            this.lblAccount.Location = new Point(12, 13);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Text = "Tiểu khoản";
            this.lueAccount.Location = new Point(80, 10);
            this.lueAccount.Name = "lueAccount";
            this.lueAccount.Size = new Size(220, 20);
            this.lueAccount.TabIndex = 1;
            this.lblSymbol.Location = new Point(320, 13);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Text = "Mã CK";
            this.teSymbol.Location = new Point(365, 10);
            this.teSymbol.Name = "teSymbol";
            this.teSymbol.Size = new Size(80, 20);
            this.teSymbol.TabIndex = 3;
            this.sbSearch.Location = new Point(460, 8);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.Size = new Size(75, 23);
            this.sbSearch.TabIndex = 4;
            this.sbSearch.Text = "Tra cứu";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            this.gcPortfolio.Dock = DockStyle.Fill;
            this.gcPortfolio.MainView = this.gvPortfolio;
            this.gcPortfolio.Name = "gcPortfolio";
            this.gvPortfolio.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gvPortfolio.GridControl = this.gcPortfolio;
            this.gvPortfolio.Name = "gvPortfolio";
            this.gvPortfolio.OptionsBehavior.Editable = false;
            this.gvPortfolio.OptionsView.ShowGroupPanel = false;
            this.gridColumn1.Caption = "Tiểu khoản";
            this.gridColumn1.FieldName = "AFACCTNO";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Mã CK";
            this.gridColumn2.FieldName = "SYMBOL";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Khả dụng";
            this.gridColumn3.DisplayFormat.FormatString = "n0";
            this.gridColumn3.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn3.FieldName = "TRADE";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Phong tỏa";
            this.gridColumn4.DisplayFormat.FormatString = "n0";
            this.gridColumn4.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn4.FieldName = "BLOCKED";
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "Tổng khối lượng";
            this.gridColumn5.DisplayFormat.FormatString = "n0";
            this.gridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn5.FieldName = "QTTY";
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Caption = "Giá vốn";
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn6.FieldName = "COSTPRICE";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Caption = "Giá trị vốn";
            this.gridColumn7.DisplayFormat.FormatString = "n0";
            this.gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn7.FieldName = "COSTVALUE";
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn8.Caption = "Giá thị trường";
            this.gridColumn8.DisplayFormat.FormatString = "n0";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.FieldName = "MATCHPRICE";
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn9.Caption = "Giá trị thị trường";
            this.gridColumn9.DisplayFormat.FormatString = "n0";
            this.gridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn9.FieldName = "MARKETVALUE";
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn10.Caption = "Lãi/lỗ";
            this.gridColumn10.DisplayFormat.FormatString = "n0";
            this.gridColumn10.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn10.FieldName = "GAINLOSS";
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn11.Caption = "% Lãi/lỗ";
            this.gridColumn11.DisplayFormat.FormatString = "n2";
            this.gridColumn11.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn11.FieldName = "PCTGAINLOSS";
            this.gridColumn11.VisibleIndex = 10;
            this.xtraWindowSmartPartInfo1.Title = "Tổng hợp danh mục";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcPortfolio);
            this.Controls.Add(this.panelControl1);
            this.Name = "Portfolio";
            this.Size = new Size(900, 500);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.gcPortfolio)).EndInit();
            ((ISupportInitialize)(this.gvPortfolio)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private LabelControl lblAccount;
        private LookUpEdit lueAccount;
        private LabelControl lblSymbol;
        private TextEdit teSymbol;
        private SimpleButton sbSearch;
        private GridControl gcPortfolio;
        private GridView gvPortfolio;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
