namespace ObdaRex.Account.Views.Transfer
{
    partial class TransferToBank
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lueSubAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lcAvailable = new DevExpress.XtraEditors.LabelControl();
            this.lueBankAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lcBankName = new DevExpress.XtraEditors.LabelControl();
            this.lcBenefName = new DevExpress.XtraEditors.LabelControl();
            this.lcFee = new DevExpress.XtraEditors.LabelControl();
            this.teAmount = new DevExpress.XtraEditors.TextEdit();
            this.teDesc = new DevExpress.XtraEditors.TextEdit();
            this.tePin = new DevExpress.XtraEditors.TextEdit();
            this.sbTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.sbReset = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcHistory = new DevExpress.XtraGrid.GridControl();
            this.gvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTXDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXNUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTRFTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOACCTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBENEFNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFEEAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.infoProvider = new Microsoft.Practices.CompositeUI.SmartParts.SmartPartInfoProvider();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.lueSubAccount);
            this.groupControl1.Controls.Add(this.lcAvailable);
            this.groupControl1.Controls.Add(this.lueBankAccount);
            this.groupControl1.Controls.Add(this.lcBankName);
            this.groupControl1.Controls.Add(this.lcBenefName);
            this.groupControl1.Controls.Add(this.lcFee);
            this.groupControl1.Controls.Add(this.teAmount);
            this.groupControl1.Controls.Add(this.teDesc);
            this.groupControl1.Controls.Add(this.tePin);
            this.groupControl1.Controls.Add(this.sbTransfer);
            this.groupControl1.Controls.Add(this.sbReset);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(780, 334);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Chuyển tiền sang ngân hàng";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tiểu khoản chuyển:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Số dư có thể chuyển:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Tài khoản nhận:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 120);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Ngân hàng:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 148);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Chủ tài khoản:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 176);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Số tiền chuyển:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 204);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Phí chuyển tiền (gồm VAT):";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 232);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Nội dung chuyển tiền:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 260);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Mật khẩu đặt lệnh:";
            // 
            // lueSubAccount
            // 
            this.lueSubAccount.Location = new System.Drawing.Point(200, 33);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new System.Drawing.Size(260, 20);
            this.lueSubAccount.TabIndex = 1;
            this.lueSubAccount.EditValueChanged += new System.EventHandler(this.lueSubAccount_EditValueChanged);
            // 
            // lcAvailable
            // 
            this.lcAvailable.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcAvailable.Location = new System.Drawing.Point(200, 64);
            this.lcAvailable.Name = "lcAvailable";
            // 
            // lueBankAccount
            // 
            this.lueBankAccount.Location = new System.Drawing.Point(200, 89);
            this.lueBankAccount.Name = "lueBankAccount";
            this.lueBankAccount.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BANKACCT"));
            this.lueBankAccount.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BANKID"));
            this.lueBankAccount.Properties.DisplayMember = "BANKACCT";
            this.lueBankAccount.Properties.ValueMember = "BANKACCT";
            this.lueBankAccount.Properties.ShowHeader = false;
            this.lueBankAccount.Size = new System.Drawing.Size(260, 20);
            this.lueBankAccount.TabIndex = 2;
            this.lueBankAccount.EditValueChanged += new System.EventHandler(this.lueBankAccount_EditValueChanged);
            // 
            // lcBankName
            // 
            this.lcBankName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcBankName.Location = new System.Drawing.Point(200, 120);
            this.lcBankName.Name = "lcBankName";
            // 
            // lcBenefName
            // 
            this.lcBenefName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcBenefName.Location = new System.Drawing.Point(200, 148);
            this.lcBenefName.Name = "lcBenefName";
            // 
            // teAmount
            // 
            this.teAmount.Location = new System.Drawing.Point(200, 173);
            this.teAmount.Name = "teAmount";
            this.teAmount.Properties.Mask.EditMask = "n0";
            this.teAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teAmount.Size = new System.Drawing.Size(260, 20);
            this.teAmount.TabIndex = 3;
            this.teAmount.EditValueChanged += new System.EventHandler(this.teAmount_EditValueChanged);
            // 
            // lcFee
            // 
            this.lcFee.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcFee.Location = new System.Drawing.Point(200, 204);
            this.lcFee.Name = "lcFee";
            // 
            // teDesc
            // 
            this.teDesc.Location = new System.Drawing.Point(200, 229);
            this.teDesc.Name = "teDesc";
            this.teDesc.Size = new System.Drawing.Size(400, 20);
            this.teDesc.TabIndex = 4;
            // 
            // tePin
            // 
            this.tePin.Location = new System.Drawing.Point(200, 257);
            this.tePin.Name = "tePin";
            this.tePin.Properties.PasswordChar = '*';
            this.tePin.Size = new System.Drawing.Size(260, 20);
            this.tePin.TabIndex = 5;
            // 
            // sbTransfer
            // 
            this.sbTransfer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sbTransfer.Appearance.Options.UseFont = true;
            this.sbTransfer.Location = new System.Drawing.Point(200, 292);
            this.sbTransfer.Name = "sbTransfer";
            this.sbTransfer.Size = new System.Drawing.Size(90, 25);
            this.sbTransfer.TabIndex = 6;
            this.sbTransfer.Text = "Chuyển tiền";
            this.sbTransfer.Click += new System.EventHandler(this.sbTransfer_Click);
            // 
            // sbReset
            // 
            this.sbReset.Location = new System.Drawing.Point(300, 292);
            this.sbReset.Name = "sbReset";
            this.sbReset.Size = new System.Drawing.Size(90, 25);
            this.sbReset.TabIndex = 7;
            this.sbReset.Text = "Nhập lại";
            this.sbReset.Click += new System.EventHandler(this.sbReset_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.gcHistory);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Lịch sử chuyển tiền (30 ngày gần nhất)";
            // 
            // gcHistory
            // 
            this.gcHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.Name = "gcHistory";
            this.gcHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvHistory });
            // 
            // gvHistory
            // 
            this.gvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTXDATE, this.colTXNUM, this.colTRFTYPE, this.colTOACCTNO, this.colBENEFNAME, this.colAMOUNT, this.colFEEAMT, this.colDESCRIPTION, this.colSTATUS});
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.OptionsBehavior.Editable = false;
            this.gvHistory.OptionsView.ShowGroupPanel = false;
            this.gvHistory.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // colTXDATE
            // 
            this.colTXDATE.Caption = "Ngày";
            this.colTXDATE.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colTXDATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTXDATE.FieldName = "TXDATE";
            this.colTXDATE.VisibleIndex = 0;
            // 
            // colTXNUM
            // 
            this.colTXNUM.Caption = "Số chứng từ";
            this.colTXNUM.FieldName = "TXNUM";
            this.colTXNUM.VisibleIndex = 1;
            // 
            // colTRFTYPE
            // 
            this.colTRFTYPE.Caption = "Loại";
            this.colTRFTYPE.FieldName = "TRFTYPE";
            this.colTRFTYPE.VisibleIndex = 2;
            // 
            // colTOACCTNO
            // 
            this.colTOACCTNO.Caption = "Tài khoản nhận";
            this.colTOACCTNO.FieldName = "TOACCTNO";
            this.colTOACCTNO.VisibleIndex = 3;
            // 
            // colBENEFNAME
            // 
            this.colBENEFNAME.Caption = "Người nhận";
            this.colBENEFNAME.FieldName = "BENEFNAME";
            this.colBENEFNAME.VisibleIndex = 4;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Số tiền";
            this.colAMOUNT.DisplayFormat.FormatString = "n0";
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.VisibleIndex = 5;
            // 
            // colFEEAMT
            // 
            this.colFEEAMT.Caption = "Phí";
            this.colFEEAMT.DisplayFormat.FormatString = "n0";
            this.colFEEAMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFEEAMT.FieldName = "FEEAMT";
            this.colFEEAMT.VisibleIndex = 6;
            // 
            // colDESCRIPTION
            // 
            this.colDESCRIPTION.Caption = "Nội dung";
            this.colDESCRIPTION.FieldName = "DESCRIPTION";
            this.colDESCRIPTION.VisibleIndex = 7;
            // 
            // colSTATUS
            // 
            this.colSTATUS.Caption = "Trạng thái";
            this.colSTATUS.FieldName = "STATUS";
            this.colSTATUS.VisibleIndex = 8;
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Chuyển tiền sang ngân hàng";
            this.infoProvider.Items.Add(this.xtraWindowSmartPartInfo1);
            // 
            // TransferToBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "TransferToBank";
            this.Size = new System.Drawing.Size(780, 520);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit lueSubAccount;
        private DevExpress.XtraEditors.LabelControl lcAvailable;
        private DevExpress.XtraEditors.LookUpEdit lueBankAccount;
        private DevExpress.XtraEditors.LabelControl lcBankName;
        private DevExpress.XtraEditors.LabelControl lcBenefName;
        private DevExpress.XtraEditors.LabelControl lcFee;
        private DevExpress.XtraEditors.TextEdit teAmount;
        private DevExpress.XtraEditors.TextEdit teDesc;
        private DevExpress.XtraEditors.TextEdit tePin;
        private DevExpress.XtraEditors.SimpleButton sbTransfer;
        private DevExpress.XtraEditors.SimpleButton sbReset;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colTXDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colTXNUM;
        private DevExpress.XtraGrid.Columns.GridColumn colTRFTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colTOACCTNO;
        private DevExpress.XtraGrid.Columns.GridColumn colBENEFNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colFEEAMT;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPTION;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
        private Microsoft.Practices.CompositeUI.SmartParts.SmartPartInfoProvider infoProvider;
    }
}
