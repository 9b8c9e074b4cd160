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

    partial class GeneralAccountInformation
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
            this.labelControl1 = new LabelControl();
            this.lueSubAccount = new LookUpEdit();
            this.panelControl2 = new PanelControl();
            this.groupControl1 = new GroupControl();
            this.groupControl2 = new GroupControl();
            this.groupControl3 = new GroupControl();
            this.groupControl4 = new GroupControl();
            this.panelControl3 = new PanelControl();
            this.groupControl5 = new GroupControl();
            this.groupControl6 = new GroupControl();
            this.gcSummary = new GridControl();
            this.gvSummary = new GridView();
            this.gcCash = new GridControl();
            this.gvCash = new GridView();
            this.gcSecurities = new GridControl();
            this.gvSecurities = new GridView();
            this.gcLoans = new GridControl();
            this.gvLoans = new GridView();
            this.gcLoanDetails = new GridControl();
            this.gvLoanDetails = new GridView();
            this.gcBuyOrders = new GridControl();
            this.gvBuyOrders = new GridView();
            this.gcSellOrders = new GridControl();
            this.gvSellOrders = new GridView();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((ISupportInitialize)(this.gcSummary)).BeginInit();
            ((ISupportInitialize)(this.gvSummary)).BeginInit();
            ((ISupportInitialize)(this.gcCash)).BeginInit();
            ((ISupportInitialize)(this.gvCash)).BeginInit();
            ((ISupportInitialize)(this.gcSecurities)).BeginInit();
            ((ISupportInitialize)(this.gvSecurities)).BeginInit();
            ((ISupportInitialize)(this.gcLoans)).BeginInit();
            ((ISupportInitialize)(this.gvLoans)).BeginInit();
            ((ISupportInitialize)(this.gcLoanDetails)).BeginInit();
            ((ISupportInitialize)(this.gvLoanDetails)).BeginInit();
            ((ISupportInitialize)(this.gcBuyOrders)).BeginInit();
            ((ISupportInitialize)(this.gvBuyOrders)).BeginInit();
            ((ISupportInitialize)(this.gcSellOrders)).BeginInit();
            ((ISupportInitialize)(this.gvSellOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lueSubAccount);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(960, 44);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(55, 13);
            this.labelControl1.Text = "Tiểu khoản";
            // 
            // lueSubAccount
            // 
            this.lueSubAccount.Location = new Point(78, 12);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new Size(200, 20);
            this.lueSubAccount.TabIndex = 0;
            this.lueSubAccount.EditValueChanged += new EventHandler(this.lueSubAccount_EditValueChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl2);
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Size = new Size(960, 74);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gcSummary);
            this.groupControl1.Dock = DockStyle.Left;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(560, 74);
            this.groupControl1.Text = "Tổng hợp tài khoản";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcCash);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Tiền";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.gcSecurities);
            this.groupControl3.Dock = DockStyle.Top;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new Size(960, 140);
            this.groupControl3.Text = "Chứng khoán (nhấp đúp để bán)";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.gcLoans);
            this.groupControl4.Controls.Add(this.gcLoanDetails);
            this.groupControl4.Dock = DockStyle.Top;
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new Size(960, 120);
            this.groupControl4.Text = "Khoản vay";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.groupControl6);
            this.panelControl3.Controls.Add(this.groupControl5);
            this.panelControl3.Dock = DockStyle.Fill;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.gcBuyOrders);
            this.groupControl5.Dock = DockStyle.Left;
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new Size(480, 100);
            this.groupControl5.Text = "Lệnh mua chờ khớp";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.gcSellOrders);
            this.groupControl6.Dock = DockStyle.Fill;
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Text = "Lệnh bán chờ khớp";
            // 
            // gcSummary
            // 
            this.gcSummary.Dock = DockStyle.Fill;
            this.gcSummary.MainView = this.gvSummary;
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.ViewCollection.AddRange(new BaseView[] { this.gvSummary });
            this.gvSummary.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Tiền", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "BALANCE", VisibleIndex = 0, Width = 100 },
                new GridColumn { Caption = "Giá trị chứng khoán", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "SECVALUE", VisibleIndex = 1, Width = 120 },
                new GridColumn { Caption = "Dư nợ vay", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "LOANAMT", VisibleIndex = 2, Width = 100 },
                new GridColumn { Caption = "Tài sản ròng", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "NAV", VisibleIndex = 3, Width = 110 }
            });
            this.gvSummary.GridControl = this.gcSummary;
            this.gvSummary.OptionsBehavior.Editable = false;
            this.gvSummary.OptionsView.ShowGroupPanel = false;
            this.gvSummary.OptionsView.ShowIndicator = false;
            this.gvSummary.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // gcCash
            // 
            this.gcCash.Dock = DockStyle.Fill;
            this.gcCash.MainView = this.gvCash;
            this.gcCash.Name = "gcCash";
            this.gcCash.ViewCollection.AddRange(new BaseView[] { this.gvCash });
            this.gvCash.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Số dư", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "BALANCE", VisibleIndex = 0, Width = 100 },
                new GridColumn { Caption = "Phong tỏa", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "HOLDBALANCE", VisibleIndex = 1, Width = 100 },
                new GridColumn { Caption = "Khả dụng", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "AVLBALANCE", VisibleIndex = 2, Width = 100 }
            });
            this.gvCash.GridControl = this.gcCash;
            this.gvCash.OptionsBehavior.Editable = false;
            this.gvCash.OptionsView.ShowGroupPanel = false;
            this.gvCash.OptionsView.ShowIndicator = false;
            this.gvCash.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // gcSecurities
            // 
            this.gcSecurities.Dock = DockStyle.Fill;
            this.gcSecurities.MainView = this.gvSecurities;
            this.gcSecurities.Name = "gcSecurities";
            this.gcSecurities.ViewCollection.AddRange(new BaseView[] { this.gvSecurities });
            this.gvSecurities.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Mã CK", FieldName = "SYMBOL", VisibleIndex = 0, Width = 60 },
                new GridColumn { Caption = "KL giao dịch", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "TRADE", VisibleIndex = 1, Width = 80 },
                new GridColumn { Caption = "KL chờ bán/phong tỏa", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "BLOCKED", VisibleIndex = 2, Width = 110 },
                new GridColumn { Caption = "Tổng KL", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "TOTAL", VisibleIndex = 3, Width = 80 },
                new GridColumn { Caption = "Giá vốn", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "COSTPRICE", VisibleIndex = 4, Width = 80 },
                new GridColumn { Caption = "Giá thị trường", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "MARKETPRICE", VisibleIndex = 5, Width = 90 },
                new GridColumn { Caption = "Giá trị thị trường", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "MARKETVALUE", VisibleIndex = 6, Width = 110, Summary = { new GridColumnSummaryItem(SummaryItemType.Sum, "MARKETVALUE", "{0:n0}") } },
                new GridColumn { Caption = "Lãi/lỗ", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "GAINLOSS", VisibleIndex = 7, Width = 100, Summary = { new GridColumnSummaryItem(SummaryItemType.Sum, "GAINLOSS", "{0:n0}") } }
            });
            this.gvSecurities.GridControl = this.gcSecurities;
            this.gvSecurities.OptionsBehavior.Editable = false;
            this.gvSecurities.OptionsView.ShowFooter = true;
            this.gvSecurities.OptionsView.ShowGroupPanel = false;
            this.gvSecurities.OptionsView.ShowIndicator = false;
            this.gvSecurities.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gvSecurities.DoubleClick += new EventHandler(this.gvSecurities_DoubleClick);
            // 
            // gcLoans
            // 
            this.gcLoans.Dock = DockStyle.Fill;
            this.gcLoans.MainView = this.gvLoans;
            this.gcLoans.Name = "gcLoans";
            this.gcLoans.ViewCollection.AddRange(new BaseView[] { this.gvLoans });
            this.gvLoans.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Số khế ước", FieldName = "LNACCTNO", VisibleIndex = 0, Width = 110 },
                new GridColumn { Caption = "Ngày giải ngân", DisplayFormat = { FormatString = "dd/MM/yyyy", FormatType = FormatType.DateTime }, FieldName = "RLSDATE", VisibleIndex = 1, Width = 85 },
                new GridColumn { Caption = "Ngày đến hạn", DisplayFormat = { FormatString = "dd/MM/yyyy", FormatType = FormatType.DateTime }, FieldName = "DUEDATE", VisibleIndex = 2, Width = 85 },
                new GridColumn { Caption = "Gốc", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "PRINAMT", VisibleIndex = 3, Width = 95 },
                new GridColumn { Caption = "Lãi", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "INTAMT", VisibleIndex = 4, Width = 80 },
                new GridColumn { Caption = "Tổng nợ", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "TOTALAMT", VisibleIndex = 5, Width = 95 }
            });
            this.gvLoans.GridControl = this.gcLoans;
            this.gvLoans.OptionsBehavior.Editable = false;
            this.gvLoans.OptionsView.ShowGroupPanel = false;
            this.gvLoans.OptionsView.ShowIndicator = false;
            this.gvLoans.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gvLoans.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvLoans_FocusedRowChanged);
            // 
            // gcLoanDetails
            // 
            this.gcLoanDetails.Dock = DockStyle.Right;
            this.gcLoanDetails.Size = new Size(420, 100);
            this.gcLoanDetails.MainView = this.gvLoanDetails;
            this.gcLoanDetails.Name = "gcLoanDetails";
            this.gcLoanDetails.ViewCollection.AddRange(new BaseView[] { this.gvLoanDetails });
            this.gvLoanDetails.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Ngày", DisplayFormat = { FormatString = "dd/MM/yyyy", FormatType = FormatType.DateTime }, FieldName = "TXDATE", VisibleIndex = 0, Width = 80 },
                new GridColumn { Caption = "Diễn giải", FieldName = "TXDESC", VisibleIndex = 1, Width = 170 },
                new GridColumn { Caption = "Gốc", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "PRINAMT", VisibleIndex = 2, Width = 90 },
                new GridColumn { Caption = "Lãi", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "INTAMT", VisibleIndex = 3, Width = 80 }
            });
            this.gvLoanDetails.GridControl = this.gcLoanDetails;
            this.gvLoanDetails.OptionsBehavior.Editable = false;
            this.gvLoanDetails.OptionsView.ShowGroupPanel = false;
            this.gvLoanDetails.OptionsView.ShowIndicator = false;
            this.gvLoanDetails.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // gcBuyOrders
            // 
            this.gcBuyOrders.Dock = DockStyle.Fill;
            this.gcBuyOrders.MainView = this.gvBuyOrders;
            this.gcBuyOrders.Name = "gcBuyOrders";
            this.gcBuyOrders.ViewCollection.AddRange(new BaseView[] { this.gvBuyOrders });
            this.gvBuyOrders.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Mã CK", FieldName = "SYMBOL", VisibleIndex = 0, Width = 60 },
                new GridColumn { Caption = "KL đặt", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "ORDERQTTY", VisibleIndex = 1, Width = 70 },
                new GridColumn { Caption = "Giá đặt", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "QUOTEPRICE", VisibleIndex = 2, Width = 70 },
                new GridColumn { Caption = "KL khớp", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "EXECQTTY", VisibleIndex = 3, Width = 70 },
                new GridColumn { Caption = "KL chờ", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "REMAINQTTY", VisibleIndex = 4, Width = 70 },
                new GridColumn { Caption = "Trạng thái", FieldName = "STATUS", VisibleIndex = 5, Width = 90 }
            });
            this.gvBuyOrders.GridControl = this.gcBuyOrders;
            this.gvBuyOrders.OptionsBehavior.Editable = false;
            this.gvBuyOrders.OptionsView.ShowGroupPanel = false;
            this.gvBuyOrders.OptionsView.ShowIndicator = false;
            this.gvBuyOrders.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // gcSellOrders
            // 
            this.gcSellOrders.Dock = DockStyle.Fill;
            this.gcSellOrders.MainView = this.gvSellOrders;
            this.gcSellOrders.Name = "gcSellOrders";
            this.gcSellOrders.ViewCollection.AddRange(new BaseView[] { this.gvSellOrders });
            this.gvSellOrders.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Mã CK", FieldName = "SYMBOL", VisibleIndex = 0, Width = 60 },
                new GridColumn { Caption = "KL đặt", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "ORDERQTTY", VisibleIndex = 1, Width = 70 },
                new GridColumn { Caption = "Giá đặt", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "QUOTEPRICE", VisibleIndex = 2, Width = 70 },
                new GridColumn { Caption = "KL khớp", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "EXECQTTY", VisibleIndex = 3, Width = 70 },
                new GridColumn { Caption = "KL chờ", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "REMAINQTTY", VisibleIndex = 4, Width = 70 },
                new GridColumn { Caption = "Trạng thái", FieldName = "STATUS", VisibleIndex = 5, Width = 90 }
            });
            this.gvSellOrders.GridControl = this.gcSellOrders;
            this.gvSellOrders.OptionsBehavior.Editable = false;
            this.gvSellOrders.OptionsView.ShowGroupPanel = false;
            this.gvSellOrders.OptionsView.ShowIndicator = false;
            this.gvSellOrders.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Thông tin khách hàng";
            // 
            // GeneralAccountInformation
            // 
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "GeneralAccountInformation";
            this.Size = new Size(960, 560);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((ISupportInitialize)(this.gcSummary)).EndInit();
            ((ISupportInitialize)(this.gvSummary)).EndInit();
            ((ISupportInitialize)(this.gcCash)).EndInit();
            ((ISupportInitialize)(this.gvCash)).EndInit();
            ((ISupportInitialize)(this.gcSecurities)).EndInit();
            ((ISupportInitialize)(this.gvSecurities)).EndInit();
            ((ISupportInitialize)(this.gcLoans)).EndInit();
            ((ISupportInitialize)(this.gvLoans)).EndInit();
            ((ISupportInitialize)(this.gcLoanDetails)).EndInit();
            ((ISupportInitialize)(this.gvLoanDetails)).EndInit();
            ((ISupportInitialize)(this.gcBuyOrders)).EndInit();
            ((ISupportInitialize)(this.gvBuyOrders)).EndInit();
            ((ISupportInitialize)(this.gcSellOrders)).EndInit();
            ((ISupportInitialize)(this.gvSellOrders)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
        private PanelControl panelControl2;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private GroupControl groupControl3;
        private GroupControl groupControl4;
        private PanelControl panelControl3;
        private GroupControl groupControl5;
        private GroupControl groupControl6;
        private GridControl gcSummary;
        private GridView gvSummary;
        private GridControl gcCash;
        private GridView gvCash;
        private GridControl gcSecurities;
        private GridView gvSecurities;
        private GridControl gcLoans;
        private GridView gvLoans;
        private GridControl gcLoanDetails;
        private GridView gvLoanDetails;
        private GridControl gcBuyOrders;
        private GridView gvBuyOrders;
        private GridControl gcSellOrders;
        private GridView gvSellOrders;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
