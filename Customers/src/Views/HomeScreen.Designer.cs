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
    partial class HomeScreen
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
            this.sbSearch = new SimpleButton();
            this.lblStatus = new LabelControl();
            this.gcPortfolio = new GridControl();
            this.gvPortfolio = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gcCash = new GridControl();
            this.gvCash = new GridView();
            this.gridColumn8 = new GridColumn();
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
            ((ISupportInitialize)(this.gcCash)).BeginInit();
            ((ISupportInitialize)(this.gvCash)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.sbSearch);
            this.panelControl1.Controls.Add(this.lblStatus);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(900, 40);
            this.sbSearch.Location = new Point(12, 8);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.Size = new Size(75, 23);
            this.sbSearch.TabIndex = 0;
            this.sbSearch.Text = "Làm mới";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            this.lblStatus.Location = new Point(100, 13);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "";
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
            this.gridColumn7});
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
            this.gridColumn5.Caption = "Giá thị trường";
            this.gridColumn5.DisplayFormat.FormatString = "n0";
            this.gridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn5.FieldName = "MATCHPRICE";
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Caption = "Giá trị thị trường";
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn6.FieldName = "MARKETVALUE";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Caption = "Lãi/lỗ";
            this.gridColumn7.DisplayFormat.FormatString = "n0";
            this.gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn7.FieldName = "GAINLOSS";
            this.gridColumn7.VisibleIndex = 6;
            this.gcCash.Dock = DockStyle.Top;
            this.gcCash.MainView = this.gvCash;
            this.gcCash.Name = "gcCash";
            this.gcCash.Size = new Size(900, 80);
            this.gvCash.Columns.AddRange(new GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.gvCash.GridControl = this.gcCash;
            this.gvCash.Name = "gvCash";
            this.gvCash.OptionsBehavior.Editable = false;
            this.gvCash.OptionsView.ShowGroupPanel = false;
            this.gridColumn8.Caption = "Tiểu khoản";
            this.gridColumn8.FieldName = "AFACCTNO";
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn9.Caption = "Số dư tiền";
            this.gridColumn9.DisplayFormat.FormatString = "n0";
            this.gridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn9.FieldName = "BALANCE";
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn10.Caption = "Tiền khả dụng";
            this.gridColumn10.DisplayFormat.FormatString = "n0";
            this.gridColumn10.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn10.FieldName = "AVLBALANCE";
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn11.Caption = "Giá trị chứng khoán";
            this.gridColumn11.DisplayFormat.FormatString = "n0";
            this.gridColumn11.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn11.FieldName = "STOCKVALUE";
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn12.Caption = "Dư nợ";
            this.gridColumn12.DisplayFormat.FormatString = "n0";
            this.gridColumn12.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn12.FieldName = "DEBT";
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn13.Caption = "Tài sản ròng";
            this.gridColumn13.DisplayFormat.FormatString = "n0";
            this.gridColumn13.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn13.FieldName = "NAV";
            this.gridColumn13.VisibleIndex = 5;
            this.xtraWindowSmartPartInfo1.Title = "Màn hình chính";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcPortfolio);
            this.Controls.Add(this.gcCash);
            this.Controls.Add(this.panelControl1);
            this.Name = "HomeScreen";
            this.Size = new Size(900, 500);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.gcPortfolio)).EndInit();
            ((ISupportInitialize)(this.gvPortfolio)).EndInit();
            ((ISupportInitialize)(this.gcCash)).EndInit();
            ((ISupportInitialize)(this.gvCash)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private SimpleButton sbSearch;
        private LabelControl lblStatus;
        private GridControl gcPortfolio;
        private GridView gvPortfolio;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridControl gcCash;
        private GridView gvCash;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
