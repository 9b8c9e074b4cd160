namespace ObdaRex.Account.Views.TermDeposit
{
    partial class TermDeposit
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
            this.lueSubAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lcBalance = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lueProduct = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teDesc = new DevExpress.XtraEditors.TextEdit();
            this.ceAuto = new DevExpress.XtraEditors.CheckEdit();
            this.sbCreate = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcTermDeposit = new DevExpress.XtraGrid.GridControl();
            this.gvTermDeposit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAcctNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.teWithdrawAmount = new DevExpress.XtraEditors.TextEdit();
            this.lcValidation = new DevExpress.XtraEditors.LabelControl();
            this.tePin = new DevExpress.XtraEditors.TextEdit();
            this.lcMatrix = new DevExpress.XtraEditors.LabelControl();
            this.sbWithdraw = new DevExpress.XtraEditors.SimpleButton();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTermDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTermDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lueSubAccount);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lcBalance);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lueProduct);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.teAmount);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.teDesc);
            this.groupControl1.Controls.Add(this.ceAuto);
            this.groupControl1.Controls.Add(this.sbCreate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(720, 160);
            this.groupControl1.Text = "Gửi tiết kiệm";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tiểu khoản";
            // 
            // lueSubAccount
            // 
            this.lueSubAccount.Location = new System.Drawing.Point(120, 32);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new System.Drawing.Size(230, 20);
            this.lueSubAccount.TabIndex = 0;
            this.lueSubAccount.EditValueChanged += new System.EventHandler(this.lueSubAccount_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(380, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Số dư có thể gửi";
            // 
            // lcBalance
            // 
            this.lcBalance.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcBalance.Appearance.Options.UseFont = true;
            this.lcBalance.Location = new System.Drawing.Point(500, 35);
            this.lcBalance.Name = "lcBalance";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Sản phẩm";
            // 
            // lueProduct
            // 
            this.lueProduct.Location = new System.Drawing.Point(120, 64);
            this.lueProduct.Name = "lueProduct";
            this.lueProduct.Size = new System.Drawing.Size(230, 20);
            this.lueProduct.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(380, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Số tiền gửi";
            // 
            // teAmount
            // 
            this.teAmount.Location = new System.Drawing.Point(500, 64);
            this.teAmount.Name = "teAmount";
            this.teAmount.Properties.Mask.EditMask = "n0";
            this.teAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teAmount.Size = new System.Drawing.Size(160, 20);
            this.teAmount.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 99);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Diễn giải";
            // 
            // teDesc
            // 
            this.teDesc.Location = new System.Drawing.Point(120, 96);
            this.teDesc.Name = "teDesc";
            this.teDesc.Size = new System.Drawing.Size(230, 20);
            this.teDesc.TabIndex = 3;
            // 
            // ceAuto
            // 
            this.ceAuto.Location = new System.Drawing.Point(498, 96);
            this.ceAuto.Name = "ceAuto";
            this.ceAuto.Properties.Caption = "Tự động rút khi đến hạn";
            this.ceAuto.Size = new System.Drawing.Size(200, 19);
            this.ceAuto.TabIndex = 4;
            // 
            // sbCreate
            // 
            this.sbCreate.Location = new System.Drawing.Point(500, 126);
            this.sbCreate.Name = "sbCreate";
            this.sbCreate.Size = new System.Drawing.Size(110, 23);
            this.sbCreate.TabIndex = 5;
            this.sbCreate.Text = "Gửi tiết kiệm";
            this.sbCreate.Click += new System.EventHandler(this.sbCreate_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcTermDeposit);
            this.groupControl2.Controls.Add(this.panelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Danh sách tài khoản tiết kiệm";
            // 
            // gcTermDeposit
            // 
            this.gcTermDeposit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTermDeposit.MainView = this.gvTermDeposit;
            this.gcTermDeposit.Name = "gcTermDeposit";
            this.gcTermDeposit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTermDeposit });
            // 
            // gvTermDeposit
            // 
            this.gvTermDeposit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colAcctNo, this.colTypeName, this.colOpnDate, this.colExpDate, this.colIntRate, this.colOrgAmt, this.colBalance, this.colAuto });
            this.gvTermDeposit.GridControl = this.gcTermDeposit;
            this.gvTermDeposit.Name = "gvTermDeposit";
            this.gvTermDeposit.OptionsBehavior.Editable = false;
            this.gvTermDeposit.OptionsView.ShowGroupPanel = false;
            this.gvTermDeposit.OptionsView.ShowIndicator = false;
            this.gvTermDeposit.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // columns
            // 
            this.colAcctNo.Caption = "Số tài khoản";
            this.colAcctNo.FieldName = "ACCTNO";
            this.colAcctNo.Name = "colAcctNo";
            this.colAcctNo.VisibleIndex = 0;
            this.colTypeName.Caption = "Sản phẩm";
            this.colTypeName.FieldName = "TYPENAME";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.VisibleIndex = 1;
            this.colTypeName.Width = 110;
            this.colOpnDate.Caption = "Ngày gửi";
            this.colOpnDate.FieldName = "OPNDATE";
            this.colOpnDate.Name = "colOpnDate";
            this.colOpnDate.VisibleIndex = 2;
            this.colExpDate.Caption = "Ngày đến hạn";
            this.colExpDate.FieldName = "EXPDATE";
            this.colExpDate.Name = "colExpDate";
            this.colExpDate.VisibleIndex = 3;
            this.colIntRate.Caption = "Lãi suất (%/năm)";
            this.colIntRate.FieldName = "INTRATE";
            this.colIntRate.Name = "colIntRate";
            this.colIntRate.VisibleIndex = 4;
            this.colIntRate.Width = 90;
            this.colOrgAmt.Caption = "Số tiền gửi";
            this.colOrgAmt.DisplayFormat.FormatString = "n0";
            this.colOrgAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrgAmt.FieldName = "ORGAMT";
            this.colOrgAmt.Name = "colOrgAmt";
            this.colOrgAmt.VisibleIndex = 5;
            this.colOrgAmt.Width = 90;
            this.colBalance.Caption = "Số dư";
            this.colBalance.DisplayFormat.FormatString = "n0";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "BALANCE";
            this.colBalance.Name = "colBalance";
            this.colBalance.VisibleIndex = 6;
            this.colBalance.Width = 90;
            this.colAuto.Caption = "Tự động rút";
            this.colAuto.FieldName = "AUTOWND";
            this.colAuto.Name = "colAuto";
            this.colAuto.VisibleIndex = 7;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.teWithdrawAmount);
            this.panelControl1.Controls.Add(this.lcValidation);
            this.panelControl1.Controls.Add(this.tePin);
            this.panelControl1.Controls.Add(this.lcMatrix);
            this.panelControl1.Controls.Add(this.sbWithdraw);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(720, 62);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Số tiền rút";
            // 
            // teWithdrawAmount
            // 
            this.teWithdrawAmount.Location = new System.Drawing.Point(118, 10);
            this.teWithdrawAmount.Name = "teWithdrawAmount";
            this.teWithdrawAmount.Properties.Mask.EditMask = "n0";
            this.teWithdrawAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teWithdrawAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teWithdrawAmount.Size = new System.Drawing.Size(150, 20);
            this.teWithdrawAmount.TabIndex = 6;
            // 
            // lcValidation
            // 
            this.lcValidation.Location = new System.Drawing.Point(290, 13);
            this.lcValidation.Name = "lcValidation";
            // 
            // tePin
            // 
            this.tePin.Location = new System.Drawing.Point(410, 10);
            this.tePin.Name = "tePin";
            this.tePin.Properties.UseSystemPasswordChar = true;
            this.tePin.Size = new System.Drawing.Size(110, 20);
            this.tePin.TabIndex = 7;
            // 
            // lcMatrix
            // 
            this.lcMatrix.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lcMatrix.Location = new System.Drawing.Point(290, 38);
            this.lcMatrix.Name = "lcMatrix";
            // 
            // sbWithdraw
            // 
            this.sbWithdraw.Location = new System.Drawing.Point(540, 8);
            this.sbWithdraw.Name = "sbWithdraw";
            this.sbWithdraw.Size = new System.Drawing.Size(90, 23);
            this.sbWithdraw.TabIndex = 8;
            this.sbWithdraw.Text = "Rút tiền";
            this.sbWithdraw.Click += new System.EventHandler(this.sbWithdraw_Click);
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.xtraWindowSmartPartInfo1.MaximizeBox = false;
            this.xtraWindowSmartPartInfo1.MinimizeBox = false;
            this.xtraWindowSmartPartInfo1.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.xtraWindowSmartPartInfo1.Title = "Tài khoản tiết kiệm";
            this.xtraWindowSmartPartInfo1.WindowState = System.Windows.Forms.FormWindowState.Normal;
            // 
            // TermDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "TermDeposit";
            this.Size = new System.Drawing.Size(720, 480);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTermDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTermDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueSubAccount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lcBalance;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lueProduct;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teAmount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teDesc;
        private DevExpress.XtraEditors.CheckEdit ceAuto;
        private DevExpress.XtraEditors.SimpleButton sbCreate;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gcTermDeposit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTermDeposit;
        private DevExpress.XtraGrid.Columns.GridColumn colAcctNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colOpnDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExpDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIntRate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colAuto;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit teWithdrawAmount;
        private DevExpress.XtraEditors.LabelControl lcValidation;
        private DevExpress.XtraEditors.TextEdit tePin;
        private DevExpress.XtraEditors.LabelControl lcMatrix;
        private DevExpress.XtraEditors.SimpleButton sbWithdraw;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
