/*
 * Modal dialog that asks for a confirmation code before a mobile-number or email change, picked by
 * ChangeType. The caller sets Validationtype, the token fields, Matrix and Presenter before
 * showing it. Load relabels the code box by Validationtype. The confirm button checks a PIN
 * through Presenter.CheckPIN, or a token or matrix answer through Presenter.DoValidateToken. On a
 * failed check it resets DialogResult, so the dialog stays open for another try.
 */
using System;
using System.ComponentModel;
using System.Data;
using ExtraComponents.Supports;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObdaRex.AppResources;
using ExtraComponents.Token;

namespace ObdaRex.Account.Views.ChangeAccountInfo.ChangeContactInfo
{
	public class ConfirmForm : XtraForm
	{
		private IContainer components;

		private LabelControl lcMessage;

		private LabelControl lcValidation;

		private TextEdit tePin;

		private SimpleButton simpleButton1;

		private SimpleButton simpleButton2;

		private LabelControl lcMatrix;

        /// <summary>
        /// Static, so it is read once, when the type is first initialized, from that thread's
        /// "TLNAME" slot, and every later form reuses that value.
        /// </summary>
        private static object username = System.Threading.Thread.GetData(System.Threading.Thread.GetNamedDataSlot("TLNAME"));

		public string Validationtype { get; set; }

		public TokenProfile TokenProfile { get; set; }

		public string TransactionId { get; set; }

		public string TokenId { get; set; }

		public string Matrix { get; set; }

		public ChangeContactInfoPresenter Presenter { get; set; }

		public int ChangeType { get; set; }

		public ConfirmForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The button's DialogResult is OK, so the form closes with OK unless a branch below sets
		/// None. A Validationtype other than the three handled here runs no check.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			if (Validationtype.Equals("PASS"))
			{
				// The trimmed entry is hashed before the lookup, and any returned row counts as a
				// match.
				string pass = MD5Helper.Encrypt(tePin.Text.Trim());
				DataTable dataTable = Presenter.CheckPIN(username.ToString(), pass);
				if (dataTable.Rows.Count < 1)
				{
					XtraMessageBox.Show(Messages.GetMessage("WRONG_PASSWORD"), "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// None cancels the close that the button's OK result would cause.
					DialogResult = DialogResult.None;
				}
			}
			else if (Validationtype.Equals("TOKEN"))
			{
				// Only resultCode "OK" passes, and the TOKEN and MATRIX branches run the same
				// check.
				ValidationResult validationResult = Presenter.DoValidateToken(TokenId, TokenProfile.defaultChannel.channel, TransactionId, tePin.Text.Trim());
				if (!validationResult.resultCode.Equals("OK"))
				{
					XtraMessageBox.Show("Sai mã xác nhận", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					DialogResult = DialogResult.None;
				}
			}
			else if (Validationtype.Equals("MATRIX"))
			{
				ValidationResult validationResult = Presenter.DoValidateToken(TokenId, TokenProfile.defaultChannel.channel, TransactionId, tePin.Text.Trim());
				if (!validationResult.resultCode.Equals("OK"))
				{
					XtraMessageBox.Show("Sai mã xác nhận", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					DialogResult = DialogResult.None;
				}
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// WParam holds the bare key code, so Escape closes the dialog even with a modifier
			// held.
			Keys wParam = (Keys)((int)msg.WParam);
			if (wParam == Keys.Escape)
			{
                OnCloseView();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void ConfirmForm_Load(object sender, EventArgs e)
		{
			// ChangeType 0 selects the mobile-number message, and any other value selects the
			// email message.
			lcMessage.Text = ChangeType == 0 ? Messages.GetMessage("CHANGE_MOBILESMS") : Messages.GetMessage("CHANGE_EMAIL");
			if (Validationtype.Equals("PASS"))
			{
				lcValidation.Text = "";
				lcValidation.Text = "Mật khẩu giao dịch:";
				return;
			}
			if (Validationtype.Equals("TOKEN"))
			{
				lcValidation.Text = "";
				lcValidation.Text = "Mã xác thực:";
				// Matrix is shown in red beside the code box.
				lcMatrix.Text = Matrix;
				return;
			}
			if (Validationtype.Equals("MATRIX"))
			{
				lcValidation.Text = "Mã xác thực:";
				lcMatrix.Text = Matrix;
			}
		}

        public void OnCloseView()
        {
            DialogResult = DialogResult.Cancel;
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			lcMessage = new LabelControl();
			lcValidation = new LabelControl();
			tePin = new TextEdit();
			simpleButton1 = new SimpleButton();
			simpleButton2 = new SimpleButton();
			lcMatrix = new LabelControl();
			((ISupportInitialize)tePin.Properties).BeginInit();
			SuspendLayout();
			lcMessage.Appearance.ForeColor = Color.Red;
			lcMessage.Location = new Point(13, 24);
			lcMessage.Name = "lcMessage";
			lcMessage.Size = new Size(394, 13);
			lcMessage.TabIndex = 0;
			lcMessage.Text = "Bạn đang đăng ký thay đổi số điện thoại di dộng. Hãy xác nhận mã PIN để tiếp tục";
			lcValidation.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lcValidation.Location = new Point(13, 65);
			lcValidation.Name = "lcValidation";
			lcValidation.Size = new Size(106, 13);
			lcValidation.TabIndex = 1;
			lcValidation.Text = "Mật khẩu giao dịch";
			tePin.Location = new Point(125, 62);
			tePin.Name = "tePin";
			tePin.Properties.UseSystemPasswordChar = true;
			tePin.Size = new Size(117, 20);
			tePin.TabIndex = 2;
			simpleButton1.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			simpleButton1.Appearance.Options.UseFont = true;
			simpleButton1.DialogResult = DialogResult.OK;
			simpleButton1.Location = new Point(137, 100);
			simpleButton1.Name = "simpleButton1";
			simpleButton1.Size = new Size(75, 23);
			simpleButton1.TabIndex = 3;
			simpleButton1.Text = "Xác nhận";
			simpleButton1.Click += new EventHandler(simpleButton1_Click);
			simpleButton2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			simpleButton2.Appearance.Options.UseFont = true;
			simpleButton2.DialogResult = DialogResult.Cancel;
			simpleButton2.Location = new Point(265, 100);
			simpleButton2.Name = "simpleButton2";
			simpleButton2.Size = new Size(75, 23);
			simpleButton2.TabIndex = 4;
			simpleButton2.Text = "Hủy";
			lcMatrix.Appearance.ForeColor = Color.Red;
			lcMatrix.Location = new Point(218, 65);
			lcMatrix.Name = "lcMatrix";
			lcMatrix.Size = new Size(0, 13);
			lcMatrix.TabIndex = 5;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(551, 144);
			Controls.Add(lcMatrix);
			Controls.Add(simpleButton2);
			Controls.Add(simpleButton1);
			Controls.Add(tePin);
			Controls.Add(lcValidation);
			Controls.Add(lcMessage);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ConfirmForm";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Xác nhận";
			Load += new EventHandler(ConfirmForm_Load);
			((ISupportInitialize)tePin.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
