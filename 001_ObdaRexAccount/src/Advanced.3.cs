using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using ObdaRex.AppResources;
using DevExpress.XtraGrid.Views.Grid.Localization;
using ObdaRex.Infrastructure.Library;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.UserControls;
using ObdaRex.Infrastructure.Library.Helpers;
using ObdaRex.ServiceProvider.OnlineService.ClientData;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaRex.Account.Views.Advanced;
using ExtraComponents.Token;
using System.Collections.Generic;
using System.Timers;

namespace ObdaRex.Account
{
    public partial class Advanced : GridExportControl, IAdvanced, ISmartPartInfoProvider
    {
        /// <summary>
        /// Loads the "AD"/"ADSTATUS" code list into the editor, keyed by CDVAL and showing
        /// CDCONTENT. A default is set on LSTODR only when an "all" entry is requested.
        /// </summary>
        void CreateLookupEditStatus(LookUpEdit lookUpEdit, bool allowAddConditionAll)
        {
            var ds = _presenter.GetAllCode("AD", "ADSTATUS");
            var lookUpEditValue = CreateLookUpEdit(ds.Tables[0], lookUpEdit.Properties, null, true, allowAddConditionAll);
            lookUpEditValue.KeyField = "CDVAL";
            lookUpEditValue.DisplayField = "CDCONTENT";
            if (allowAddConditionAll)
            {
                SetLookUpEditDefaultValue(lookUpEdit, lookUpEditValue, "LSTODR", -1);
            }
        }

        void CreateLookupEditChanel(LookUpEdit lookUpEdit, bool allowAddConditionAll)
        {
            var ds = _presenter.GetAllCode("SA", "VIA");
            // LIKE without a wildcard is an exact match here, so only the row whose CDVAL is
            // exactly 'A' is dropped from the channel list.
            var dv = new DataView(ds.Tables[0]) { RowFilter = "CDVAL NOT LIKE 'A'" };
            var lookUpEditValue = CreateLookUpEdit(dv.ToTable(), lookUpEdit.Properties, null, true, allowAddConditionAll);
            lookUpEditValue.KeyField = "CDVAL";
            lookUpEditValue.DisplayField = "CDCONTENT";
            // The default on LSTODR is -1 when an "all" entry is added and 0 when it is not.
            if (allowAddConditionAll)
            {
                SetLookUpEditDefaultValue(lookUpEdit, lookUpEditValue, "LSTODR", -1);
            }
            else
            {
                SetLookUpEditDefaultValue(lookUpEdit, lookUpEditValue, "LSTODR", 0);
            }
        }

        protected override void OnBackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke runs this delegate on the control's thread and waits for it, so e.Result is
            // set before DoWork returns. The history query reads the fields captured in
            // ValidateSearchConditions.
            MethodInvoker methodInvoker = delegate 
            { 
                e.Result = _presenter.GetShowHistory(_subAccount , _custodyCode, "%%", _fromDate, _toDate, "%%"); 
            };

            try
            {
                // An exception thrown inside the delegate comes back through Invoke and is logged
                // here. e.Result then stays null, and the grid is emptied on completion.
                Invoke(methodInvoker);
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        protected override void OnBackgroundWorkerRunCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            gcAdvancedHistory.DataSource = e.Result;
            base.OnBackgroundWorkerRunCompleted(sender, e);
        }

        protected override bool ValidateSearchConditions()
        {
            // These fields are what the background query reads. Dates go to the presenter as
            // dd/MM/yyyy text.
            _custodyCode = teCustodyCode.EditValue.ToString();
            _subAccount = lueSubAccount.EditValue.ToString();
            _fromDate = deFromDate.DateTime.ToString("dd/MM/yyyy");
            _toDate = deToDate.DateTime.ToString("dd/MM/yyyy");
            if (ValidCustodyCode(teCustodyCode))
            {
                if (lueSubAccount.EditValue == null) return false;
                if (deFromDate.DateTime > deToDate.DateTime)
                {
                    XtraMessageBox.Show(
                        Messages.GetMessage("VALIDATION_DATETIME"),
                        Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    deFromDate.Focus();
                    return false;
                }
                return true;
            }
            else
            {
                teCustodyCode.Focus();
                return false;
            }
        }

        /// <summary>
        /// The unbound column shows the zero-based index of the row in the data source.
        /// </summary>
        void gvAdvancedHistory_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
                e.Value = e.ListSourceRowIndex;
        }

