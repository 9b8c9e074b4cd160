namespace ObdaRex.Customers
{
    partial class RegisterSellOddLot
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lueSubAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teQtty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tePin = new DevExpress.XtraEditors.TextEdit();
            this.sbRegister = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcStock = new DevExpress.XtraGrid.GridControl();
            this.gvStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStockSYMBOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockTRADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockODDQTTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcStatus = new DevExpress.XtraGrid.GridControl();
            this.gvStatus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatusTXDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusSYMBOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusQTTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.deFromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.deToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.teSymbolFilter = new DevExpress.XtraEditors.TextEdit();
            this.sbSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gcStatement = new DevExpress.XtraGrid.GridControl();
            this.gvStatement = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatementTXDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatementSYMBOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatementQTTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatementPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatementAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatementSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatementDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQtty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSymbolFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatement)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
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
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(900, 72);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Name = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tiểu khoản";
            // 
            // lueSubAccount
            // 
            this.lueSubAccount.Location = new System.Drawing.Point(80, 10);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new System.Drawing.Size(240, 20);
            this.lueSubAccount.TabIndex = 1;
            this.lueSubAccount.EditValueChanged += new System.EventHandler(this.lueSubAccount_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(340, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Mã CK";
            // 
            // teSymbol
            // 
            this.teSymbol.Location = new System.Drawing.Point(400, 10);
            this.teSymbol.Name = "teSymbol";
            this.teSymbol.Size = new System.Drawing.Size(80, 20);
            this.teSymbol.TabIndex = 2;
            this.teSymbol.ReadOnly = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(500, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Số lượng";
            // 
            // teQtty
            // 
            this.teQtty.Location = new System.Drawing.Point(560, 10);
            this.teQtty.Name = "teQtty";
            this.teQtty.Size = new System.Drawing.Size(80, 20);
            this.teQtty.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Ghi chú";
            // 
            // teDesc
            // 
            this.teDesc.Location = new System.Drawing.Point(80, 40);
            this.teDesc.Name = "teDesc";
            this.teDesc.Size = new System.Drawing.Size(240, 20);
            this.teDesc.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(340, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Mật khẩu đặt lệnh";
            // 
            // tePin
            // 
            this.tePin.Location = new System.Drawing.Point(460, 40);
            this.tePin.Name = "tePin";
            this.tePin.Size = new System.Drawing.Size(100, 20);
            this.tePin.TabIndex = 5;
            this.tePin.Properties.PasswordChar = '*';
            // 
            // sbRegister
            // 
            this.sbRegister.Location = new System.Drawing.Point(580, 38);
            this.sbRegister.Name = "sbRegister";
            this.sbRegister.Size = new System.Drawing.Size(80, 23);
            this.sbRegister.TabIndex = 6;
            this.sbRegister.Text = "Đăng ký";
            this.sbRegister.Click += new System.EventHandler(this.sbRegister_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gcStock);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Size = new System.Drawing.Size(900, 120);
            this.groupControl1.Text = "Chứng khoán lô lẻ";
            this.groupControl1.Name = "groupControl1";
            // 
            // gcStock
            // 
            this.gcStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStock.MainView = this.gvStock;
            this.gcStock.Name = "gcStock";
            this.gcStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvStock });
            // 
            // gvStock
            // 
            this.gvStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStockSYMBOL,
            this.colStockTRADE,
            this.colStockODDQTTY,
            this.colStockPRICE});
            this.gvStock.GridControl = this.gcStock;
            this.gvStock.Name = "gvStock";
            this.gvStock.OptionsBehavior.Editable = false;
            this.gvStock.OptionsView.ShowGroupPanel = false;
            this.gvStock.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gvStock.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvStock_FocusedRowChanged);
            // 
            // colStockSYMBOL
            // 
            this.colStockSYMBOL.Caption = "Mã CK";
            this.colStockSYMBOL.FieldName = "SYMBOL";
            this.colStockSYMBOL.Name = "colStockSYMBOL";
            this.colStockSYMBOL.Visible = true;
            this.colStockSYMBOL.VisibleIndex = 0;
            // 
            // colStockTRADE
            // 
            this.colStockTRADE.Caption = "Số lượng sở hữu";
            this.colStockTRADE.DisplayFormat.FormatString = "n0";
            this.colStockTRADE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockTRADE.FieldName = "TRADE";
            this.colStockTRADE.Name = "colStockTRADE";
            this.colStockTRADE.Visible = true;
            this.colStockTRADE.VisibleIndex = 1;
            // 
            // colStockODDQTTY
            // 
            this.colStockODDQTTY.Caption = "Số lượng lô lẻ";
            this.colStockODDQTTY.DisplayFormat.FormatString = "n0";
            this.colStockODDQTTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockODDQTTY.FieldName = "ODDQTTY";
            this.colStockODDQTTY.Name = "colStockODDQTTY";
            this.colStockODDQTTY.Visible = true;
            this.colStockODDQTTY.VisibleIndex = 2;
            // 
            // colStockPRICE
            // 
            this.colStockPRICE.Caption = "Giá mua lại";
            this.colStockPRICE.DisplayFormat.FormatString = "n0";
            this.colStockPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockPRICE.FieldName = "PRICE";
            this.colStockPRICE.Name = "colStockPRICE";
            this.colStockPRICE.Visible = true;
            this.colStockPRICE.VisibleIndex = 3;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcStatus);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Size = new System.Drawing.Size(900, 120);
            this.groupControl2.Text = "Đăng ký trong ngày";
            this.groupControl2.Name = "groupControl2";
            // 
            // gcStatus
            // 
            this.gcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStatus.MainView = this.gvStatus;
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvStatus });
            // 
            // gvStatus
            // 
            this.gvStatus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gvStatus.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // colStatusTXDATE
            // 
            this.colStatusTXDATE.Caption = "Ngày";
            this.colStatusTXDATE.FieldName = "TXDATE";
            this.colStatusTXDATE.Name = "colStatusTXDATE";
            this.colStatusTXDATE.Visible = true;
            this.colStatusTXDATE.VisibleIndex = 0;
            // 
            // colStatusSYMBOL
            // 
            this.colStatusSYMBOL.Caption = "Mã CK";
            this.colStatusSYMBOL.FieldName = "SYMBOL";
            this.colStatusSYMBOL.Name = "colStatusSYMBOL";
            this.colStatusSYMBOL.Visible = true;
            this.colStatusSYMBOL.VisibleIndex = 1;
            // 
            // colStatusQTTY
            // 
            this.colStatusQTTY.Caption = "Số lượng";
            this.colStatusQTTY.DisplayFormat.FormatString = "n0";
            this.colStatusQTTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStatusQTTY.FieldName = "QTTY";
            this.colStatusQTTY.Name = "colStatusQTTY";
            this.colStatusQTTY.Visible = true;
            this.colStatusQTTY.VisibleIndex = 2;
            // 
            // colStatusPRICE
            // 
            this.colStatusPRICE.Caption = "Giá";
            this.colStatusPRICE.DisplayFormat.FormatString = "n0";
            this.colStatusPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStatusPRICE.FieldName = "PRICE";
            this.colStatusPRICE.Name = "colStatusPRICE";
            this.colStatusPRICE.Visible = true;
            this.colStatusPRICE.VisibleIndex = 3;
            // 
            // colStatusAMT
            // 
            this.colStatusAMT.Caption = "Giá trị";
            this.colStatusAMT.DisplayFormat.FormatString = "n0";
            this.colStatusAMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStatusAMT.FieldName = "AMT";
            this.colStatusAMT.Name = "colStatusAMT";
            this.colStatusAMT.Visible = true;
            this.colStatusAMT.VisibleIndex = 4;
            // 
            // colStatusSTATUS
            // 
            this.colStatusSTATUS.Caption = "Trạng thái";
            this.colStatusSTATUS.FieldName = "STATUS";
            this.colStatusSTATUS.Name = "colStatusSTATUS";
            this.colStatusSTATUS.Visible = true;
            this.colStatusSTATUS.VisibleIndex = 5;
            // 
            // colStatusDESCRIPTION
            // 
            this.colStatusDESCRIPTION.Caption = "Ghi chú";
            this.colStatusDESCRIPTION.FieldName = "DESCRIPTION";
            this.colStatusDESCRIPTION.Name = "colStatusDESCRIPTION";
            this.colStatusDESCRIPTION.Visible = true;
            this.colStatusDESCRIPTION.VisibleIndex = 6;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.gcStatement);
            this.groupControl3.Controls.Add(this.panelControl2);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Text = "Sao kê đăng ký bán lô lẻ";
            this.groupControl3.Name = "groupControl3";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.sbSearch);
            this.panelControl2.Controls.Add(this.teSymbolFilter);
            this.panelControl2.Controls.Add(this.deToDate);
            this.panelControl2.Controls.Add(this.deFromDate);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Size = new System.Drawing.Size(900, 40);
            this.panelControl2.Name = "panelControl2";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Từ ngày";
            // 
            // deFromDate
            // 
            this.deFromDate.Location = new System.Drawing.Point(70, 10);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Size = new System.Drawing.Size(100, 20);
            this.deFromDate.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(190, 13);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Đến ngày";
            // 
            // deToDate
            // 
            this.deToDate.Location = new System.Drawing.Point(250, 10);
            this.deToDate.Name = "deToDate";
            this.deToDate.Size = new System.Drawing.Size(100, 20);
            this.deToDate.TabIndex = 8;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(370, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Mã CK";
            // 
            // teSymbolFilter
            // 
            this.teSymbolFilter.Location = new System.Drawing.Point(420, 10);
            this.teSymbolFilter.Name = "teSymbolFilter";
            this.teSymbolFilter.Size = new System.Drawing.Size(80, 20);
            this.teSymbolFilter.TabIndex = 9;
            // 
            // sbSearch
            // 
            this.sbSearch.Location = new System.Drawing.Point(520, 8);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.Size = new System.Drawing.Size(80, 23);
            this.sbSearch.TabIndex = 10;
            this.sbSearch.Text = "Tra cứu";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            // 
            // gcStatement
            // 
            this.gcStatement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStatement.MainView = this.gvStatement;
            this.gcStatement.Name = "gcStatement";
            this.gcStatement.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvStatement });
            // 
            // gvStatement
            // 
            this.gvStatement.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gvStatement.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // colStatementTXDATE
            // 
            this.colStatementTXDATE.Caption = "Ngày";
            this.colStatementTXDATE.FieldName = "TXDATE";
            this.colStatementTXDATE.Name = "colStatementTXDATE";
            this.colStatementTXDATE.Visible = true;
            this.colStatementTXDATE.VisibleIndex = 0;
            // 
            // colStatementSYMBOL
            // 
            this.colStatementSYMBOL.Caption = "Mã CK";
            this.colStatementSYMBOL.FieldName = "SYMBOL";
            this.colStatementSYMBOL.Name = "colStatementSYMBOL";
            this.colStatementSYMBOL.Visible = true;
            this.colStatementSYMBOL.VisibleIndex = 1;
            // 
            // colStatementQTTY
            // 
            this.colStatementQTTY.Caption = "Số lượng";
            this.colStatementQTTY.DisplayFormat.FormatString = "n0";
            this.colStatementQTTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStatementQTTY.FieldName = "QTTY";
            this.colStatementQTTY.Name = "colStatementQTTY";
            this.colStatementQTTY.Visible = true;
            this.colStatementQTTY.VisibleIndex = 2;
            // 
            // colStatementPRICE
            // 
            this.colStatementPRICE.Caption = "Giá";
            this.colStatementPRICE.DisplayFormat.FormatString = "n0";
            this.colStatementPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStatementPRICE.FieldName = "PRICE";
            this.colStatementPRICE.Name = "colStatementPRICE";
            this.colStatementPRICE.Visible = true;
            this.colStatementPRICE.VisibleIndex = 3;
            // 
            // colStatementAMT
            // 
            this.colStatementAMT.Caption = "Giá trị";
            this.colStatementAMT.DisplayFormat.FormatString = "n0";
            this.colStatementAMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStatementAMT.FieldName = "AMT";
            this.colStatementAMT.Name = "colStatementAMT";
            this.colStatementAMT.Visible = true;
            this.colStatementAMT.VisibleIndex = 4;
            // 
            // colStatementSTATUS
            // 
            this.colStatementSTATUS.Caption = "Trạng thái";
            this.colStatementSTATUS.FieldName = "STATUS";
            this.colStatementSTATUS.Name = "colStatementSTATUS";
            this.colStatementSTATUS.Visible = true;
            this.colStatementSTATUS.VisibleIndex = 5;
            // 
            // colStatementDESCRIPTION
            // 
            this.colStatementDESCRIPTION.Caption = "Ghi chú";
            this.colStatementDESCRIPTION.FieldName = "DESCRIPTION";
            this.colStatementDESCRIPTION.Name = "colStatementDESCRIPTION";
            this.colStatementDESCRIPTION.Visible = true;
            this.colStatementDESCRIPTION.VisibleIndex = 6;
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Đăng ký bán chứng khoán lô lẻ";
            // 
            // RegisterSellOddLot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "RegisterSellOddLot";
            this.Size = new System.Drawing.Size(900, 520);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQtty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSymbolFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatement)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueSubAccount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teQtty;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teDesc;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit tePin;
        private DevExpress.XtraEditors.SimpleButton sbRegister;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcStock;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStock;
        private DevExpress.XtraGrid.Columns.GridColumn colStockSYMBOL;
        private DevExpress.XtraGrid.Columns.GridColumn colStockTRADE;
        private DevExpress.XtraGrid.Columns.GridColumn colStockODDQTTY;
        private DevExpress.XtraGrid.Columns.GridColumn colStockPRICE;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gcStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusTXDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusSYMBOL;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusQTTY;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusAMT;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusSTATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusDESCRIPTION;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit deFromDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit deToDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit teSymbolFilter;
        private DevExpress.XtraEditors.SimpleButton sbSearch;
        private DevExpress.XtraGrid.GridControl gcStatement;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatement;
        private DevExpress.XtraGrid.Columns.GridColumn colStatementTXDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colStatementSYMBOL;
        private DevExpress.XtraGrid.Columns.GridColumn colStatementQTTY;
        private DevExpress.XtraGrid.Columns.GridColumn colStatementPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn colStatementAMT;
        private DevExpress.XtraGrid.Columns.GridColumn colStatementSTATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colStatementDESCRIPTION;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
