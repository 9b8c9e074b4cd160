using System.ComponentModel;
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
    partial class RegisterSellOddLot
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
            this.labelControl2 = new LabelControl();
            this.teSymbol = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.teQtty = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.teDesc = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.tePin = new TextEdit();
            this.sbRegister = new SimpleButton();
            this.groupControl1 = new GroupControl();
            this.gcStock = new GridControl();
            this.gvStock = new GridView();
            this.colStockSYMBOL = new GridColumn();
            this.colStockTRADE = new GridColumn();
            this.colStockODDQTTY = new GridColumn();
            this.colStockPRICE = new GridColumn();
            this.groupControl2 = new GroupControl();
            this.gcStatus = new GridControl();
            this.gvStatus = new GridView();
            this.colStatusTXDATE = new GridColumn();
            this.colStatusSYMBOL = new GridColumn();
            this.colStatusQTTY = new GridColumn();
            this.colStatusPRICE = new GridColumn();
            this.colStatusAMT = new GridColumn();
            this.colStatusSTATUS = new GridColumn();
            this.colStatusDESCRIPTION = new GridColumn();
            this.groupControl3 = new GroupControl();
            this.panelControl2 = new PanelControl();
            this.labelControl6 = new LabelControl();
            this.deFromDate = new DateEdit();
            this.labelControl7 = new LabelControl();
            this.deToDate = new DateEdit();
            this.labelControl8 = new LabelControl();
            this.teSymbolFilter = new TextEdit();
            this.sbSearch = new SimpleButton();
            this.gcStatement = new GridControl();
            this.gvStatement = new GridView();
            this.colStatementTXDATE = new GridColumn();
            this.colStatementSYMBOL = new GridColumn();
            this.colStatementQTTY = new GridColumn();
            this.colStatementPRICE = new GridColumn();
            this.colStatementAMT = new GridColumn();
            this.colStatementSTATUS = new GridColumn();
            this.colStatementDESCRIPTION = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            ((ISupportInitialize)(this.lueSubAccount.Properties)).BeginInit();
            ((ISupportInitialize)(this.teSymbol.Properties)).BeginInit();
            ((ISupportInitialize)(this.teQtty.Properties)).BeginInit();
            ((ISupportInitialize)(this.teDesc.Properties)).BeginInit();
            ((ISupportInitialize)(this.tePin.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            ((ISupportInitialize)(this.gcStock)).BeginInit();
            ((ISupportInitialize)(this.gvStock)).BeginInit();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            ((ISupportInitialize)(this.gcStatus)).BeginInit();
            ((ISupportInitialize)(this.gvStatus)).BeginInit();
            ((ISupportInitialize)(this.groupControl3)).BeginInit();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            ((ISupportInitialize)(this.teSymbolFilter.Properties)).BeginInit();
            ((ISupportInitialize)(this.gcStatement)).BeginInit();
            ((ISupportInitialize)(this.gvStatement)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.sbRegister);
            this.panelControl1.Controls.Add(this.tePin);
            this.panelControl1.Controls.Add(this.teDesc);
            this.panelControl1.Controls.Add(this.teQtty);
            this.panelControl1.Controls.Add(this.teSymbol);
            this.panelControl1.Controls.Add(this.lueSubAccount);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new Size(900, 72);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Name = "panelControl1";
            this.labelControl1.Location = new Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tiểu khoản";
            this.lueSubAccount.Location = new Point(80, 10);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new Size(240, 20);
            this.lueSubAccount.TabIndex = 1;
            this.lueSubAccount.EditValueChanged += new System.EventHandler(this.lueSubAccount_EditValueChanged);
            this.labelControl2.Location = new Point(340, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Mã CK";
            this.teSymbol.Location = new Point(400, 10);
            this.teSymbol.Name = "teSymbol";
            this.teSymbol.Size = new Size(80, 20);
            this.teSymbol.TabIndex = 2;
            this.teSymbol.ReadOnly = true;
            this.labelControl3.Location = new Point(500, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Số lượng";
            this.teQtty.Location = new Point(560, 10);
            this.teQtty.Name = "teQtty";
            this.teQtty.Size = new Size(80, 20);
            this.teQtty.TabIndex = 3;
            this.labelControl4.Location = new Point(12, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Ghi chú";
            this.teDesc.Location = new Point(80, 40);
            this.teDesc.Name = "teDesc";
            this.teDesc.Size = new Size(240, 20);
            this.teDesc.TabIndex = 4;
            this.labelControl5.Location = new Point(340, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Mật khẩu đặt lệnh";
            this.tePin.Location = new Point(460, 40);
            this.tePin.Name = "tePin";
            this.tePin.Size = new Size(100, 20);
            this.tePin.TabIndex = 5;
            this.tePin.Properties.PasswordChar = '*';
            this.sbRegister.Location = new Point(580, 38);
            this.sbRegister.Name = "sbRegister";
            this.sbRegister.Size = new Size(80, 23);
            this.sbRegister.TabIndex = 6;
            this.sbRegister.Text = "Đăng ký";
            this.sbRegister.Click += new System.EventHandler(this.sbRegister_Click);
            this.groupControl1.Controls.Add(this.gcStock);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Size = new Size(900, 120);
            this.groupControl1.Text = "Chứng khoán lô lẻ";
            this.groupControl1.Name = "groupControl1";
            this.gcStock.Dock = DockStyle.Fill;
            this.gcStock.MainView = this.gvStock;
            this.gcStock.Name = "gcStock";
            this.gcStock.ViewCollection.AddRange(new BaseView[] { this.gvStock });
            this.gvStock.Columns.AddRange(new GridColumn[] {
            this.colStockSYMBOL,
            this.colStockTRADE,
            this.colStockODDQTTY,
            this.colStockPRICE});
            this.gvStock.GridControl = this.gcStock;
            this.gvStock.Name = "gvStock";
            this.gvStock.OptionsBehavior.Editable = false;
            this.gvStock.OptionsView.ShowGroupPanel = false;
            this.gvStock.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gvStock.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvStock_FocusedRowChanged);
            this.colStockSYMBOL.Caption = "Mã CK";
            this.colStockSYMBOL.FieldName = "SYMBOL";
            this.colStockSYMBOL.VisibleIndex = 0;
            this.colStockTRADE.Caption = "Số lượng sở hữu";
            this.colStockTRADE.DisplayFormat.FormatString = "n0";
            this.colStockTRADE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colStockTRADE.FieldName = "TRADE";
            this.colStockTRADE.VisibleIndex = 1;
            this.colStockODDQTTY.Caption = "Số lượng lô lẻ";
            this.colStockODDQTTY.DisplayFormat.FormatString = "n0";
            this.colStockODDQTTY.DisplayFormat.FormatType = FormatType.Numeric;
            this.colStockODDQTTY.FieldName = "ODDQTTY";
            this.colStockODDQTTY.VisibleIndex = 2;
            this.colStockPRICE.Caption = "Giá mua lại";
            this.colStockPRICE.DisplayFormat.FormatString = "n0";
            this.colStockPRICE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colStockPRICE.FieldName = "PRICE";
            this.colStockPRICE.VisibleIndex = 3;
            this.groupControl2.Controls.Add(this.gcStatus);
            this.groupControl2.Dock = DockStyle.Top;
            this.groupControl2.Size = new Size(900, 120);
            this.groupControl2.Text = "Đăng ký trong ngày";
            this.groupControl2.Name = "groupControl2";
            this.gcStatus.Dock = DockStyle.Fill;
            this.gcStatus.MainView = this.gvStatus;
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.ViewCollection.AddRange(new BaseView[] { this.gvStatus });
            this.gvStatus.Columns.AddRange(new GridColumn[] {
            this.colStatusTXDATE,
            this.colStatusSYMBOL,
            this.colStatusQTTY,
            this.colStatusPRICE,
            this.colStatusAMT,
            this.colStatusSTATUS,
            this.colStatusDESCRIPTION});
            this.gvStatus.GridControl = this.gcStatus;
            this.gvStatus.Name = "gvStatus";
            this.gvStatus.OptionsBehavior.Editable = false;
            this.gvStatus.OptionsView.ShowGroupPanel = false;
            this.gvStatus.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.colStatusTXDATE.Caption = "Ngày";
            this.colStatusTXDATE.FieldName = "TXDATE";
            this.colStatusTXDATE.VisibleIndex = 0;
            this.colStatusSYMBOL.Caption = "Mã CK";
            this.colStatusSYMBOL.FieldName = "SYMBOL";
            this.colStatusSYMBOL.VisibleIndex = 1;
            this.colStatusQTTY.Caption = "Số lượng";
            this.colStatusQTTY.DisplayFormat.FormatString = "n0";
            this.colStatusQTTY.DisplayFormat.FormatType = FormatType.Numeric;
            this.colStatusQTTY.FieldName = "QTTY";
            this.colStatusQTTY.VisibleIndex = 2;
            this.colStatusPRICE.Caption = "Giá";
            this.colStatusPRICE.DisplayFormat.FormatString = "n0";
            this.colStatusPRICE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colStatusPRICE.FieldName = "PRICE";
            this.colStatusPRICE.VisibleIndex = 3;
            this.colStatusAMT.Caption = "Giá trị";
            this.colStatusAMT.DisplayFormat.FormatString = "n0";
            this.colStatusAMT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colStatusAMT.FieldName = "AMT";
            this.colStatusAMT.VisibleIndex = 4;
            this.colStatusSTATUS.Caption = "Trạng thái";
            this.colStatusSTATUS.FieldName = "STATUS";
            this.colStatusSTATUS.VisibleIndex = 5;
            this.colStatusDESCRIPTION.Caption = "Ghi chú";
            this.colStatusDESCRIPTION.FieldName = "DESCRIPTION";
            this.colStatusDESCRIPTION.VisibleIndex = 6;
            this.groupControl3.Controls.Add(this.gcStatement);
            this.groupControl3.Controls.Add(this.panelControl2);
            this.groupControl3.Dock = DockStyle.Fill;
            this.groupControl3.Text = "Sao kê đăng ký bán lô lẻ";
            this.groupControl3.Name = "groupControl3";
            this.panelControl2.Controls.Add(this.sbSearch);
            this.panelControl2.Controls.Add(this.teSymbolFilter);
            this.panelControl2.Controls.Add(this.deToDate);
            this.panelControl2.Controls.Add(this.deFromDate);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Size = new Size(900, 40);
            this.panelControl2.Name = "panelControl2";
            this.labelControl6.Location = new Point(12, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Từ ngày";
            this.deFromDate.Location = new Point(70, 10);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Size = new Size(100, 20);
            this.deFromDate.TabIndex = 7;
            this.labelControl7.Location = new Point(190, 13);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Đến ngày";
            this.deToDate.Location = new Point(250, 10);
            this.deToDate.Name = "deToDate";
            this.deToDate.Size = new Size(100, 20);
            this.deToDate.TabIndex = 8;
            this.labelControl8.Location = new Point(370, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Mã CK";
            this.teSymbolFilter.Location = new Point(420, 10);
            this.teSymbolFilter.Name = "teSymbolFilter";
            this.teSymbolFilter.Size = new Size(80, 20);
            this.teSymbolFilter.TabIndex = 9;
            this.sbSearch.Location = new Point(520, 8);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.Size = new Size(80, 23);
            this.sbSearch.TabIndex = 10;
            this.sbSearch.Text = "Tra cứu";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            this.gcStatement.Dock = DockStyle.Fill;
            this.gcStatement.MainView = this.gvStatement;
            this.gcStatement.Name = "gcStatement";
            this.gcStatement.ViewCollection.AddRange(new BaseView[] { this.gvStatement });
            this.gvStatement.Columns.AddRange(new GridColumn[] {
            this.colStatementTXDATE,
            this.colStatementSYMBOL,
            this.colStatementQTTY,
            this.colStatementPRICE,
            this.colStatementAMT,
            this.colStatementSTATUS,
            this.colStatementDESCRIPTION});
            this.gvStatement.GridControl = this.gcStatement;
            this.gvStatement.Name = "gvStatement";
            this.gvStatement.OptionsBehavior.Editable = false;
            this.gvStatement.OptionsView.ShowGroupPanel = false;
            this.gvStatement.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.colStatementTXDATE.Caption = "Ngày";
            this.colStatementTXDATE.FieldName = "TXDATE";
            this.colStatementTXDATE.VisibleIndex = 0;
            this.colStatementSYMBOL.Caption = "Mã CK";
            this.colStatementSYMBOL.FieldName = "SYMBOL";
            this.colStatementSYMBOL.VisibleIndex = 1;
            this.colStatementQTTY.Caption = "Số lượng";
            this.colStatementQTTY.DisplayFormat.FormatString = "n0";
            this.colStatementQTTY.DisplayFormat.FormatType = FormatType.Numeric;
            this.colStatementQTTY.FieldName = "QTTY";
            this.colStatementQTTY.VisibleIndex = 2;
            this.colStatementPRICE.Caption = "Giá";
            this.colStatementPRICE.DisplayFormat.FormatString = "n0";
            this.colStatementPRICE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colStatementPRICE.FieldName = "PRICE";
            this.colStatementPRICE.VisibleIndex = 3;
            this.colStatementAMT.Caption = "Giá trị";
            this.colStatementAMT.DisplayFormat.FormatString = "n0";
            this.colStatementAMT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colStatementAMT.FieldName = "AMT";
            this.colStatementAMT.VisibleIndex = 4;
            this.colStatementSTATUS.Caption = "Trạng thái";
            this.colStatementSTATUS.FieldName = "STATUS";
            this.colStatementSTATUS.VisibleIndex = 5;
            this.colStatementDESCRIPTION.Caption = "Ghi chú";
            this.colStatementDESCRIPTION.FieldName = "DESCRIPTION";
            this.colStatementDESCRIPTION.VisibleIndex = 6;
            this.xtraWindowSmartPartInfo1.Title = "Đăng ký bán chứng khoán lô lẻ";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "RegisterSellOddLot";
            this.Size = new Size(900, 520);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            ((ISupportInitialize)(this.lueSubAccount.Properties)).EndInit();
            ((ISupportInitialize)(this.teSymbol.Properties)).EndInit();
            ((ISupportInitialize)(this.teQtty.Properties)).EndInit();
            ((ISupportInitialize)(this.teDesc.Properties)).EndInit();
            ((ISupportInitialize)(this.tePin.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            ((ISupportInitialize)(this.gcStock)).EndInit();
            ((ISupportInitialize)(this.gvStock)).EndInit();
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            ((ISupportInitialize)(this.gcStatus)).EndInit();
            ((ISupportInitialize)(this.gvStatus)).EndInit();
            ((ISupportInitialize)(this.groupControl3)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            ((ISupportInitialize)(this.teSymbolFilter.Properties)).EndInit();
            ((ISupportInitialize)(this.gcStatement)).EndInit();
            ((ISupportInitialize)(this.gvStatement)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
        private LabelControl labelControl2;
        private TextEdit teSymbol;
        private LabelControl labelControl3;
        private TextEdit teQtty;
        private LabelControl labelControl4;
        private TextEdit teDesc;
        private LabelControl labelControl5;
        private TextEdit tePin;
        private SimpleButton sbRegister;
        private GroupControl groupControl1;
        private GridControl gcStock;
        private GridView gvStock;
        private GridColumn colStockSYMBOL;
        private GridColumn colStockTRADE;
        private GridColumn colStockODDQTTY;
        private GridColumn colStockPRICE;
        private GroupControl groupControl2;
        private GridControl gcStatus;
        private GridView gvStatus;
        private GridColumn colStatusTXDATE;
        private GridColumn colStatusSYMBOL;
        private GridColumn colStatusQTTY;
        private GridColumn colStatusPRICE;
        private GridColumn colStatusAMT;
        private GridColumn colStatusSTATUS;
        private GridColumn colStatusDESCRIPTION;
        private GroupControl groupControl3;
        private PanelControl panelControl2;
        private LabelControl labelControl6;
        private DateEdit deFromDate;
        private LabelControl labelControl7;
        private DateEdit deToDate;
        private LabelControl labelControl8;
        private TextEdit teSymbolFilter;
        private SimpleButton sbSearch;
        private GridControl gcStatement;
        private GridView gvStatement;
        private GridColumn colStatementTXDATE;
        private GridColumn colStatementSYMBOL;
        private GridColumn colStatementQTTY;
        private GridColumn colStatementPRICE;
        private GridColumn colStatementAMT;
        private GridColumn colStatementSTATUS;
        private GridColumn colStatementDESCRIPTION;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
