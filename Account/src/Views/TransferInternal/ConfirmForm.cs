/*
 * Modal confirmation of an internal cash transfer. The caller fills preformatted display strings,
 * such as amounts, fee, VAT and beneficiary, plus Subaccount, Recsubaccount, TotalAmount, Desc and
 * Presenter. Load shows only the display strings. Confirm sends Subaccount, Recsubaccount, the
 * parsed TotalAmount and Desc to Presenter.CashTransferInternal, then reports the error code or
 * success. A separate handler asks the presenter to send an OTP by SMS for the thread's user name
 * and Subaccount, and shows the server's own message when that fails.
 */
using System;
using System.Diagnostics;
using DevExpress.XtraEditors;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.TransferInternal
{
    /// <summary>
    /// Modal confirmation of an internal cash transfer. The caller sets the properties before
    /// showing it, because Load copies them into the labels only once.
    /// </summary>
    public class ConfirmForm : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private GroupControl groupControl1;
        private LabelControl lcFullName;
        private LabelControl labelControl2;
        private GroupControl groupControl2;
        private LabelControl lcTransferAmount;
        private LabelControl lcFee;
        private LabelControl lcDesc;
        private LabelControl lcTotalAmount;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl7;
        private SimpleButton sbCancel;
        private SimpleButton sbConfirm;
        private LabelControl lcMatrix;
        private LabelControl labelControl9;
        private LabelControl lcSubaccount;
        private LabelControl lccustodycode;
        private LabelControl labelControl1;
        private LabelControl lcVat;
        private LabelControl labelControl11;

        /// <summary>
        /// Both the transfer and the OTP request go through this presenter, so it must be set
        /// before either button is used.
        /// </summary>
        public TransferInternalPresenter Presenter { get; set; }
        public string Fullname { get; set; }
        public string Desc { get; set; }
        /// <summary>
        /// Passed first to the transfer and to the OTP request, and never displayed.
        /// </summary>
        public string Subaccount { get; set;}
        /// <summary>
        /// Passed second to the transfer, and also shown in lcSubaccount.
        /// </summary>
        public string Recsubaccount { get; set; }
        public double Amount { get; set; }
        public string Recustodycode { get; set; }
        /// <summary>
        /// Fee, Vat, TransferAmount and TotalAmount are shown exactly as given. Only TotalAmount is
        /// also parsed back to a number.
        /// </summary>
        public string Fee { get; set; }
        public string TotalAmount { get; set; }
        public string Validationtype { get; set; }
        public ExtraComponents.Token.TokenProfile TokenProfile { get; set; }
        public string TransactionId { get; set; }
        public string TokenId { get; set; }
        public string Matrix { get; set; }
        public string Vat { get; set; }
        public string TransferAmount { get; set; }
        public int AuthType { get; set; }
        /// <summary>
        /// Read once, at construction, from the constructing thread's "TLNAME" slot. If that slot
        /// was never set this is null, and the OTP request below throws.
        /// </summary>
        private object username = System.Threading.Thread.GetData(System.Threading.Thread.GetNamedDataSlot("TLNAME"));
        public ConfirmForm()
        {
            InitializeComponent();
        }

        private void ConfirmForm_Load(object sender, EventArgs e)
        {
            // The receiving account number and sub-account are shown, not the source Subaccount.
            lccustodycode.Text = Recustodycode;
            lcFullName.Text = Fullname;
            lcDesc.Text = Desc;
            lcTransferAmount.Text = TransferAmount;
            lcSubaccount.Text = Recsubaccount;
            lcFee.Text = Fee;
            lcVat.Text = Vat;
            lcTotalAmount.Text = TotalAmount;
        }

        /// <summary>
        /// sbConfirm's DialogResult is Cancel, so a modal show closes the form after this handler
        /// whatever the outcome.
        /// </summary>
        private void sbConfirm_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                // Both out values are filled by the presenter call before the check below reads
                // them.
                string errorCode;
                string message;
                // The parsed display string TotalAmount is sent, not Amount. It is parsed with the
                // current culture. An unparsable value throws, and the catch below logs and shows it.
                Presenter.CashTransferInternal(Subaccount, Recsubaccount, Convert.ToDouble(TotalAmount), Desc, out errorCode, out message);

                // "0" means success. Any other code is shown through ErrorMessage, and the server
                // message goes only to the debug log.
                if (!errorCode.Equals("0"))
                {
                    XtraMessageBox.Show(ErrorMessage.GetMessage(errorCode), "Lỗi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    // The error code is the only part the user sees here.
                    EntLibHelper.Debug(message);
                    return;
                }
                
                XtraMessageBox.Show("Chuyển khoản thành công!", "", System.Windows.Forms.MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, and the user sees only its Message.
                EntLibHelper.Error(ex);
                XtraMessageBox.Show(ex.Message, "Lỗi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // WParam holds the bare key code without modifier bits, so Escape with Shift or Ctrl
            // also closes the form.
            var key = (System.Windows.Forms.Keys)(int)msg.WParam;
            // Escape still reaches the base handler after the close is requested.
            if (key == System.Windows.Forms.Keys.Escape)
            {
                OnCloseView();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void OnCloseView()
        {
            // Setting DialogResult closes the form only when it is shown modally.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnGetOTPSMS_Click(object sender, EventArgs e)
        {
            string errorCode = string.Empty;
            string message = string.Empty;
            // The two literal arguments are passed through unchanged.
            Presenter.OnGetOTPSMS(username.ToString(), Subaccount, "5", "H", out errorCode, out message);
            // Same "0" success convention as the transfer call.
            if (errorCode.Equals("0"))
            {
                XtraMessageBox.Show(Messages.GetMessage("ReceiveOTPSMS_received_success"), Messages.GetMessage("Title_GetOTPSMS"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                // Unlike the transfer path, a failure shows the returned message directly instead
                // of mapping the code through ErrorMessage.
                XtraMessageBox.Show(message, Messages.GetMessage("Title_GetOTPSMS"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The beneficiary group is docked at the top and the details group fills the rest.
        /// sbConfirm and sbCancel both return Cancel, and only sbConfirm has a Click handler
        /// attached.
        /// </summary>
        private void InitializeComponent()
        {
            groupControl1 = new GroupControl();
            lccustodycode = new LabelControl();
            labelControl1 = new LabelControl();
            lcSubaccount = new LabelControl();
            labelControl9 = new LabelControl();
            lcFullName = new LabelControl();
            labelControl2 = new LabelControl();
            groupControl2 = new GroupControl();
            lcVat = new LabelControl();
            labelControl11 = new LabelControl();
            lcMatrix = new LabelControl();
            labelControl7 = new LabelControl();
            sbCancel = new SimpleButton();
            sbConfirm = new SimpleButton();
            lcTransferAmount = new LabelControl();
            lcFee = new LabelControl();
            lcDesc = new LabelControl();
            lcTotalAmount = new LabelControl();
            labelControl6 = new LabelControl();
            labelControl5 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl3 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            SuspendLayout();
            // groupControl1
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(lccustodycode);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(lcSubaccount);
            groupControl1.Controls.Add(labelControl9);
            groupControl1.Controls.Add(lcFullName);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(619, 161);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Người thụ hưởng";
            // lccustodycode
            lccustodycode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lccustodycode.Location = new System.Drawing.Point(162, 54);
            lccustodycode.Name = "lccustodycode";
            lccustodycode.Size = new System.Drawing.Size(0, 13);
            lccustodycode.TabIndex = 7;
            // labelControl1
            labelControl1.Location = new System.Drawing.Point(13, 54);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(86, 13);
            labelControl1.TabIndex = 6;
            labelControl1.Text = "Số tài khoản nhận";
            // lcSubaccount
            lcSubaccount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lcSubaccount.Location = new System.Drawing.Point(162, 88);
            lcSubaccount.Name = "lcSubaccount";
            lcSubaccount.Size = new System.Drawing.Size(0, 13);
            lcSubaccount.TabIndex = 5;
            // labelControl9
            labelControl9.Location = new System.Drawing.Point(13, 88);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(96, 13);
            labelControl9.TabIndex = 4;
            labelControl9.Text = "Số tiểu khoản nhận:";
            // lcFullName
            lcFullName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lcFullName.Location = new System.Drawing.Point(162, 124);
            lcFullName.Name = "lcFullName";
            lcFullName.Size = new System.Drawing.Size(0, 13);
            lcFullName.TabIndex = 3;
            // labelControl2
            labelControl2.Location = new System.Drawing.Point(12, 124);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(108, 13);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Tên người thụ hưởng :";
            // groupControl2
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(lcVat);
            groupControl2.Controls.Add(labelControl11);
            groupControl2.Controls.Add(lcMatrix);
            groupControl2.Controls.Add(labelControl7);
            groupControl2.Controls.Add(sbCancel);
            groupControl2.Controls.Add(sbConfirm);
            groupControl2.Controls.Add(lcTransferAmount);
            groupControl2.Controls.Add(lcFee);
            groupControl2.Controls.Add(lcDesc);
            groupControl2.Controls.Add(lcTotalAmount);
            groupControl2.Controls.Add(labelControl6);
            groupControl2.Controls.Add(labelControl5);
            groupControl2.Controls.Add(labelControl4);
            groupControl2.Controls.Add(labelControl3);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(0, 161);
            groupControl2.Name = "groupControl2";
            groupControl2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            groupControl2.Size = new System.Drawing.Size(619, 271);
            groupControl2.TabIndex = 1;
            groupControl2.Text = "Chi tiết";
            // lcVat
            lcVat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lcVat.Location = new System.Drawing.Point(162, 110);
            lcVat.Name = "lcVat";
            lcVat.Size = new System.Drawing.Size(0, 13);
            lcVat.TabIndex = 29;
            // labelControl11
            labelControl11.Location = new System.Drawing.Point(13, 110);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(71, 13);
            labelControl11.TabIndex = 28;
            labelControl11.Text = "Số tiền thuế :  ";
            // lcMatrix
            lcMatrix.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lcMatrix.Appearance.ForeColor = System.Drawing.Color.Red;
            lcMatrix.Location = new System.Drawing.Point(282, 172);
            lcMatrix.Name = "lcMatrix";
            lcMatrix.Size = new System.Drawing.Size(0, 11);
            lcMatrix.TabIndex = 14;
            // labelControl7
            labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            labelControl7.Location = new System.Drawing.Point(22, 247);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(329, 13);
            labelControl7.TabIndex = 11;
            labelControl7.Text = "Quan trọng: Bạn đang đặt lệnh chuyển tiền. Hãy xét duyệt cẩn thận";
            // sbCancel
            sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            sbCancel.Location = new System.Drawing.Point(334, 203);
            sbCancel.Name = "sbCancel";
            sbCancel.Size = new System.Drawing.Size(75, 23);
            sbCancel.TabIndex = 10;
            sbCancel.Text = "Đóng";
            // sbConfirm
            sbConfirm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            sbConfirm.Location = new System.Drawing.Point(192, 203);
            sbConfirm.Name = "sbConfirm";
            sbConfirm.Size = new System.Drawing.Size(75, 23);
            sbConfirm.TabIndex = 9;
            sbConfirm.Text = "Đồng ý";
            sbConfirm.Click += new EventHandler(sbConfirm_Click);
            // lcTransferAmount
            lcTransferAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lcTransferAmount.Location = new System.Drawing.Point(162, 50);
            lcTransferAmount.Name = "lcTransferAmount";
            lcTransferAmount.Size = new System.Drawing.Size(0, 13);
            lcTransferAmount.TabIndex = 8;
            // lcFee
            lcFee.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lcFee.Location = new System.Drawing.Point(162, 80);
            lcFee.Name = "lcFee";
            lcFee.Size = new System.Drawing.Size(0, 13);
            lcFee.TabIndex = 7;
            // lcDesc
            lcDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lcDesc.Location = new System.Drawing.Point(162, 170);
            lcDesc.Name = "lcDesc";
            lcDesc.Size = new System.Drawing.Size(0, 13);
            lcDesc.TabIndex = 6;
            // lcTotalAmount
            lcTotalAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lcTotalAmount.Location = new System.Drawing.Point(162, 140);
            lcTotalAmount.Name = "lcTotalAmount";
            lcTotalAmount.Size = new System.Drawing.Size(0, 13);
            lcTotalAmount.TabIndex = 5;
            // labelControl6
            labelControl6.Location = new System.Drawing.Point(13, 50);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(116, 13);
            labelControl6.TabIndex = 4;
            labelControl6.Text = "Số tiền đề nghị chuyển :";
            // labelControl5
            labelControl5.Location = new System.Drawing.Point(13, 80);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(100, 13);
            labelControl5.TabIndex = 3;
            labelControl5.Text = "Số tiền phí dịch vụ :  ";
            // labelControl4
            labelControl4.Location = new System.Drawing.Point(13, 140);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(52, 13);
            labelControl4.TabIndex = 2;
            labelControl4.Text = "Tổng tiền :";
            // labelControl3
            labelControl3.Location = new System.Drawing.Point(13, 170);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(108, 13);
            labelControl3.TabIndex = 1;
            labelControl3.Text = "Nội dung chuyển tiền :";
            // ConfirmForm
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(619, 432);
            Controls.Add(groupControl2);
            Controls.Add(groupControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ConfirmForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Xác nhận chuyển tiền";
            Load += new EventHandler(ConfirmForm_Load);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
