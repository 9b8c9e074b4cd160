namespace ObdaRex.Account.Views.OddLotSecurities
{
    partial class OddLotSecurities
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcOddLot = new DevExpress.XtraGrid.GridControl();
            this.gvOddLot = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOddSYMBOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOddTRADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOddODDQTTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOddQUOTEPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lcSymbol = new DevExpress.XtraEditors.LabelControl();
            this.lcPrice = new DevExpress.XtraEditors.LabelControl();
            this.lcAmount = new DevExpress.XtraEditors.LabelControl();
            this.lcFee = new DevExpress.XtraEditors.LabelControl();
            this.lcNetAmount = new DevExpress.XtraEditors.LabelControl();
            this.teQuantity = new DevExpress.XtraEditors.TextEdit();
            this.tePin = new DevExpress.XtraEditors.TextEdit();
            this.sbSell = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gcOrders = new DevExpress.XtraGrid.GridControl();
            this.gvOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrdTXNUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdTXDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdSYMBOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdQUANTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdQUOTEPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.sbCancelOrder = new DevExpress.XtraEditors.SimpleButton();
            this.infoProvider = new Microsoft.Practices.CompositeUI.SmartParts.SmartPartInfoProvider();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOddLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOddLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lueSubAccount);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(720, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tiểu khoản:";
            // 
            // lueSubAccount
            // 
            this.lueSubAccount.Location = new System.Drawing.Point(150, 10);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new System.Drawing.Size(260, 20);
            this.lueSubAccount.TabIndex = 0;
            this.lueSubAccount.EditValueChanged += new System.EventHandler(this.lueSubAccount_EditValueChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gcOddLot);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(720, 150);
            this.groupControl1.Text = "Chứng khoán lô lẻ có thể bán";
            // 
            // gcOddLot
            // 
            this.gcOddLot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOddLot.MainView = this.gvOddLot;
            this.gcOddLot.Name = "gcOddLot";
            this.gcOddLot.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvOddLot });
            // 
            // gvOddLot
            // 
            this.gvOddLot.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colOddSYMBOL, this.colOddTRADE, this.colOddODDQTTY, this.colOddQUOTEPRICE });
            this.gvOddLot.GridControl = this.gcOddLot;
            this.gvOddLot.Name = "gvOddLot";
            this.gvOddLot.OptionsBehavior.Editable = false;
            this.gvOddLot.OptionsView.ShowGroupPanel = false;
            this.gvOddLot.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gvOddLot.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvOddLot_FocusedRowChanged);
            // 
            // colOddSYMBOL
            // 
            this.colOddSYMBOL.Caption = "Mã CK";
            this.colOddSYMBOL.FieldName = "SYMBOL";
            this.colOddSYMBOL.VisibleIndex = 0;
            // 
            // colOddTRADE
            // 
            this.colOddTRADE.Caption = "Số lượng sở hữu";
            this.colOddTRADE.DisplayFormat.FormatString = "n0";
            this.colOddTRADE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOddTRADE.FieldName = "TRADE";
            this.colOddTRADE.VisibleIndex = 1;
            // 
            // colOddODDQTTY
            // 
            this.colOddODDQTTY.Caption = "Số lượng lô lẻ";
            this.colOddODDQTTY.DisplayFormat.FormatString = "n0";
            this.colOddODDQTTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOddODDQTTY.FieldName = "ODDQTTY";
            this.colOddODDQTTY.VisibleIndex = 2;
            // 
            // colOddQUOTEPRICE
            // 
            this.colOddQUOTEPRICE.Caption = "Giá mua lại";
            this.colOddQUOTEPRICE.DisplayFormat.FormatString = "n0";
            this.colOddQUOTEPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOddQUOTEPRICE.FieldName = "QUOTEPRICE";
            this.colOddQUOTEPRICE.VisibleIndex = 3;
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.lcSymbol);
            this.groupControl2.Controls.Add(this.lcPrice);
            this.groupControl2.Controls.Add(this.lcAmount);
            this.groupControl2.Controls.Add(this.lcFee);
            this.groupControl2.Controls.Add(this.lcNetAmount);
            this.groupControl2.Controls.Add(this.teQuantity);
            this.groupControl2.Controls.Add(this.tePin);
            this.groupControl2.Controls.Add(this.sbSell);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(720, 150);
            this.groupControl2.Text = "Đặt lệnh bán";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Mã chứng khoán:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Số lượng bán:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 88);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Mật khẩu đặt lệnh:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(380, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Giá mua lại:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(380, 60);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Giá trị:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(380, 88);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Phí và thuế:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(380, 116);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Thực nhận:";
            // 
            // lcSymbol
            // 
            this.lcSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcSymbol.Location = new System.Drawing.Point(150, 32);
            this.lcSymbol.Name = "lcSymbol";
            // 
            // lcPrice
            // 
            this.lcPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcPrice.Location = new System.Drawing.Point(480, 32);
            this.lcPrice.Name = "lcPrice";
            // 
            // lcAmount
            // 
            this.lcAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcAmount.Location = new System.Drawing.Point(480, 60);
            this.lcAmount.Name = "lcAmount";
            // 
            // lcFee
            // 
            this.lcFee.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcFee.Location = new System.Drawing.Point(480, 88);
            this.lcFee.Name = "lcFee";
            // 
            // lcNetAmount
            // 
            this.lcNetAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcNetAmount.Location = new System.Drawing.Point(480, 116);
            this.lcNetAmount.Name = "lcNetAmount";
            // 
            // teQuantity
            // 
            this.teQuantity.Location = new System.Drawing.Point(150, 57);
            this.teQuantity.Name = "teQuantity";
            this.teQuantity.Properties.Mask.EditMask = "n0";
            this.teQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teQuantity.Size = new System.Drawing.Size(150, 20);
            this.teQuantity.TabIndex = 1;
            this.teQuantity.EditValueChanged += new System.EventHandler(this.teQuantity_EditValueChanged);
            // 
            // tePin
            // 
            this.tePin.Location = new System.Drawing.Point(150, 85);
            this.tePin.Name = "tePin";
            this.tePin.Properties.PasswordChar = '*';
            this.tePin.Size = new System.Drawing.Size(150, 20);
            this.tePin.TabIndex = 2;
            // 
            // sbSell
            // 
            this.sbSell.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sbSell.Appearance.Options.UseFont = true;
            this.sbSell.Location = new System.Drawing.Point(150, 112);
            this.sbSell.Name = "sbSell";
            this.sbSell.Size = new System.Drawing.Size(90, 25);
            this.sbSell.TabIndex = 3;
            this.sbSell.Text = "Bán";
            this.sbSell.Click += new System.EventHandler(this.sbSell_Click);
            // 
            // groupControl3
            // 
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.Controls.Add(this.gcOrders);
            this.groupControl3.Controls.Add(this.panelControl2);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Lệnh bán lô lẻ chờ xử lý";
            // 
            // gcOrders
            // 
            this.gcOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrders.MainView = this.gvOrders;
            this.gcOrders.Name = "gcOrders";
            this.gcOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvOrders });
            // 
            // gvOrders
            // 
            this.gvOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colOrdTXNUM, this.colOrdTXDATE, this.colOrdSYMBOL, this.colOrdQUANTITY, this.colOrdQUOTEPRICE, this.colOrdAMOUNT, this.colOrdSTATUS });
            this.gvOrders.GridControl = this.gcOrders;
            this.gvOrders.Name = "gvOrders";
            this.gvOrders.OptionsBehavior.Editable = false;
            this.gvOrders.OptionsView.ShowGroupPanel = false;
            this.gvOrders.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // colOrdTXNUM
            // 
            this.colOrdTXNUM.Caption = "Số hiệu lệnh";
            this.colOrdTXNUM.FieldName = "TXNUM";
            this.colOrdTXNUM.VisibleIndex = 0;
            // 
            // colOrdTXDATE
            // 
            this.colOrdTXDATE.Caption = "Ngày đặt";
            this.colOrdTXDATE.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colOrdTXDATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrdTXDATE.FieldName = "TXDATE";
            this.colOrdTXDATE.VisibleIndex = 1;
            // 
            // colOrdSYMBOL
            // 
            this.colOrdSYMBOL.Caption = "Mã CK";
            this.colOrdSYMBOL.FieldName = "SYMBOL";
            this.colOrdSYMBOL.VisibleIndex = 2;
            // 
            // colOrdQUANTITY
            // 
            this.colOrdQUANTITY.Caption = "Số lượng";
            this.colOrdQUANTITY.DisplayFormat.FormatString = "n0";
            this.colOrdQUANTITY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdQUANTITY.FieldName = "QUANTITY";
            this.colOrdQUANTITY.VisibleIndex = 3;
            // 
            // colOrdQUOTEPRICE
            // 
            this.colOrdQUOTEPRICE.Caption = "Giá";
            this.colOrdQUOTEPRICE.DisplayFormat.FormatString = "n0";
            this.colOrdQUOTEPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdQUOTEPRICE.FieldName = "QUOTEPRICE";
            this.colOrdQUOTEPRICE.VisibleIndex = 4;
            // 
            // colOrdAMOUNT
            // 
            this.colOrdAMOUNT.Caption = "Giá trị";
            this.colOrdAMOUNT.DisplayFormat.FormatString = "n0";
            this.colOrdAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdAMOUNT.FieldName = "AMOUNT";
            this.colOrdAMOUNT.VisibleIndex = 5;
            // 
            // colOrdSTATUS
            // 
            this.colOrdSTATUS.Caption = "Trạng thái";
            this.colOrdSTATUS.FieldName = "STATUS";
            this.colOrdSTATUS.VisibleIndex = 6;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.sbCancelOrder);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(720, 36);
            // 
            // sbCancelOrder
            // 
            this.sbCancelOrder.Location = new System.Drawing.Point(10, 5);
            this.sbCancelOrder.Name = "sbCancelOrder";
            this.sbCancelOrder.Size = new System.Drawing.Size(90, 25);
            this.sbCancelOrder.TabIndex = 4;
            this.sbCancelOrder.Text = "Hủy lệnh";
            this.sbCancelOrder.Click += new System.EventHandler(this.sbCancelOrder_Click);
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.xtraWindowSmartPartInfo1.MaximizeBox = false;
            this.xtraWindowSmartPartInfo1.MinimizeBox = false;
            this.xtraWindowSmartPartInfo1.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.xtraWindowSmartPartInfo1.Title = "Bán chứng khoán lô lẻ";
            this.xtraWindowSmartPartInfo1.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.infoProvider.Items.Add(this.xtraWindowSmartPartInfo1);
            // 
            // OddLotSecurities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "OddLotSecurities";
            this.Size = new System.Drawing.Size(720, 560);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOddLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOddLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueSubAccount;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcOddLot;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOddLot;
        private DevExpress.XtraGrid.Columns.GridColumn colOddSYMBOL;
        private DevExpress.XtraGrid.Columns.GridColumn colOddTRADE;
        private DevExpress.XtraGrid.Columns.GridColumn colOddODDQTTY;
        private DevExpress.XtraGrid.Columns.GridColumn colOddQUOTEPRICE;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lcSymbol;
        private DevExpress.XtraEditors.LabelControl lcPrice;
        private DevExpress.XtraEditors.LabelControl lcAmount;
        private DevExpress.XtraEditors.LabelControl lcFee;
        private DevExpress.XtraEditors.LabelControl lcNetAmount;
        private DevExpress.XtraEditors.TextEdit teQuantity;
        private DevExpress.XtraEditors.TextEdit tePin;
        private DevExpress.XtraEditors.SimpleButton sbSell;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gcOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdTXNUM;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdTXDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdSYMBOL;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdQUANTITY;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdQUOTEPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdSTATUS;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton sbCancelOrder;
        private Microsoft.Practices.CompositeUI.SmartParts.SmartPartInfoProvider infoProvider;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
