using CABDevExpress.SmartPartInfos;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObdaRex.Account.Views.Transfer
{
    partial class TransferToBank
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
            this.groupControl1 = new GroupControl();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.lueSubAccount = new LookUpEdit();
            this.lcAvailable = new LabelControl();
            this.lueBankAccount = new LookUpEdit();
            this.lcBankName = new LabelControl();
            this.lcBenefName = new LabelControl();
            this.lcFee = new LabelControl();
            this.teAmount = new TextEdit();
            this.teDesc = new TextEdit();
            this.tePin = new TextEdit();
            this.lcMatrix = new LabelControl();
            this.sbTransfer = new SimpleButton();
            this.sbReset = new SimpleButton();
            this.groupControl2 = new GroupControl();
            this.gcHistory = new GridControl();
            this.gvHistory = new GridView();
            this.colTXDATE = new GridColumn();
            this.colTXNUM = new GridColumn();
            this.colTRFTYPE = new GridColumn();
            this.colTOACCTNO = new GridColumn();
            this.colBENEFNAME = new GridColumn();
            this.colAMOUNT = new GridColumn();
            this.colFEEAMT = new GridColumn();
            this.colDESCRIPTION = new GridColumn();
            this.colSTATUS = new GridColumn();
            this.infoProvider = new SmartPartInfoProvider();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)(this.gcHistory)).BeginInit();
            ((ISupportInitialize)(this.gvHistory)).BeginInit();
            this.SuspendLayout();
            this.groupControl1.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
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
            this.groupControl1.Controls.Add(this.lcMatrix);
            this.groupControl1.Controls.Add(this.sbTransfer);
            this.groupControl1.Controls.Add(this.sbReset);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(780, 334);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Chuyển tiền sang ngân hàng";
            this.labelControl1.Location = new Point(20, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tiểu khoản chuyển:";
            this.labelControl2.Location = new Point(20, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Số dư có thể chuyển:";
            this.labelControl3.Location = new Point(20, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Tài khoản nhận:";
            this.labelControl4.Location = new Point(20, 120);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Ngân hàng:";
            this.labelControl5.Location = new Point(20, 148);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Chủ tài khoản:";
            this.labelControl6.Location = new Point(20, 176);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Số tiền chuyển:";
            this.labelControl7.Location = new Point(20, 204);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Phí chuyển tiền (gồm VAT):";
            this.labelControl8.Location = new Point(20, 232);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Nội dung chuyển tiền:";
            this.labelControl9.Location = new Point(20, 260);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Mật khẩu đặt lệnh:";
            this.lueSubAccount.Location = new Point(200, 33);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new Size(260, 20);
            this.lueSubAccount.TabIndex = 1;
            this.lueSubAccount.EditValueChanged += new System.EventHandler(this.lueSubAccount_EditValueChanged);
            this.lcAvailable.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lcAvailable.Location = new Point(200, 64);
            this.lcAvailable.Name = "lcAvailable";
            this.lueBankAccount.Location = new Point(200, 89);
            this.lueBankAccount.Name = "lueBankAccount";
            this.lueBankAccount.Properties.Columns.Add(new LookUpColumnInfo("BANKACCT"));
            this.lueBankAccount.Properties.Columns.Add(new LookUpColumnInfo("BANKID"));
            this.lueBankAccount.Properties.DisplayMember = "BANKACCT";
            this.lueBankAccount.Properties.ValueMember = "BANKACCT";
            this.lueBankAccount.Properties.ShowHeader = false;
            this.lueBankAccount.Size = new Size(260, 20);
            this.lueBankAccount.TabIndex = 2;
            this.lueBankAccount.EditValueChanged += new System.EventHandler(this.lueBankAccount_EditValueChanged);
            this.lcBankName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lcBankName.Location = new Point(200, 120);
            this.lcBankName.Name = "lcBankName";
            this.lcBenefName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lcBenefName.Location = new Point(200, 148);
            this.lcBenefName.Name = "lcBenefName";
            this.teAmount.Location = new Point(200, 173);
            this.teAmount.Name = "teAmount";
            this.teAmount.Properties.Mask.EditMask = "n0";
            this.teAmount.Properties.Mask.MaskType = MaskType.Numeric;
            this.teAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teAmount.Size = new Size(260, 20);
            this.teAmount.TabIndex = 3;
            this.teAmount.EditValueChanged += new System.EventHandler(this.teAmount_EditValueChanged);
            this.lcFee.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lcFee.Location = new Point(200, 204);
            this.lcFee.Name = "lcFee";
            this.teDesc.Location = new Point(200, 229);
            this.teDesc.Name = "teDesc";
            this.teDesc.Size = new Size(400, 20);
            this.teDesc.TabIndex = 4;
            this.tePin.Location = new Point(200, 257);
            this.tePin.Name = "tePin";
            this.tePin.Properties.PasswordChar = '*';
            this.tePin.Size = new Size(260, 20);
            this.tePin.TabIndex = 5;
            this.lcMatrix.Appearance.ForeColor = Color.Red;
            this.lcMatrix.Location = new Point(470, 260);
            this.lcMatrix.Name = "lcMatrix";
            this.sbTransfer.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.sbTransfer.Appearance.Options.UseFont = true;
            this.sbTransfer.Location = new Point(200, 292);
            this.sbTransfer.Name = "sbTransfer";
            this.sbTransfer.Size = new Size(90, 25);
            this.sbTransfer.TabIndex = 6;
            this.sbTransfer.Text = "Chuyển tiền";
            this.sbTransfer.Click += new System.EventHandler(this.sbTransfer_Click);
            this.sbReset.Location = new Point(300, 292);
            this.sbReset.Name = "sbReset";
            this.sbReset.Size = new Size(90, 25);
            this.sbReset.TabIndex = 7;
            this.sbReset.Text = "Nhập lại";
            this.sbReset.Click += new System.EventHandler(this.sbReset_Click);
            this.groupControl2.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.gcHistory);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Lịch sử chuyển tiền (30 ngày gần nhất)";
            this.gcHistory.Dock = DockStyle.Fill;
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.Name = "gcHistory";
            this.gcHistory.ViewCollection.AddRange(new BaseView[] { this.gvHistory });
            this.gvHistory.Columns.AddRange(new GridColumn[] {
            this.colTXDATE, this.colTXNUM, this.colTRFTYPE, this.colTOACCTNO, this.colBENEFNAME, this.colAMOUNT, this.colFEEAMT, this.colDESCRIPTION, this.colSTATUS});
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.OptionsBehavior.Editable = false;
            this.gvHistory.OptionsView.ShowGroupPanel = false;
            this.gvHistory.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.colTXDATE.Caption = "Ngày";
            this.colTXDATE.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colTXDATE.DisplayFormat.FormatType = FormatType.DateTime;
            this.colTXDATE.FieldName = "TXDATE";
            this.colTXDATE.VisibleIndex = 0;
            this.colTXNUM.Caption = "Số chứng từ";
            this.colTXNUM.FieldName = "TXNUM";
            this.colTXNUM.VisibleIndex = 1;
            this.colTRFTYPE.Caption = "Loại";
            this.colTRFTYPE.FieldName = "TRFTYPE";
            this.colTRFTYPE.VisibleIndex = 2;
            this.colTOACCTNO.Caption = "Tài khoản nhận";
            this.colTOACCTNO.FieldName = "TOACCTNO";
            this.colTOACCTNO.VisibleIndex = 3;
            this.colBENEFNAME.Caption = "Người nhận";
            this.colBENEFNAME.FieldName = "BENEFNAME";
            this.colBENEFNAME.VisibleIndex = 4;
            this.colAMOUNT.Caption = "Số tiền";
            this.colAMOUNT.DisplayFormat.FormatString = "n0";
            this.colAMOUNT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.VisibleIndex = 5;
            this.colFEEAMT.Caption = "Phí";
            this.colFEEAMT.DisplayFormat.FormatString = "n0";
            this.colFEEAMT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colFEEAMT.FieldName = "FEEAMT";
            this.colFEEAMT.VisibleIndex = 6;
            this.colDESCRIPTION.Caption = "Nội dung";
            this.colDESCRIPTION.FieldName = "DESCRIPTION";
            this.colDESCRIPTION.VisibleIndex = 7;
            this.colSTATUS.Caption = "Trạng thái";
            this.colSTATUS.FieldName = "STATUS";
            this.colSTATUS.VisibleIndex = 8;
            this.xtraWindowSmartPartInfo1.Title = "Chuyển tiền sang ngân hàng";
            this.infoProvider.Items.Add(this.xtraWindowSmartPartInfo1);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "TransferToBank";
            this.Size = new Size(780, 520);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.gcHistory)).EndInit();
            ((ISupportInitialize)(this.gvHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LookUpEdit lueSubAccount;
        private LabelControl lcAvailable;
        private LookUpEdit lueBankAccount;
        private LabelControl lcBankName;
        private LabelControl lcBenefName;
        private LabelControl lcFee;
        private TextEdit teAmount;
        private TextEdit teDesc;
        private TextEdit tePin;
        private LabelControl lcMatrix;
        private SimpleButton sbTransfer;
        private SimpleButton sbReset;
        private GroupControl groupControl2;
        private GridControl gcHistory;
        private GridView gvHistory;
        private GridColumn colTXDATE;
        private GridColumn colTXNUM;
        private GridColumn colTRFTYPE;
        private GridColumn colTOACCTNO;
        private GridColumn colBENEFNAME;
        private GridColumn colAMOUNT;
        private GridColumn colFEEAMT;
        private GridColumn colDESCRIPTION;
        private GridColumn colSTATUS;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
        private SmartPartInfoProvider infoProvider;
    }
}