        /// <summary>
        /// Only an enabled box is range-checked. Its value must be above 0 and no more than the
        /// summed maximum. For example, 5,000,000 against a total of 4,800,000 fails.
        /// </summary>
        private bool ValidAdvance(TextBox te)
        {
            try
            {
                double advanceValue = Convert.ToDouble(te.Text);
                double totalMaxAdvableAmount = Convert.ToDouble(lcSumMAXAAMT.Text);
                if (te.Enabled)
                {
                    if (advanceValue <= 0)
                        return false;
                    if (advanceValue > totalMaxAdvableAmount)
                        return false;
                }
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
            return true;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            gvAdvancedHistory.BestFitColumns();
            ExportToXLS();
        }

        protected override void OnCustodyCodeValidated(object sender, EventArgs e)
        {
            base.OnCustodyCodeValidated(sender, e);
        }

        protected override void OnCustodyCodeValidating(object sender, CancelEventArgs e)
        {
            base.OnCustodyCodeValidating(sender, e);
        }

        protected override DataSet GetAccounts(string custodyCode)
        {
            DataSet ds = null;
            try
            {
                this.lueSubAccount.Enabled = true;
                ds = new DataSet("ACCOUNT");
                // On failure the error is logged and null is returned.
                ds = _presenter.GetSubAccounts(custodyCode, this.TellerId, this.Role, "4");
            }
            catch (Exception ex)
            {
                EntLibHelper.Error("::GetAccounts::", ex);
            }
            return ds;
        }

        protected override void OnCustodyCodeEnter(object sender, EventArgs e)
        {
            base.OnCustodyCodeEnter(sender, e);
        }

        /// <summary>
        /// Order matters here. Cancel first zeroes every entry, then the reload fills the requests
        /// with the new maxima and sets DRATE, and setupUI needs that fresh _dataTable and DRATE.
        /// </summary>
        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEdit == null || lookUpEdit.EditValue == null)
                return;
            sbCancel_Click(null, null);
            this.GetCashInAdvanceInfo();
            this.setupUI();
        }

