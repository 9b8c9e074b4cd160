using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Library.Helpers;
using Microsoft.Practices.CompositeUI.SmartParts;
using ExtraComponents.Token;
using System.Threading;

namespace ObdaRex.Account
{
    [SmartPart]
    public partial class Advanced : GridExportControl, IAdvanced, ISmartPartInfoProvider
    {
        /// <summary>
        /// Named data slots hold values per thread, so these initializers only see values stored on
        /// the thread that builds this control. They run before the constructor. A slot with no
        /// value makes ToString throw during construction, while DRATE converts a missing value to
        /// 0, and every fee rate below then divides by it.
        /// </summary>
        private readonly object _tokenid = Thread.GetData(Thread.GetNamedDataSlot("TOKENID"));
        // Lay trường Payment cycle
        private string v_paymentcycle = (Thread.GetData(Thread.GetNamedDataSlot("mv_PaymentCycle"))).ToString();
        // Lay trường RCV Cash time
        private string v_rcvcashtime = (Thread.GetData(Thread.GetNamedDataSlot("mv_RCVCASHTIME"))).ToString();
        // Lay trường RCV SEC time
        private string v_rcvsectime = (Thread.GetData(Thread.GetNamedDataSlot("mv_RCVSECTIME"))).ToString();
        // Lay trường CURRDATE
        private string v_currdate = (Thread.GetData(Thread.GetNamedDataSlot("CURRDATE"))).ToString();
        // Lay trường DRATE
        private double DRATE = Convert.ToDouble(Thread.GetData(Thread.GetNamedDataSlot("mv_DRateAdvance")));

        
        #region Public Methods

        public Advanced()
        {
            InitializeComponent();
        }

        #endregion Public Methods

        /// <summary>
        /// Rows 0, 1 and 2 are the T1, T2 and T3 settlement dates, read by index with no count
        /// check. Row 0 also supplies the minimum and maximum fee used for all three dates.
        /// </summary>
        private DataTable _dataTable;
        private double _minfee, _maxfee, _maxamount, _minamount;
        private string _fromDate = string.Empty;
        private string _toDate = string.Empty;
        private string _custodyCode = string.Empty;
        private string _subAccount = string.Empty;
        private TokenProfile _tokenProfle;
        private DataTable _validationType;
        private string _matrixNumber;
        private static string _corebank;
        private static bool boolProcess;
        private AdvancedPresenter _presenter;

        private IContainer components;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private SimpleButton sbConfirm;
        private SimpleButton sbCancel;
        private LabelControl labelControl25;
        private LookUpEdit lueSubAccount;
        private LabelControl lbcCustodyCode;
        private TextEdit teCustodyCode;
        private LabelControl lcAutoAdvance;
        private XtraScrollableControl xtraScrollableControl1;
        private TableLayoutPanel tableLayoutPanel2;
        private PanelControl pnlMain;
        private GroupControl grpHistory;
        private GridControl gcAdvancedHistory;
        private GridView gvAdvancedHistory;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private SimpleButton sbShowHistory;
        private DateEdit deToDate;
        private DateEdit deFromDate;
        private LookUpEdit lueChanel;
        private LookUpEdit lueStatus;
        private LabelControl labelControl1;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private TableLayoutPanel tlpMain;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LabelControl lcSumMAXAAMT;
        private LabelControl lcSumAAMT;
        private LabelControl lcSumAMT;
        private LabelControl labelControl47;
        private LabelControl lcMAXAAMT3;
        private LabelControl lcFAMT3;
        private LabelControl lcAAMT3;
        private LabelControl lcAMT3;
        private LabelControl lcTXDATE3;
        private LabelControl lcMAXAAMT2;
        private LabelControl lcFAMT2;
        private LabelControl lcAAMT2;
        private LabelControl lcAMT2;
        private LabelControl lcTXDATE2;
        private LabelControl lcMAXAAMT1;
        private LabelControl lcFAMT1;
        private LabelControl lcAAMT1;
        private LabelControl lcAMT1;
        private LabelControl lcTXDATE1;
        private LabelControl labelControl6;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl8;
        private LabelControl lcDay1;
        private LabelControl lcDay2;
        private LabelControl lcDay3;
        private TableLayoutPanel tlpHistory;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
        private LabelControl labelControl5;
        private LabelControl labelControl7;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl lcTOTALFAMT3;
        private TextBox TXREQUESTADV1;
        private TextBox TXRECEIVING1;
        private TextBox TXREQUESTADV2;
        private TextBox TXRECEIVING2;
        private TextBox TXREQUESTADV3;
        private TextBox TXRECEIVING3;
        private TextBox TXTOTALRECEIVING;
        private TextBox teTotalAdvance;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl12;
        private LabelControl labelControl19;
        private SmartPartInfoProvider infoProvider;

