/*
 * Shows up to three sale days as a label grid built on load, then on confirm checks the trading
 * password or a token code through the AdvancedPresenter. Only after that check passes does it
 * walk the days in order, registering each one whose total is positive and stopping at the first
 * error code other than "0".
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ExtraComponents.Supports;
using ExtraComponents.Token;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.Advanced
{
    /// <summary>
    /// Confirms a cash advance prepared on the Advanced screen: shows the three days, checks the
    /// PIN or token code, then registers each day's advance (RegisAdvance) with its fee, days and
    /// limit. The caller fills the fields before ShowDialog; the labels are built on Load.
    /// </summary>
    public class AdvanceConfirmForm : XtraForm
    {
        /// <summary>
        /// The trading date, total, fee, Pop and remaining-amount fields of T1 to T3 are what
        /// RegisAdvance receives. The Txdate, Advance, fee, day and amount fields only fill the
        /// labels, so shown and sent values are set separately.
        /// </summary>
        public string tradingDateT1Submit, totalAmountT1Submit, feeAmountT1Submit, numberDateT1Pop, remainAmountT1Submit, amountT1Submit;
        public string tradingDateT2Submit, totalAmountT2Submit, feeAmountT2Submit, numberDateT2Pop, remainAmountT2Submit, amountT2Submit;
        public string tradingDateT3Submit, totalAmountT3Submit, feeAmountT3Submit, numberDateT3Pop, remainAmountT3Submit, amountT3Submit;
        public string dueDate0, dueDate1, dueDate2, dueDate3, tradingDate3, remainAmount3, SumRealReceiving;
        public string Aamt1, Aamt2, Aamt3, Amt1, Amt2, Amt3, Txdate1, Txdate2, Txdate3, ClearDate1, ClearDate2, ClearDate3;
        public string Advance1, Advance2, Advance3, Fee, SumAdvance, fee1, fee2, fee3, day1, day2, day3;
        /// <summary>
        /// "PASS" uses CheckPIN; any other value takes the token path, which needs TokenProfile,
        /// TokenId and TransactionId set, and "MATRIX" also shows Matrix beside the code box.
        /// </summary>
        public string Validationtype, TokenId, TransactionId, Matrix, WithrawType, SubAccount;
        public TokenProfile TokenProfile;
        public AdvancedPresenter Pesenter;
        public DataTable DataTable;
        public int AuthType;

        /// <summary>
        /// Read once when the form is built, from the TLNAME slot of the constructing thread; if it
        /// is null the PASS check throws into the catch of sbConfirm_Click.
        /// </summary>
        private readonly object _username = Thread.GetData(Thread.GetNamedDataSlot("TLNAME"));
        private readonly TextEdit _tePin = new TextEdit { Name = "tePin" };

        public AdvanceConfirmForm()
        {
            Text = "Xác nhận ứng trước tiền bán";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(560, 250);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Rows step by 24 for the header and the three days, then sit at 116 for totals and
            // 150 for the code prompt.
            AddRow(10, "Ngày bán", "Ngày tiền về", "Số tiền ứng", "Phí ứng", "Số ngày", "Thực nhận");
            AddRow(34, Txdate1, dueDate0, Advance1, fee1, day1, amountT1Submit);
            AddRow(58, Txdate2, dueDate1, Advance2, fee2, day2, amountT2Submit);
            AddRow(82, Txdate3, dueDate2, Advance3, fee3, day3, amountT3Submit);
            AddRow(116, "Tổng cộng", "", SumAdvance, Fee, "", SumRealReceiving);
            AddRow(150, Validationtype == "PASS" ? "Mật khẩu giao dịch:" : "Mã xác thực:", Validationtype == "MATRIX" ? Matrix : "");
            _tePin.Properties.PasswordChar = '*';
            _tePin.SetBounds(190, 147, 180, 20);
            var sbConfirm = new SimpleButton { Name = "sbConfirm", Text = "Xác nhận", Bounds = new Rectangle(190, 200, 85, 26) };
            var sbCancel = new SimpleButton { Text = "Hủy", Bounds = new Rectangle(285, 200, 85, 26), DialogResult = DialogResult.Cancel };
            sbConfirm.Click += sbConfirm_Click;
            Controls.AddRange(new Control[] { _tePin, sbConfirm, sbCancel });
            AcceptButton = sbConfirm;
            CancelButton = sbCancel;
        }

        /// <summary>
        /// Each cell becomes an auto-sized label 90 pixels right of the previous one, starting at x
        /// 10, so the sixth lands at 10 + 5 × 90 = 460; a null cell shows empty.
        /// </summary>
        private void AddRow(int top, params string[] cells)
        {
            for (int i = 0; i < cells.Length; i++)
            {
                Controls.Add(new LabelControl { Text = cells[i] ?? "", Location = new Point(10 + i * 90, top), AutoSize = true });
            }
        }

        /// <summary>
        /// Null or empty text counts as 0, so a blank day is skipped; other text goes through
        /// Convert.ToDecimal with the current culture, and unparseable text throws into the
        /// caller's catch.
        /// </summary>
        private static decimal Amount(string text)
        {
            return string.IsNullOrEmpty(text) ? 0 : Convert.ToDecimal(text);
        }

        private void sbConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validationtype == "PASS")
                {
                    // The trimmed password is hashed with MD5Helper.Encrypt before the check, and
                    // any returned row counts as a match.
                    if (Pesenter.CheckPIN(_username.ToString(), MD5Helper.Encrypt(_tePin.Text.Trim())).Rows.Count < 1)
                    {
                        XtraMessageBox.Show(Messages.GetMessage("WRONG_PASSWORD"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else if (!Pesenter.DoValidateToken(TokenId, TokenProfile.defaultChannel.channel, TransactionId, _tePin.Text.Trim()).resultCode.Equals("OK"))
                {
                    XtraMessageBox.Show("Sai mã xác nhận", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Each row is trading date, due date, total, fee, day count and remaining amount,
                // the order RegisAdvance takes after SubAccount.
                string[][] days =
                {
                    new[] { tradingDateT1Submit, dueDate0, totalAmountT1Submit, feeAmountT1Submit, numberDateT1Pop, remainAmountT1Submit },
                    new[] { tradingDateT2Submit, dueDate1, totalAmountT2Submit, feeAmountT2Submit, numberDateT2Pop, remainAmountT2Submit },
                    new[] { tradingDateT3Submit, dueDate2, totalAmountT3Submit, feeAmountT3Submit, numberDateT3Pop, remainAmountT3Submit }
                };
                foreach (string[] day in days)
                {
                    // A T2 total of "0" or "" gives 0, so T2 is skipped while T1 and T3 are still
                    // registered.
                    if (Amount(day[2]) <= 0)
                        continue;
                    string errCode, errMessage;
                    Pesenter.RegisAdvance(SubAccount, day[0], day[1], Amount(day[2]), Amount(day[3]), Amount(day[4]), Amount(day[5]), "Ứng trước tiền bán", out errCode, out errMessage);
                    // A failure returns at once with the dialog open; days registered earlier in
                    // this loop stay registered.
                    if (errCode != "0")
                    {
                        XtraMessageBox.Show(ErrorMessage.GetMessage(errCode), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EntLibHelper.Debug(errMessage);
                        return;
                    }
                }
                XtraMessageBox.Show("Ứng trước tiền bán thành công!", "", MessageBoxButtons.OK);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, with no message, and the dialog stays open.
                EntLibHelper.Error(ex);
            }
        }
    }
}
