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
    partial class OpenPosition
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
            this.sbSearch = new SimpleButton();
            this.lblMarketValue = new LabelControl();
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
            this.gcBalance = new GridControl();
            this.gvBalance = new GridView();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.gcPortfolio)).BeginInit();
            ((ISupportInitialize)(this.gvPortfolio)).BeginInit();
            ((ISupportInitialize)(this.gcBalance)).BeginInit();
            ((ISupportInitialize)(this.gvBalance)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.lblAccount);
            this.panelControl1.Controls.Add(this.lueAccount);
            this.panelControl1.Controls.Add(this.sbSearch);
            this.panelControl1.Controls.Add(this.lblMarketValue);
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
            this.sbSearch.Location = new Point(310, 8);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.Size = new Size(75, 23);
            this.sbSearch.TabIndex = 2;
            this.sbSearch.Text = "Tra cứu";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            this.lblMarketValue.Location = new Point(400, 13);
            this.lblMarketValue.Name = "lblMarketValue";
            this.lblMarketValue.Text = "";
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
            this.gridColumn8});
            this.gvPortfolio.GridControl = this.gcPortfolio;
            this.gvPortfolio.Name = "gvPortfolio";
            this.gvPortfolio.OptionsBehavior.Editable = false;
            this.gvPortfolio.OptionsView.ShowGroupPanel = false;
            this.gridColumn1.Caption = "Mã CK";
            this.gridColumn1.FieldName = "SYMBOL";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Tên chứng khoán";
            this.gridColumn2.FieldName = "NAME";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Khối lượng";
            this.gridColumn3.DisplayFormat.FormatString = "n0";
            this.gridColumn3.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn3.FieldName = "QTTY";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Giá vốn";
            this.gridColumn4.DisplayFormat.FormatString = "n0";
            this.gridColumn4.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn4.FieldName = "COSTPRICE";
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "Giá trị vốn";
            this.gridColumn5.DisplayFormat.FormatString = "n0";
            this.gridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn5.FieldName = "COSTVALUE";
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Caption = "Giá khớp";
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn6.FieldName = "MATCHPRICE";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Caption = "Giá trị thị trường";
            this.gridColumn7.DisplayFormat.FormatString = "n0";
            this.gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn7.FieldName = "MARKETVALUE";
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn8.Caption = "Lãi/lỗ";
            this.gridColumn8.DisplayFormat.FormatString = "n0";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.FieldName = "GAINLOSS";
            this.gridColumn8.VisibleIndex = 7;
            this.gcBalance.Dock = DockStyle.Bottom;
            this.gcBalance.MainView = this.gvBalance;
            this.gcBalance.Name = "gcBalance";
            this.gcBalance.Size = new Size(900, 130);
            this.gvBalance.Columns.AddRange(new GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.gvBalance.GridControl = this.gcBalance;
            this.gvBalance.Name = "gvBalance";
            this.gvBalance.OptionsBehavior.Editable = false;
            this.gvBalance.OptionsView.ShowGroupPanel = false;
            this.gridColumn9.Caption = "Mã CK";
            this.gridColumn9.FieldName = "SYMBOL";
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn10.Caption = "Khả dụng";
            this.gridColumn10.DisplayFormat.FormatString = "n0";
            this.gridColumn10.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn10.FieldName = "TRADE";
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn11.Caption = "Phong tỏa";
            this.gridColumn11.DisplayFormat.FormatString = "n0";
            this.gridColumn11.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn11.FieldName = "BLOCKED";
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn12.Caption = "Tổng";
            this.gridColumn12.DisplayFormat.FormatString = "n0";
            this.gridColumn12.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn12.FieldName = "TOTAL";
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn13.Caption = "Giá vốn";
            this.gridColumn13.DisplayFormat.FormatString = "n0";
            this.gridColumn13.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn13.FieldName = "COSTPRICE";
            this.gridColumn13.VisibleIndex = 4;
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu trạng thái danh mục ký quỹ";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcPortfolio);
            this.Controls.Add(this.gcBalance);
            this.Controls.Add(this.panelControl1);
            this.Name = "OpenPosition";
            this.Size = new Size(900, 500);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.gcPortfolio)).EndInit();
            ((ISupportInitialize)(this.gvPortfolio)).EndInit();
            ((ISupportInitialize)(this.gcBalance)).EndInit();
            ((ISupportInitialize)(this.gvBalance)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private LabelControl lblAccount;
        private LookUpEdit lueAccount;
        private SimpleButton sbSearch;
        private LabelControl lblMarketValue;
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
        private GridControl gcBalance;
        private GridView gvBalance;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