        // Calculation advance amount T1

        private void autoFillT1()
        {
            // Works backward from the net amount typed into TXRECEIVING1. It finds the gross
            // request whose fee leaves exactly that net amount, then caps the request at
            // lcMAXAAMT1 and refreshes the three totals.
            try
            {
                double minamt = Convert.ToDouble(_dataTable.Rows[0]["ADVMINAMT"]);
                double amt = Convert.ToDouble(TXRECEIVING1.Text);
                // This is the fee as a percentage for the whole period: a yearly-style rate
                // divided by DRATE, times the day count. Example: FEERATE 14, DRATE 360, DAYS 3
                // gives 14 / 360 * 3 = 0.1167 percent.
                double feerate = Convert.ToDouble(_dataTable.Rows[0]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[0]["DAYS"]);
                // Gross-up so that request minus fee equals amt. Example: amt 1,000,000 at 0.1167
                // percent gives 1166.7 / 0.998833 = 1,168, so the request is 1,001,168, and 0.1167
                // percent of that is again 1,168. This only holds while feerate stays below 100.
                double fee = Math.Round((amt * feerate / 100) / (1 - feerate / 100));
                double minfee = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                // A stored maximum of 0 means no ceiling. It is replaced by a value larger than
                // any fee this screen produces.
                double maxfee = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
                double day = Convert.ToDouble(_dataTable.Rows[0]["DAYS_DISPLAY"]);
                // When DAYS_DISPLAY is 0 or less, this date carries no fee at all and both bounds
                // are skipped.
                if (day > 0)
                {
                    // The minimum fee is charged only on a positive amount, so a zero amount keeps
                    // a zero fee. A negative fee skips the minimum and can only be tested against
                    // the maximum.
                    if (fee < minfee && fee >= 0)
                    {
                        if (amt > 0)
                        {
                            fee = minfee;
                        }
                    }
                    else if (fee > maxfee)
                    {
                        fee = maxfee;
                    }
                }
                else
                {
                    fee = 0;
                }
                double requestadv = amt + fee;
                double maxadv = Convert.ToDouble(lcMAXAAMT1.Text);
                lcFAMT1.Text = fee.ToString("#,0");
                TXREQUESTADV1.Text = requestadv.ToString("#,0");
                // Rewrites the typed text in "#,0" form, so the read-back below parses the same
                // digits.
                TXRECEIVING1.Text = amt.ToString("#,0");
                // Kiểm tra lại nếu số tiền tạm ứng cho phép nhỏ hơn số tiền tạm ứng
                if (requestadv > maxadv)
                {
                    // Thông báo Cảnh báo
                    XtraMessageBox.Show(string.Format(Messages.GetMessage("AdvancedError"), maxadv.ToString("#,0")), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Tiền tạm ứng = Số tiền được tạm ứng
                    requestadv = maxadv;
                    // Tính lại phí
                    fee = Math.Round(requestadv * feerate / 100);
                    // From here the fee is taken forward from the capped request, not grossed up
                    // from the net. The net amount is whatever remains.
                    if (day > 0)
                    {
                        if (fee >= 0 && fee < minfee)
                        {
                            if (requestadv > 0)
                            {
                                fee = minfee;
                            }
                        }
                        else if (fee > maxfee)
                        {
                            fee = maxfee;
                        }
                    }
                    else
                    {
                        fee = 0;
                    }
                    // Over the cap, the net falls below what was typed. Example: cap 500,000 at
                    // 0.1167 percent gives fee 583 and net 499,417.
                    amt = requestadv - fee;

                    lcFAMT1.Text = fee.ToString("#,0");
                    TXREQUESTADV1.Text = requestadv.ToString("#,0");
                    TXRECEIVING1.Text = amt.ToString("#,0");
                }

                // Totals are read back from the displayed texts, so they add the rounded,
                // formatted figures. The T2 and T3 texts must already parse as numbers. Otherwise
                // control jumps to the catch after this row has been updated but before the totals
                // are.
                fee = Convert.ToDouble(lcFAMT1.Text);
                double fee2 = Convert.ToDouble(lcFAMT2.Text);
                double fee3 = Convert.ToDouble(lcFAMT3.Text);
                requestadv = Convert.ToDouble(TXREQUESTADV1.Text);
                double requestadv2 = Convert.ToDouble(TXREQUESTADV2.Text);
                double requestadv3 = Convert.ToDouble(TXREQUESTADV3.Text);

                double totalfee = fee + fee2 + fee3;
                double totaladv = requestadv + requestadv2 + requestadv3;

                lcTOTALFAMT3.Text = totalfee.ToString("#,0");
                teTotalAdvance.Text = totaladv.ToString("#,0");
                // The total net is always total request minus total fee, with no floor at zero
                // here.
                TXTOTALRECEIVING.Text = (totaladv - totalfee).ToString("#,0");
            }
            catch (Exception ex)
            {
                // Any parse failure or missing row ends here. It is logged only, and controls
                // written before the failure keep their new text.
                EntLibHelper.Error(ex);
            }
        }

        private void calculateCashInAdvanceAmountT1()
        {
            // This is the forward direction. The request typed into TXREQUESTADV1 is fixed and the
            // fee is taken from it, then the row is capped and the totals refreshed.
            try
            {
                double requestadv = Convert.ToDouble(TXREQUESTADV1.Text);
                double fee2 = Convert.ToDouble(lcFAMT2.Text);
                double fee3 = Convert.ToDouble(lcFAMT3.Text);
                double requestadv2 = Convert.ToDouble(TXREQUESTADV2.Text);
                double requestadv3 = Convert.ToDouble(TXREQUESTADV3.Text);
                // A request of 0 or less clears this row. The totals are then rebuilt from rows T2
                // and T3 alone.
                if (requestadv > 0)
                {
                    double feerate = Convert.ToDouble(_dataTable.Rows[0]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[0]["DAYS"]);
                    // This rounds up, whereas the autoFill methods round to nearest. Example:
                    // 1,000,000 at 0.1167 percent gives 1,166.7, rounded up to 1,167, leaving a
                    // net of 998,833.
                    double fee = Math.Ceiling(requestadv * feerate / 100);
                    double minfee = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                    double maxfee = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
                    double day = Convert.ToDouble(_dataTable.Rows[0]["DAYS_DISPLAY"]);
                    if (day > 0)
                    {
                        if (fee < minfee && fee >= 0)
                        {
                            if (requestadv > 0)
                            {
                                fee = minfee;
                            }
                        }
                        else if (fee > maxfee)
                        {
                            fee = maxfee;
                        }
                    }
                    else
                    {
                        fee = 0;
                    }
                    double amt = requestadv - fee;
                    double maxadv = Convert.ToDouble(lcMAXAAMT1.Text);
                    lcFAMT1.Text = fee.ToString("#,0");
                    TXREQUESTADV1.Text = requestadv.ToString("#,0");
                    // The net is shown as 0 when the minimum fee is larger than the request.
                    // Example: a request of 10,000 with a minimum fee of 20,000 would otherwise
                    // give -10,000.
                    if (amt > 0)
                    {
                        TXRECEIVING1.Text = amt.ToString("#,0");
                    }
                    else
                    {
                        TXRECEIVING1.Text = "0";
                    }

                    if (requestadv > maxadv)
                    {
                        // The warning appears only for a positive cap. A cap of 0 or less still
                        // forces the request down to the cap, but silently.
                        if (maxadv > 0)
                        {
                            XtraMessageBox.Show(string.Format(Messages.GetMessage("AdvancedError"), maxadv.ToString("#,0")), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        requestadv = maxadv;
                        fee = Math.Ceiling(requestadv * feerate / 100);
                        if (day > 0)
                        {
                            if (fee >= 0 && fee < minfee)
                            {
                                if (requestadv > 0)
                                {
                                    fee = minfee;
                                }
                            }
                            else if (fee > maxfee)
                            {
                                fee = maxfee;
                            }
                        }
                        else
                        {
                            fee = 0;
                        }
                        amt = requestadv - fee;
                        lcFAMT1.Text = fee.ToString("#,0");
                        TXREQUESTADV1.Text = requestadv.ToString("#,0");
                        TXRECEIVING1.Text = amt.ToString("#,0");
                    }

                    // Tinh lai phi
                    fee = Convert.ToDouble(lcFAMT1.Text);
                    // The read-back keeps this row's request and fee equal to the figures actually
                    // displayed.
                    requestadv = Convert.ToDouble(TXREQUESTADV1.Text);
                    // Tong phi
                    double totalfee = fee + fee2 + fee3;
                    double totaladv = requestadv + requestadv2 + requestadv3;
                    lcTOTALFAMT3.Text = totalfee.ToString("#,0");
                    // The total net is floored at 0, unlike the autoFill methods, which show a
                    // negative difference as it is.
                    if (totaladv - totalfee > 0)
                    {
                        TXTOTALRECEIVING.Text = (totaladv - totalfee).ToString("#,0");
                    }
                    else
                    {
                        TXTOTALRECEIVING.Text = "0";
                    }
                    teTotalAdvance.Text = totaladv.ToString("#,0");
                }
                else
                {
                    lcFAMT1.Text = "0";
                    TXREQUESTADV1.Text = "0";
                    TXRECEIVING1.Text = "0";
                    // The other rows are taken as they currently stand. They are not recalculated
                    // here.
                    lcTOTALFAMT3.Text = (fee2 + fee3).ToString("#,0");
                    teTotalAdvance.Text = (requestadv2 + requestadv3).ToString("#,0");
                    TXTOTALRECEIVING.Text = (requestadv2 + requestadv3 - (fee2 + fee3)).ToString("#,0");
                }
            }
            catch (Exception ex)
            {
                // Failures are logged only. Controls already written keep their new values.
                EntLibHelper.Error(ex);
            }
        }

        // Calculation advance amond T2

        private void autoFillT2()
        {
            try
            {
                // The same gross-up as autoFillT1, but for T2. It uses row 1's rate and days,
                // while the minimum and maximum fee still come from row 0.
                double amt2 = Convert.ToDouble(TXRECEIVING2.Text);
                // Row 1 must exist, or the index throws into the catch before any control changes.
                double feerate2 = Convert.ToDouble(_dataTable.Rows[1]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[1]["DAYS"]);
                double fee2 = Math.Round((amt2 * feerate2 / 100) / (1 - feerate2 / 100));
                double minfee = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                double maxfee = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
                // There is no DAYS_DISPLAY check for T2, so the fee bounds always apply, even when
                // row 1 has no days.
                if (fee2 < minfee && fee2 >= 0)
                {
                    if (amt2 > 0)
                    {
                        fee2 = minfee;
                    }
                }
                else if (fee2 > maxfee)
                {
                    fee2 = maxfee;
                }
                double requestadv2 = amt2 + fee2;
                double maxadv2 = Convert.ToDouble(lcMAXAAMT2.Text);
                lcFAMT2.Text = fee2.ToString("#,0");
                TXREQUESTADV2.Text = requestadv2.ToString("#,0");
                TXRECEIVING2.Text = amt2.ToString("#,0");
                // Kiểm tra lại
                // Nếu số tiền ứng trước lớn hơn giá trị cho phép ứng trước điều chỉnh thì thực hiện điều chỉnh
                if (requestadv2 > maxadv2)
                {
                    // This warning is shown whenever the request exceeds the cap, including when
                    // the cap is 0.
                    XtraMessageBox.Show(string.Format(Messages.GetMessage("AdvancedError"), maxadv2.ToString("#,0")), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Tiền tạm ứng = Số tiền được tạm ứng
                    requestadv2 = maxadv2;
                    // Tính lại phí
                    fee2 = Math.Round(requestadv2 * feerate2 / 100);
                    if (fee2 >= 0 && fee2 < minfee)
                    {
                        if (requestadv2 > 0)
                        {
                            fee2 = minfee;
                        }
                    }
                    else if (fee2 > maxfee)
                    {
                        fee2 = maxfee;
                    }
                    // Over the cap, the net is what the capped request leaves after a forward,
                    // round-to-nearest fee.
                    amt2 = requestadv2 - fee2;
                    lcFAMT2.Text = fee2.ToString("#,0");
                    TXREQUESTADV2.Text = requestadv2.ToString("#,0");
                    TXRECEIVING2.Text = amt2.ToString("#,0");
                }

                // The totals use the displayed texts of all three rows. T1 and T3 must already
                // hold numbers.
                fee2 = Convert.ToDouble(lcFAMT2.Text);
                double fee = Convert.ToDouble(lcFAMT1.Text);
                double fee3 = Convert.ToDouble(lcFAMT3.Text);
                requestadv2 = Convert.ToDouble(TXREQUESTADV2.Text);
                double requestadv = Convert.ToDouble(TXREQUESTADV1.Text);
                double requestadv3 = Convert.ToDouble(TXREQUESTADV3.Text);

                double totalfee = fee + fee2 + fee3;
                double totaladv = requestadv + requestadv2 + requestadv3;

                lcTOTALFAMT3.Text = totalfee.ToString("#,0");
                teTotalAdvance.Text = totaladv.ToString("#,0");
                TXTOTALRECEIVING.Text = (totaladv - totalfee).ToString("#,0");
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        private void calculateCashInAdvanceAmountT2()
        {
            try
            {
                // This is the forward direction for T2: the typed request is fixed, the fee is
                // rounded up and taken from it, and then the cap applies.
                double requestadv2 = Convert.ToDouble(TXREQUESTADV2.Text);
                double fee = Convert.ToDouble(lcFAMT1.Text);
                double fee3 = Convert.ToDouble(lcFAMT3.Text);
                double requestadv = Convert.ToDouble(TXREQUESTADV1.Text);
                double requestadv3 = Convert.ToDouble(TXREQUESTADV3.Text);
                // A request of 0 or less clears T2. The totals are then rebuilt from T1 and T3
                // only.
                if (requestadv2 > 0)
                {
                    // Row 1 provides the rate and days for T2. There is no DAYS_DISPLAY check, so
                    // the minimum fee can apply even when row 1 has zero days.
                    double feerate2 = Convert.ToDouble(_dataTable.Rows[1]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[1]["DAYS"]);
                    double fee2 = Math.Ceiling(requestadv2 * feerate2 / 100);
                    double minfee = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                    double maxfee = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
                    if (fee2 < minfee && fee2 >= 0)
                    {
                        if (requestadv2 > 0)
                        {
                            fee2 = minfee;
                        }
                    }
                    else if (fee2 > maxfee)
                    {
                        fee2 = maxfee;
                    }
                    double amt2 = requestadv2 - fee2;
                    double maxadv2 = Convert.ToDouble(lcMAXAAMT2.Text);
                    lcFAMT2.Text = fee2.ToString("#,0");
                    TXREQUESTADV2.Text = requestadv2.ToString("#,0");
                    // The net is floored at 0 when the minimum fee exceeds the request.
                    if (amt2 > 0)
                    {
                        TXRECEIVING2.Text = amt2.ToString("#,0");
                    }
                    else
                    {
                        TXRECEIVING2.Text = "0";
                    }

                    if (requestadv2 > maxadv2)
                    {
                        // The warning needs a positive cap. A cap of 0 or less silently resets the
                        // request to the cap.
                        if (maxadv2 > 0)
                        {
                            XtraMessageBox.Show(string.Format(Messages.GetMessage("AdvancedError"), maxadv2.ToString("#,0")), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        requestadv2 = maxadv2;
                        fee2 = Math.Ceiling(requestadv2 * feerate2 / 100);
                        if (fee2 >= 0 && fee2 < minfee)
                        {
                            if (requestadv2 > 0)
                            {
                                fee2 = minfee;
                            }
                        }
                        else if (fee2 > maxfee)
                        {
                            fee2 = maxfee;
                        }
                        amt2 = requestadv2 - fee2;
                        lcFAMT2.Text = fee2.ToString("#,0");
                        TXREQUESTADV2.Text = requestadv2.ToString("#,0");
                        TXRECEIVING2.Text = amt2.ToString("#,0");
                    }

                    // Tinh lai phi
                    fee2 = Convert.ToDouble(lcFAMT2.Text);
                    requestadv2 = Convert.ToDouble(TXREQUESTADV2.Text);
                    // Tong phi
                    double totalfee = fee + fee2 + fee3;
                    double totaladv = requestadv + requestadv2 + requestadv3;
                    lcTOTALFAMT3.Text = totalfee.ToString("#,0");
                    // The total net is floored at 0.
                    if (totaladv - totalfee > 0)
                    {
                        TXTOTALRECEIVING.Text = (totaladv - totalfee).ToString("#,0");
                    }
                    else
                    {
                        TXTOTALRECEIVING.Text = "0";
                    }
                    teTotalAdvance.Text = totaladv.ToString("#,0");
                }
                else
                {
                    lcFAMT2.Text = "0";
                    TXREQUESTADV2.Text = "0";
                    TXRECEIVING2.Text = "0";
                    lcTOTALFAMT3.Text = (fee + fee3).ToString("#,0");
                    teTotalAdvance.Text = (requestadv + requestadv3).ToString("#,0");
                    TXTOTALRECEIVING.Text = (requestadv + requestadv3 - (fee + fee3)).ToString("#,0");
                }
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        // Calculation advance amount T3
       
        private void autoFillT3()
        {
            try
            {
                // The same gross-up as autoFillT1, but for T3. It uses row 2's rate and days, with
                // the minimum and maximum fee from row 0. Row 2 must exist, or the index throws
                // into the catch.
                double amt3 = Convert.ToDouble(TXRECEIVING3.Text);
                double feerate3 = Convert.ToDouble(_dataTable.Rows[2]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[2]["DAYS"]);
                double fee3 = Math.Round((amt3 * feerate3 / 100) / (1 - feerate3 / 100));
                double minfee = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                double maxfee = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
                // There is no DAYS_DISPLAY check for T3, so the fee bounds always apply.
                if (fee3 < minfee && fee3 >= 0)
                {
                    if (amt3 > 0)
                    {
                        fee3 = minfee;
                    }
                }
                else if (fee3 > maxfee)
                {
                    fee3 = maxfee;
                }
                double requestadv3 = amt3 + fee3;
                double maxadv3 = Convert.ToDouble(lcMAXAAMT3.Text);
                lcFAMT3.Text = fee3.ToString("#,0");
                TXREQUESTADV3.Text = requestadv3.ToString("#,0");
                TXRECEIVING3.Text = amt3.ToString("#,0");
                // Kiểm tra lại
                // Nếu số tiền ứng trước lớn hơn giá trị cho phép ứng trước điều chỉnh thì thực hiện điều chỉnh
                if (requestadv3 > maxadv3)
                {
                    // This warning is shown even when the cap is 0.
                    XtraMessageBox.Show(string.Format(Messages.GetMessage("AdvancedError"), maxadv3.ToString("#,0")), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Tiền tạm ứng = Số tiền được tạm ứng
                    requestadv3 = maxadv3;
                    // Tính lại phí
                    fee3 = Math.Round(requestadv3 * feerate3 / 100);
                    if (fee3 >= 0 && fee3 < minfee)
                    {
                        if (requestadv3 > 0)
                        {
                            fee3 = minfee;
                        }
                    }
                    else if (fee3 > maxfee)
                    {
                        fee3 = maxfee;
                    }
                    amt3 = requestadv3 - fee3;
                    lcFAMT3.Text = fee3.ToString("#,0");
                    TXREQUESTADV3.Text = requestadv3.ToString("#,0");
                    TXRECEIVING3.Text = amt3.ToString("#,0");
                }

                // The totals rely on the T1 and T2 texts already holding parseable numbers.
                fee3 = Convert.ToDouble(lcFAMT3.Text);
                double fee = Convert.ToDouble(lcFAMT1.Text);
                double fee2 = Convert.ToDouble(lcFAMT2.Text);
                requestadv3 = Convert.ToDouble(TXREQUESTADV3.Text);
                double requestadv = Convert.ToDouble(TXREQUESTADV1.Text);
                double requestadv2 = Convert.ToDouble(TXREQUESTADV2.Text);

                double totalfee = fee + fee2 + fee3;
                double totaladv = requestadv + requestadv2 + requestadv3;

                lcTOTALFAMT3.Text = totalfee.ToString("#,0");
                teTotalAdvance.Text = totaladv.ToString("#,0");
                TXTOTALRECEIVING.Text = (totaladv - totalfee).ToString("#,0");
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        private void calculateCashInAdvanceAmountT3()
        {
            try
            {
                // This is the forward direction for T3: the typed request is fixed, the fee is
                // rounded up and taken from it, and then the cap applies.
                double requestadv3 = Convert.ToDouble(TXREQUESTADV3.Text);
                double fee = Convert.ToDouble(lcFAMT1.Text);
                double fee2 = Convert.ToDouble(lcFAMT2.Text);
                double requestadv = Convert.ToDouble(TXREQUESTADV1.Text);
                double requestadv2 = Convert.ToDouble(TXREQUESTADV2.Text);

                // A request of 0 or less clears T3. The totals are then rebuilt from T1 and T2
                // only.
                if (requestadv3 > 0)
                {
                    // Row 2 provides the rate and days for T3. There is no DAYS_DISPLAY check, so
                    // the minimum fee can apply even when row 2 has zero days.
                    double feerate3 = Convert.ToDouble(_dataTable.Rows[2]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[2]["DAYS"]);
                    double fee3 = Math.Ceiling(requestadv3 * feerate3 / 100);
                    double minfee = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                    double maxfee = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
                    if (fee3 < minfee && fee3 >= 0)
                    {
                        if (requestadv3 > 0)
                        {
                            fee3 = minfee;
                        }
                    }
                    else if (fee3 > maxfee)
                    {
                        fee3 = maxfee;
                    }
                    double amt3 = requestadv3 - fee3;
                    double maxadv3 = Convert.ToDouble(lcMAXAAMT3.Text);
                    lcFAMT3.Text = fee3.ToString("#,0");
                    TXREQUESTADV3.Text = requestadv3.ToString("#,0");
                    // The net is floored at 0 when the minimum fee exceeds the request.
                    if (amt3 > 0)
                    {
                        TXRECEIVING3.Text = amt3.ToString("#,0");
                    }
                    else
                    {
                        TXRECEIVING3.Text = "0";
                    }

                    if (requestadv3 > maxadv3)
                    {
                        // The warning needs a positive cap. A cap of 0 or less silently resets the
                        // request to the cap.
                        if (maxadv3 > 0)
                        {
                            XtraMessageBox.Show(string.Format(Messages.GetMessage("AdvancedError"), maxadv3.ToString("#,0")), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        requestadv3 = maxadv3;
                        fee3 = Math.Ceiling(requestadv3 * feerate3 / 100);
                        if (fee3 >= 0 && fee3 < minfee)
                        {
                            if (requestadv3 > 0)
                            {
                                fee3 = minfee;
                            }
                        }
                        else if (fee3 > maxfee)
                        {
                            fee3 = maxfee;
                        }
                        amt3 = requestadv3 - fee3;
                        lcFAMT3.Text = fee3.ToString("#,0");
                        TXREQUESTADV3.Text = requestadv3.ToString("#,0");
                        TXRECEIVING3.Text = amt3.ToString("#,0");
                    }

                    // Tinh lai phi
                    fee3 = Convert.ToDouble(lcFAMT3.Text);
                    requestadv3 = Convert.ToDouble(TXREQUESTADV3.Text);
                    // Tong phi
                    double totalfee = fee + fee2 + fee3;
                    double totaladv = requestadv + requestadv2 + requestadv3;
                    lcTOTALFAMT3.Text = totalfee.ToString("#,0");
                    // The total net is floored at 0.
                    if (totaladv - totalfee > 0)
                    {
                        TXTOTALRECEIVING.Text = (totaladv - totalfee).ToString("#,0");
                    }
                    else
                    {
                        TXTOTALRECEIVING.Text = "0";
                    }
                    teTotalAdvance.Text = totaladv.ToString("#,0");
                }
                else
                {
                    lcFAMT3.Text = "0";
                    TXREQUESTADV3.Text = "0";
                    TXRECEIVING3.Text = "0";
                    lcTOTALFAMT3.Text = (fee + fee2).ToString("#,0");
                    teTotalAdvance.Text = (requestadv + requestadv2).ToString("#,0");
                    TXTOTALRECEIVING.Text = (requestadv + requestadv2 - (fee + fee2)).ToString("#,0");
                }
            }
            catch (Exception ex)
            {
                // Failures are logged only. Controls already written keep their new values.
                EntLibHelper.Error(ex);
            }
        }
    }
}
