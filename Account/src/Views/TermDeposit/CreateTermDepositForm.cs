/*
 * Shows a confirmation dialog for opening a term deposit, checks the user's identity, and then
 * submits the deposit. The caller fills the public properties and opens the form. Load copies the
 * display values into labels and picks the prompt for the chosen check mode. The confirm handler
 * requires the agreement box, checks the entry in tePin through Presenter by PIN hash or token
 * code, and only then asks Presenter to create the deposit. Whether the dialog stays open depends
 * on DialogResult: setting None keeps it open for another try.
 */
namespace ObdaRex.Account.Views.TermDeposit
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ExtraComponents.Supports;
    using ExtraComponents.Token;
    using ObdaRex.AppResources;
    using ObdaRex.Infrastructure.Library.Helpers;

    using System.Data;
    using System.ComponentModel;
    using System.Drawing;

    public class CreateTermDepositForm : XtraForm
    {
        /// <summary>
        /// Read once, when the form is constructed, from the thread's "TLNAME" data slot. It must
        /// be non-null by the time a PIN check runs, because ToString is called on it.
        /// </summary>
        private readonly object _username = System.Threading.Thread.GetData(
        System.Threading.Thread.GetNamedDataSlot("TLNAME"));

        #region properties

        public string Subaccount { get; set; }

        public double Amount { get; set; }

        public string Desc { get; set; }

        /// <summary>
        /// Auto is the value sent to CreateTermdeposit, while AutoText is only shown in lcAuto.
        /// Type and TypeCode split the same way: Type is shown and TypeCode is sent.
        /// </summary>
        public string Auto { get; set; }

        public string AutoText { get; set; }

        public string Type { get; set; }

        public string TypeCode { get; set; }

        public TermDepositPresenter Presenter { get; set; }

        /// <summary>
        /// Selects the check: "PASS", "TOKEN" or "MATRIX"; any other value skips verification
        /// entirely. It must be non-null before Load, or Equals throws.
        /// </summary>
        public string Validationtype { get; set; }

        public TokenProfile TokenProfile { get; set; }

        public string TransactionId { get; set; }

        public string TokenId { get; set; }

        /// <summary>
        /// Shown in red beside the input, and only in MATRIX mode.
        /// </summary>
        public string Matrix { get; set; }

        #endregion properties

        public CreateTermDepositForm()
        {
            this.InitializeComponent();
        }

        private void CreateTermDepositForm_Load(object sender, EventArgs e)
        {
            // "n0" rounds to whole units and adds group separators from the current culture, e.g.
            // 1500000.4 shows as 1,500,000 under en-US.
            lcAmount.Text = Amount.ToString("n0");
            lcAuto.Text = AutoText;
            lcDesc.Text = Desc;
            lcProduct.Text = Type;
            if (Validationtype.Equals("PASS"))
            {
                lcValidation.Text = "";
                lcValidation.Text = @"Mật khẩu giao dịch:";
            }
            else if (Validationtype.Equals("TOKEN"))
            {
                lcValidation.Text = "";
                lcValidation.Text = @"Mã xác thực:";
            }
            else if (Validationtype.Equals("MATRIX"))
            {
                lcValidation.Text = @"Mã xác thực:";
                lcMatrix.Text = Matrix;
            }

        }

        private void sbConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // The steps run in a fixed order: agreement, then verification, then creation.
                // Each failure returns early, so nothing is submitted.
                if (!checkEdit1.Checked)
                {
                    XtraMessageBox.Show("Bạn chưa đồng ý với điều khoản", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // sbConfirm carries DialogResult.Cancel, which would close the form; None
                    // keeps it open so the user can correct the input.
                    this.DialogResult = DialogResult.None;
                    return;
                }
                
                if (Validationtype.Equals("PASS"))
                {
                    // The trimmed PIN is hashed before the call, so CheckPIN receives the hash.
                    // Any returned row counts as a match.
                    string pin = MD5Helper.Encrypt(tePin.Text.Trim());
                    var dt = Presenter.CheckPIN(_username.ToString(), pin);
                    if (dt.Rows.Count < 1)
                    {
                        XtraMessageBox.Show(Messages.GetMessage("WRONG_PASSWORD"), Messages.GetMessage("ERROR"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
                else if (Validationtype.Equals("TOKEN"))
                {
                    // The trimmed input is sent with TokenId, TransactionId and the profile's
                    // default channel; only resultCode "OK" passes.
                    var result = Presenter.DoValidateToken(TokenId, this.TokenProfile.defaultChannel.channel, TransactionId, tePin.Text.Trim());
                    if (!result.resultCode.Equals("OK"))
                    {
                        XtraMessageBox.Show("Sai mã xác nhận", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
                else if (Validationtype.Equals("MATRIX"))
                {
                    var result = Presenter.DoValidateToken(TokenId, this.TokenProfile.defaultChannel.channel, TransactionId, tePin.Text.Trim());
                    if (!result.resultCode.Equals("OK"))
                    {
                        XtraMessageBox.Show("Sai mã xác nhận", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
                // CreateTermdeposit reports through out parameters. errCode "0" means success; any
                // other code is shown with err as the text and errCode as the caption. In both
                // cases DialogResult stays Cancel, so the dialog closes.
                string err;
                string errCode;
                Presenter.CreateTermdeposit(Subaccount, TypeCode, Amount, Auto, Desc, out errCode, out err);
                if (errCode.Equals("0"))
                {
                    XtraMessageBox.Show(Messages.GetMessage("REGISTER_SUCCESS"), "", MessageBoxButtons.OK);
                }
                else
                {
                    XtraMessageBox.Show(err, errCode, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from an unset property, is logged and shown. The
                // form then closes with Cancel, because DialogResult is not reset.
                EntLibHelper.Error(ex);
                XtraMessageBox.Show(ex.Message, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The key is read from WParam rather than keyData, so modifier keys are not part of
            // the comparison. Escape closes the dialog, and the message still goes to the base
            // handler.
            var key = (Keys)(int)msg.WParam;
            if (key == Keys.Escape)
            {
                this.OnCloseView();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void OnCloseView()
        {
            // On a form shown with ShowDialog, setting DialogResult hides it and returns Cancel to
            // the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbConfirm;
        private DevExpress.XtraEditors.TextEdit tePin;
        private DevExpress.XtraEditors.LabelControl lcAuto;
        private DevExpress.XtraEditors.LabelControl lcAmount;
        private DevExpress.XtraEditors.LabelControl lcDesc;
        private DevExpress.XtraEditors.LabelControl lcProduct;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl lcValidation;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private LabelControl lcMatrix;
        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In this layout tePin masks its text and both buttons return Cancel. Only sbConfirm is
        /// wired to a handler, sbConfirm_Click, which is the one path that does any work.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lcMatrix = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.tePin = new DevExpress.XtraEditors.TextEdit();
            this.lcAuto = new DevExpress.XtraEditors.LabelControl();
            this.lcAmount = new DevExpress.XtraEditors.LabelControl();
            this.lcDesc = new DevExpress.XtraEditors.LabelControl();
            this.lcProduct = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.lcValidation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tePin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lcMatrix);
            this.groupControl1.Controls.Add(this.sbCancel);
            this.groupControl1.Controls.Add(this.sbConfirm);
            this.groupControl1.Controls.Add(this.tePin);
            this.groupControl1.Controls.Add(this.lcAuto);
            this.groupControl1.Controls.Add(this.lcAmount);
            this.groupControl1.Controls.Add(this.lcDesc);
            this.groupControl1.Controls.Add(this.lcProduct);
            this.groupControl1.Controls.Add(this.checkEdit1);
            this.groupControl1.Controls.Add(this.lcValidation);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(403, 326);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Chi tiết";
            // 
            // lcMatrix
            // 
            this.lcMatrix.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lcMatrix.Location = new System.Drawing.Point(253, 194);
            this.lcMatrix.Name = "lcMatrix";
            this.lcMatrix.Size = new System.Drawing.Size(0, 13);
            this.lcMatrix.TabIndex = 14;
            // 
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(239, 280);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.TabIndex = 13;
            this.sbCancel.Text = "Đóng";
            // 
            // sbConfirm
            // 
            this.sbConfirm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbConfirm.Location = new System.Drawing.Point(113, 280);
            this.sbConfirm.Name = "sbConfirm";
            this.sbConfirm.Size = new System.Drawing.Size(75, 23);
            this.sbConfirm.TabIndex = 12;
            this.sbConfirm.Text = "Chấp nhận";
            this.sbConfirm.Click += new System.EventHandler(this.sbConfirm_Click);
            // 
            // tePin
            // 
            this.tePin.Location = new System.Drawing.Point(147, 191);
            this.tePin.Name = "tePin";
            this.tePin.Properties.UseSystemPasswordChar = true;
            this.tePin.Size = new System.Drawing.Size(100, 20);
            this.tePin.TabIndex = 11;
            // 
            // lcAuto
            // 
            this.lcAuto.Location = new System.Drawing.Point(147, 74);
            this.lcAuto.Name = "lcAuto";
            this.lcAuto.Size = new System.Drawing.Size(0, 13);
            this.lcAuto.TabIndex = 10;
            // 
            // lcAmount
            // 
            this.lcAmount.Location = new System.Drawing.Point(147, 114);
            this.lcAmount.Name = "lcAmount";
            this.lcAmount.Size = new System.Drawing.Size(0, 13);
            this.lcAmount.TabIndex = 9;
            // 
            // lcDesc
            // 
            this.lcDesc.Location = new System.Drawing.Point(147, 154);
            this.lcDesc.Name = "lcDesc";
            this.lcDesc.Size = new System.Drawing.Size(0, 13);
            this.lcDesc.TabIndex = 8;
            // 
            // lcProduct
            // 
            this.lcProduct.Location = new System.Drawing.Point(147, 34);
            this.lcProduct.Name = "lcProduct";
            this.lcProduct.Size = new System.Drawing.Size(0, 13);
            this.lcProduct.TabIndex = 6;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(145, 238);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit1.Properties.Caption = "Tôi đồng ý đăng ký gửi tiết kiệm";
            this.checkEdit1.Size = new System.Drawing.Size(220, 19);
            this.checkEdit1.TabIndex = 5;
            // 
            // lcValidation
            // 
            this.lcValidation.Location = new System.Drawing.Point(13, 220);
            this.lcValidation.Name = "lcValidation";
            this.lcValidation.Size = new System.Drawing.Size(0, 13);
            this.lcValidation.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Diễn giải";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 114);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Số tiền gửi";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 74);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Tự động rút";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Sản phẩm";
            // 
            // CreateTermDepositForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 326);
            this.Controls.Add(this.groupControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateTermDepositForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gửi tiết kiệm";
            this.Load += new System.EventHandler(this.CreateTermDepositForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tePin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