        /// <summary>
        /// Rows 2 to 4 of tlpMain hold the three settlement days. A row is collapsed with height 0
        /// and its controls hidden, or shown at height 30.
        /// </summary>
        private void setupUI()
        {
            try
            {
                // The first day is hidden only when v_rcvcashtime is "DN" and the first due date
                // equals v_currdate. Both sides are compared as dd/MM/yyyy text, so the two
                // formats must match.
                if (v_rcvcashtime == "DN" && 
                    Convert.ToDateTime(_dataTable.Rows[0]["DUEDATE"]).ToString("dd/MM/yyyy") == v_currdate)
                {
                    tlpMain.RowStyles[2].Height = 0;
                    lcTXDATE1.Visible = false;
                    lcAMT1.Visible = false;
                    lcAAMT1.Visible = false;
                    lcMAXAAMT1.Visible = false;
                    TXREQUESTADV1.Visible = false;
                    lcFAMT1.Visible = false;
                    TXRECEIVING1.Visible = false;
                    lcDay1.Visible = false;
                }
                else
                {
                    tlpMain.RowStyles[2].Height = 30;
                    lcTXDATE1.Visible = true;
                    lcAMT1.Visible = true;
                    lcAAMT1.Visible = true;
                    lcMAXAAMT1.Visible = true;
                    TXREQUESTADV1.Visible = true;
                    lcFAMT1.Visible = true;
                    TXRECEIVING1.Visible = true;
                    lcDay1.Visible = true;
                }

                // The second day is shown only when v_paymentcycle is 1 or more, and the third
                // only when it is 2 or more. A cycle of 0 shows only the first day.
                if (Convert.ToInt32(v_paymentcycle) < Convert.ToInt32("1"))
                {
                    tlpMain.RowStyles[3].Height = 0;
                    lcTXDATE2.Visible = false;
                    lcAMT2.Visible = false;
                    lcAAMT2.Visible = false;
                    lcMAXAAMT2.Visible = false;
                    TXREQUESTADV2.Visible = false;
                    lcFAMT2.Visible = false;
                    TXRECEIVING2.Visible = false;
                    lcDay2.Visible = false;
                }
                else
                {
                    tlpMain.RowStyles[3].Height = 30;
                    lcTXDATE2.Visible = true;
                    lcAMT2.Visible = true;
                    lcAAMT2.Visible = true;
                    lcMAXAAMT2.Visible = true;
                    TXREQUESTADV2.Visible = true;
                    lcFAMT2.Visible = true;
                    TXRECEIVING2.Visible = true;
                    lcDay2.Visible = true;
                }

                if (Convert.ToInt32(v_paymentcycle) < Convert.ToInt32("2"))
                {
                    tlpMain.RowStyles[4].Height = 0;
                    lcTXDATE3.Visible = false;
                    lcAMT3.Visible = false;
                    lcAAMT3.Visible = false;
                    lcMAXAAMT3.Visible = false;
                    TXREQUESTADV3.Visible = false;
                    lcFAMT3.Visible = false;
                    TXRECEIVING3.Visible = false;
                    lcDay3.Visible = false;
                }
                else
                {
                    tlpMain.RowStyles[4].Height = 30;
                    lcTXDATE3.Visible = true;
                    lcAMT3.Visible = true;
                    lcAAMT3.Visible = true;
                    lcMAXAAMT3.Visible = true;
                    TXREQUESTADV3.Visible = true;
                    lcFAMT3.Visible = true;
                    TXRECEIVING3.Visible = true;
                    lcDay3.Visible = true;
                }
                if (_dataTable != null)
                {
                    if (_dataTable.Rows.Count > 0)
                    {
                        // The fee label shows FEERATE / DRATE rounded to 3 decimals. For example,
                        // 18 / 360 gives "(7)=0.05%*(6)*(9)". A DRATE of 0 gives Infinity on
                        // doubles rather than an exception.
                        labelControl16.Text = "(7)=" + Math.Round(Convert.ToDouble(_dataTable.Rows[0]["FEERATE"]) / DRATE, 3) + "%*(6)*(9)";
                    }
                }
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return this.xtraWindowSmartPartInfo1;
        }

        /// <summary>
        /// Rows 0, 1 and 2 of the result feed settlement days 1, 2 and 3, and at least three rows
        /// are read. Any exception is logged, and the fields already written keep their new values.
        /// </summary>
        private void GetCashInAdvanceInfo()
        {
            try
            {
                _dataTable = _presenter.GetCashInAdvanceInfo(lueSubAccount.EditValue.ToString());
                this.lcAAMT1.Text = GetAndValidData(_dataTable, "AAMT", 0, "n0");
                this.lcAAMT2.Text = GetAndValidData(_dataTable, "AAMT", 1, "n0");
                this.lcAAMT3.Text = GetAndValidData(_dataTable, "AAMT", 2, "n0");
                // The sums parse the "n0" label text back with the current culture. A missing
                // column yields "-", which ToDecimal rejects, so the load stops at the catch.
                this.lcSumAAMT.Text = (Convert.ToDecimal(this.lcAAMT1.Text) + Convert.ToDecimal(this.lcAAMT2.Text) + Convert.ToDecimal(this.lcAAMT3.Text)).ToString("n0");

                this.lcAMT1.Text = GetAndValidData(_dataTable, "AMT", 0, "n0");
                this.lcAMT2.Text = GetAndValidData(_dataTable, "AMT", 1, "n0");
                this.lcAMT3.Text = GetAndValidData(_dataTable, "AMT", 2, "n0");
                this.lcSumAMT.Text = (Convert.ToDecimal(this.lcAMT1.Text) + Convert.ToDecimal(this.lcAMT2.Text) + Convert.ToDecimal(this.lcAMT3.Text)).ToString("n0");

                this.lcMAXAAMT1.Text = GetAndValidData(_dataTable, "MAXAAMT", 0, "n0");
                this.lcMAXAAMT2.Text = GetAndValidData(_dataTable, "MAXAAMT", 1, "n0");
                this.lcMAXAAMT3.Text = GetAndValidData(_dataTable, "MAXAAMT", 2, "n0");
                this.lcSumMAXAAMT.Text = (Convert.ToDecimal(this.lcMAXAAMT1.Text) + Convert.ToDecimal(this.lcMAXAAMT2.Text) + Convert.ToDecimal(this.lcMAXAAMT3.Text)).ToString("n0");

                this.lcTXDATE1.Text = Convert.ToDateTime(_dataTable.Rows[0]["TXDATE"]).ToString("dd/MM/yyyy");
                this.lcTXDATE2.Text = Convert.ToDateTime(_dataTable.Rows[1]["TXDATE"]).ToString("dd/MM/yyyy");
                this.lcTXDATE3.Text = Convert.ToDateTime(_dataTable.Rows[2]["TXDATE"]).ToString("dd/MM/yyyy");

                this.lcDay1.Text = GetAndValidData(_dataTable, "DAYS_DISPLAY", 0, "n0");
                this.lcDay2.Text = GetAndValidData(_dataTable, "DAYS_DISPLAY", 1, "n0");
                this.lcDay3.Text = GetAndValidData(_dataTable, "DAYS_DISPLAY", 2, "n0");

                // Programmatic writes to the request boxes are kept between raising and lowering
                // these flags, the same way sbCancel_Click does it.
                TXREQUESTADV1IsChanged = true;
                TXREQUESTADV2IsChanged = true;
                TXREQUESTADV3IsChanged = true;
                // Each request starts at that day's maximum, and the total starts at the summed
                // maximum.
                this.TXREQUESTADV1.Text = lcMAXAAMT1.Text;
                this.TXREQUESTADV2.Text = lcMAXAAMT2.Text;
                this.TXREQUESTADV3.Text = lcMAXAAMT3.Text;
                TXREQUESTADV1IsChanged = false;
                TXREQUESTADV2IsChanged = false;
                TXREQUESTADV3IsChanged = false;

                teTotalAdvance.Text = lcSumMAXAAMT.Text;

                // Zero formatted with "n0" is always "0", so Confirm is disabled only when all
                // three maxima are zero.
                if (lcMAXAAMT1.Text.Equals("0") && lcMAXAAMT2.Text.Equals("0") && lcMAXAAMT3.Text.Equals("0"))
                {
                    sbConfirm.Enabled = false;
                }
                else
                {
                    sbConfirm.Enabled = true;
                }

                _corebank = _dataTable.Rows[0]["COREBANK"].ToString();

                sbConfirm.Visible = true;
                sbCancel.Visible = true;
                lcAutoAdvance.Text = "+ Thời gian đặt lệnh ứng trước trong ngày bắt đầu từ 8h00 đến 16h30.";
                // DRATE is read through the "n0" formatter, so it is rounded to a whole number
                // before use. It must be set before setupUI builds the fee label.
                DRATE = Convert.ToDouble(GetAndValidData(_dataTable, "DRATE", 0, "n0"));
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        /// <summary>
        /// A numeric cell is reformatted, so "1234567.4" with "n0" gives "1,234,567" in en-US. A
        /// non-numeric cell is returned as is, and DBNull gives "". A missing column gives "-". Row
        /// i must exist.
        /// </summary>
        private String GetAndValidData(DataTable dt, String fieldName, int i, String format)
        {
            if (dt.Columns.Contains(fieldName))
            {
                decimal tmp = 0;
                if (decimal.TryParse(dt.Rows[i][fieldName].ToString(), out tmp))
                    return tmp.ToString(format);

                return dt.Rows[i][fieldName].ToString();
            }
            else
            {
                return "-";
            }
        }

        /// <summary>
        /// Zeroes every entry, fee and total field. It is also called with null arguments when the
        /// sub-account changes.
        /// </summary>
        private void sbCancel_Click(object sender, EventArgs e)
        {
            TXREQUESTADV1IsChanged = true;
            TXREQUESTADV2IsChanged = true;
            TXREQUESTADV3IsChanged = true;
            TXRECEIVING1IsChanged = true;
            TXRECEIVING2IsChanged = true;
            TXRECEIVING3IsChanged = true;
            teTotalAdvanceIsChanged = true;
            TXTOTALRECEIVINGIsChanged = true;
            this.TXREQUESTADV1.Text = "0";
            this.TXREQUESTADV2.Text = "0";
            this.TXREQUESTADV3.Text = "0";
            this.TXRECEIVING1.Text = "0";
            this.TXRECEIVING2.Text = "0";
            this.TXRECEIVING3.Text = "0";
            this.lcFAMT1.Text = "0";
            this.lcFAMT2.Text = "0";
            this.lcFAMT3.Text = "0";
            this.lcTOTALFAMT3.Text = "0";
            this.teTotalAdvance.Text = "0";
            this.TXTOTALRECEIVING.Text = "0";
            TXREQUESTADV1IsChanged = false;
            TXREQUESTADV2IsChanged = false;
            TXREQUESTADV3IsChanged = false;
            TXRECEIVING1IsChanged = false;
            TXRECEIVING2IsChanged = false;
            TXRECEIVING3IsChanged = false;
            teTotalAdvanceIsChanged = false;
            TXTOTALRECEIVINGIsChanged = false;
        }

        private void ClearData()
        {
        }

        private void sbConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in this order: permission type ("NONE" stops here), total advance
                // above 0, total receiving above 0, server trading-time check, per-day receiving,
                // range, allocation, and then the challenge.
                GetValidationType("ADWINPUT", CustomerId.ToString());
                int authType;
                authType = base.authType("ORDINPUT");
                string resultType = _validationType.Rows[0]["RESULT"].ToString();
                if (resultType.Equals("NONE"))
                {
                    XtraMessageBox.Show(
                        Messages.GetMessage("NotRegister"),
                        "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // These parse with the current culture. Text that is not numeric throws and ends
                // the confirm in the catch.
                if (Convert.ToDouble(this.teTotalAdvance.Text) <= 0)
                {
                    XtraMessageBox.Show(
                        Messages.GetMessage("AdvanceAmountError_Less0"),
                        "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (Convert.ToDouble(this.TXTOTALRECEIVING.Text) <= 0)
                {
                    XtraMessageBox.Show(
                        Messages.GetMessage("ReceiveAmountError_Less0"),
                        "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                string result = string.Empty;
                string message = string.Empty;
                // The server reports a result of "0" when input is allowed now. Any other result
                // shows its message and stops.
                _presenter.OnCheckTranTime("ADWINPUT", out result, out message);
                if (result != "0")
                {
                    XtraMessageBox.Show(
                            message,
                            "",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                string requestadv1Amt = string.IsNullOrEmpty(TXREQUESTADV1.Text) ? "0" : TXREQUESTADV1.Text;
                string receiving1 = string.IsNullOrEmpty(TXRECEIVING1.Text) ? "0" : TXRECEIVING1.Text;

                string requestadv2Amt = string.IsNullOrEmpty(TXREQUESTADV2.Text) ? "0" : TXREQUESTADV2.Text;
                string receiving2 = string.IsNullOrEmpty(TXRECEIVING2.Text) ? "0" : TXRECEIVING2.Text;

                string requestadv3Amt = string.IsNullOrEmpty(TXREQUESTADV3.Text) ? "0" : TXREQUESTADV3.Text;
                string receiving3 = string.IsNullOrEmpty(TXRECEIVING3.Text) ? "0" : TXRECEIVING3.Text;


                // A day with a requested advance must also have a non-zero received amount. An
                // empty box counts as "0".
                if ((Convert.ToDouble(requestadv1Amt) > 0 && Convert.ToDouble(receiving1) == 0) ||
                    (Convert.ToDouble(requestadv2Amt) > 0 && Convert.ToDouble(receiving2) == 0) ||
                    (Convert.ToDouble(requestadv3Amt) > 0 && Convert.ToDouble(receiving3) == 0))
                {
                    XtraMessageBox.Show(
                        Messages.GetMessage("VALIDATION_RECEIVE_MONEY_ADVANCE"),
                        "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (ValidAdvance(teTotalAdvance))
                {
                    // The total is sent as a plain integer without separators. "###0" rounds, so
                    // 4,800,000.6 becomes "4800001".
                    DataTable table = _presenter.GetAllocateAdvancePayment(
                        this.lueSubAccount.EditValue.ToString(),
                        Convert.ToDouble(teTotalAdvance.Text).ToString("###0"));
                    string amt1 = "0";
                    string amt2 = "0";
                    string amt3 = "0";

                    string txdate1 = this.lcTXDATE1.Text;
                    string txdate2 = this.lcTXDATE2.Text;
                    string txdate3 = this.lcTXDATE3.Text;

                    string claerDate1 = "-";
                    string claerDate2 = "-";
                    string claerDate3 = "-";

                    string aAmt1 = "-";
                    string aAmt2 = "-";
                    string aAmt3 = "-";

                    string amAmt1 = "-";
                    string amAmt2 = "-";
                    string amAmt3 = "-";

                    string sumAmount = null;

                    // Allocation rows are matched to the screen days by comparing TXDATE's raw
                    // text with the dd/MM/yyyy label text. A day with no match keeps "0" and "-".
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        if (table.Rows[i]["TXDATE"].ToString().Equals(this.lcTXDATE1.Text))
                        {
                            amt1 = Convert.ToDouble(table.Rows[i]["AMT"]).ToString("n0");
                            claerDate1 = Convert.ToDateTime(table.Rows[i]["CLEARDATE"]).ToString("dd/MM/yyyy");
                            txdate1 = Convert.ToDateTime(table.Rows[i]["TXDATE"]).ToString("dd/MM/yyyy");
                            aAmt1 = Convert.ToDouble(table.Rows[i]["AAMT"]).ToString("n0");
                            amAmt1 = lcAMT1.Text;
                        }

                        if (table.Rows[i]["TXDATE"].ToString().Equals(this.lcTXDATE2.Text))
                        {
                            amt2 = Convert.ToDouble(table.Rows[i]["AMT"]).ToString("n0");
                            claerDate2 = Convert.ToDateTime(table.Rows[i]["CLEARDATE"]).ToString("dd/MM/yyyy");
                            txdate2 = Convert.ToDateTime(table.Rows[i]["TXDATE"]).ToString("dd/MM/yyyy");
                            aAmt2 = Convert.ToDouble(table.Rows[i]["AAMT"]).ToString("n0");
                            amAmt2 = lcAMT2.Text;
                        }

                        if (table.Rows[i]["TXDATE"].ToString().Equals(this.lcTXDATE3.Text))
                        {
                            amt3 = Convert.ToDouble(table.Rows[i]["AMT"]).ToString("n0");
                            claerDate3 = Convert.ToDateTime(table.Rows[i]["CLEARDATE"]).ToString("dd/MM/yyyy");
                            txdate3 = Convert.ToDateTime(table.Rows[i]["TXDATE"]).ToString("dd/MM/yyyy");
                            aAmt3 = Convert.ToDouble(table.Rows[i]["AAMT"]).ToString("n0");
                            amAmt3 = lcAMT3.Text;
                        }

                        // A row whose TXDATE is "FEE" carries the fee amount rather than a
                        // settlement day.
                        if (table.Rows[i]["TXDATE"].ToString().Equals("FEE"))
                        {
                            string fee = Convert.ToDouble(table.Rows[i]["AMT"]).ToString("n0");
                        }
                    }

                    // This adds the three allocated amounts. For example, 1,000,000 + 2,000,000 +
                    // 0 becomes "3,000,000".
                    sumAmount = (Convert.ToDouble(amt1) + Convert.ToDouble(amt2) + Convert.ToDouble(amt3)).ToString("n0");

                    // A new id is made for every confirm. The same id goes to the challenge
                    // request and to the confirm form.
                    string transactionId = Guid.NewGuid().ToString();

                    // A challenge is requested for every validation type except "PASS". MATRIX
                    // keeps the first challenge question, and other types are marked "TOKEN".
                    if (!resultType.Equals("PASS"))
                    {
                        GetTokenProfile(_tokenid.ToString());
                        IList<ValidationChallenge> vc;
                        if (_tokenProfle != null)
                        {
                            vc = _presenter.InitValidation(_tokenid.ToString(), _tokenProfle.defaultChannel.channel, transactionId, string.Empty);
                            if (vc == null)
                            {
                                XtraMessageBox.Show(
                                    Messages.GetMessage("CantCreateToken"),
                                    Messages.GetMessage("ERROR"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            if (resultType.Equals("MATRIX"))
                            {
                                _matrixNumber = vc[0].challengeQuestion;
                            }
                            else
                            {
                                _matrixNumber = "TOKEN";
                            }
                        }
                    }

                    //Update Due Date
                    string dueDate0 = Convert.ToDateTime(_dataTable.Rows[0]["DUEDATE"]).ToString("dd/MM/yyyy");
                    string dueDate1 = Convert.ToDateTime(_dataTable.Rows[1]["DUEDATE"]).ToString("dd/MM/yyyy");
                    string dueDate2 = Convert.ToDateTime(_dataTable.Rows[2]["DUEDATE"]).ToString("dd/MM/yyyy");
                    string dueDate3 = System.DateTime.Now.ToString("dd/MM/yyyy");
                    string tradingDate3 = System.DateTime.Now.ToString("dd/MM/yyyy");
                    string remainAmt = "0";
                    if (_dataTable.Rows.Count > 3)
                    {
                        dueDate3 = Convert.ToDateTime(_dataTable.Rows[3]["DUEDATE"]).ToString("dd/MM/yyyy");
                        tradingDate3 = Convert.ToDateTime(_dataTable.Rows[3]["TXDATE"]).ToString("dd/MM/yyyy");
                        remainAmt = _dataTable.Rows[3]["MAXAVLAMT"].ToString();
                    }

                    AdvanceConfirmForm advanceConfirmForm = new AdvanceConfirmForm
                    {
                        tradingDateT1Submit = txdate1,
                        totalAmountT1Submit = TXREQUESTADV1.Text,
                        feeAmountT1Submit = lcFAMT1.Text,
                        numberDateT1Pop = _dataTable.Rows[0]["DAYS"].ToString(),
                        remainAmountT1Submit = lcMAXAAMT1.Text,
                        amountT1Submit = TXRECEIVING1.Text,

                        tradingDateT2Submit = txdate2,
                        totalAmountT2Submit = TXREQUESTADV2.Text,
                        feeAmountT2Submit = lcFAMT2.Text,
                        numberDateT2Pop = _dataTable.Rows[1]["DAYS"].ToString(),
                        remainAmountT2Submit = lcMAXAAMT2.Text,
                        amountT2Submit = TXRECEIVING2.Text,

                        tradingDateT3Submit = txdate3,
                        totalAmountT3Submit = TXREQUESTADV3.Text,
                        feeAmountT3Submit = lcFAMT3.Text,
                        numberDateT3Pop = _dataTable.Rows[2]["DAYS"].ToString(),
                        remainAmountT3Submit = lcMAXAAMT3.Text,
                        amountT3Submit = TXRECEIVING3.Text,

                        dueDate1 = dueDate1,
                        dueDate2 = dueDate2,
                        dueDate3 = dueDate3,
                        dueDate0 = dueDate0,
                        tradingDate3 = tradingDate3,
                        remainAmount3 = remainAmt,
                        SumRealReceiving = TXTOTALRECEIVING.Text,

                        Aamt1 = aAmt1,
                        Aamt2 = aAmt2,
                        Aamt3 = aAmt3,

                        Amt1 = amAmt1,
                        Amt2 = amAmt2,
                        Amt3 = amAmt3,

                        Txdate1 = txdate1,
                        Txdate2 = txdate2,
                        Txdate3 = txdate3,

                        ClearDate1 = claerDate1,
                        ClearDate2 = claerDate2,
                        ClearDate3 = claerDate3,

                        Advance1 = this.TXREQUESTADV1.Text,
                        Advance2 = this.TXREQUESTADV2.Text,
                        Advance3 = this.TXREQUESTADV3.Text,

                        Fee = lcTOTALFAMT3.Text,

                        SumAdvance = sumAmount,

                        Validationtype = resultType,
                        TokenId = _tokenid.ToString(),
                        TokenProfile = _tokenProfle,
                        TransactionId = transactionId,

                        Pesenter = _presenter,
                        SubAccount = this.lueSubAccount.EditValue.ToString(),

                        DataTable = _dataTable,
                        Matrix = _matrixNumber,

                        WithrawType = _corebank,

                        fee1 = lcFAMT1.Text,
                        fee2 = lcFAMT2.Text,
                        fee3 = lcFAMT3.Text,

                        day1 = lcDay1.Text,
                        day2 = lcDay2.Text,
                        day3 = lcDay3.Text,

                        AuthType = authType
                    };
                    DialogResult rs = advanceConfirmForm.ShowDialog();
                    if (rs == DialogResult.Cancel)
                        advanceConfirmForm.Close();
                    // The data is reloaded whatever the dialog result, so amounts reflect the
                    // server. This also resets the requests to the new maxima.
                    GetCashInAdvanceInfo();
                }
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        private void GetValidationType(string module, string custid)
        {
            try
            {
                // On failure the error is logged and _validationType keeps its earlier value.
                _validationType = _presenter.PermissionType(module, custid);
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        private void GetTokenProfile(string tokenId)
        {
            try
            {
                // On failure the error is logged and _tokenProfle keeps its earlier value.
                _tokenProfle = _presenter.GetTokenProfile(tokenId);
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        private void sbShowHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is cleared before the sub-account check, so old history disappears even
                // when no search runs.
                this.gcAdvancedHistory.DataSource = null;
                if (lueSubAccount.EditValue == null) return;
                OnSearch();
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }
    }
}
