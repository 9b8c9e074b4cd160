/*
 * Runs a cash-advance entry screen. For the selected sub-account it loads three advance rows and
 * their fee rules from the presenter, then lets the user type a gross advance or a net amount,
 * either per row or as a total. Fees, caps and totals are recomputed on each text change, and a
 * set of static flags stops one handler's writes to the other boxes from starting their handlers
 * in turn. On confirm the code runs permission, amount and trading-time checks, asks the presenter
 * for an allocation and an optional token challenge, opens a modal confirm form and then reloads.
 * A background search fills an advance-history grid, which can be exported to XLS or PDF.
 */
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
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Layout;
using ObdaRex.Account.Interface;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.Localization;
using ObdaRex.Infrastructure.Library;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.Infrastructure.Library.UserControls;
using ObdaRex.Account.Views.Advanced;
using System.Collections.Generic;
using System.Timers;
using System.Linq;
using Microsoft.Practices.CompositeUI.UIElements;
using DevExpress.Data;
using DevExpress.Utils.Design;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Design;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;
using ObdaRex.Account;
using System.Data.SqlClient;

namespace ObdaRex.Account
{
    [SmartPart]
    public partial class Advanced : GridExportControl, IAdvanced, ISmartPartInfoProvider
    {
        /// <summary>
        /// Token identifier read once, at construction, from the named data slot of the thread that
        /// builds the control. sbConfirm_Click calls ToString on it for token validation and passes
        /// it to the confirm form. The slot must therefore hold a value on that thread, or those
        /// calls throw; the exception is caught and logged there.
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

        /// <summary>
        /// Builds only the designer controls. Data loading waits for OnLoad, because the presenter
        /// arrives through the Presenter setter rather than through this constructor.
        /// </summary>
        public Advanced()
        {
            InitializeComponent();
        }

        #endregion Public Methods

        /// <summary>
        /// Rows returned by the presenter's GetCashInAdvanceInfo. Indexes 0, 1 and 2 back the three
        /// on-screen rows, and sbConfirm_Click also reads an optional row 3. FEERATE, DAYS and
        /// ADVMINAMT are read per row. MINFEEAMT, MAXFEEAMT and DAYS_DISPLAY are taken from row 0
        /// for all rows.
        /// </summary>
        private DataTable _dataTable;
        private double _minfee, _maxfee, _maxamount, _minamount;
        /// <summary>
        /// The four search parameters are copied from the controls by ValidateSearchConditions. The
        /// history worker then reads these plain strings on its own thread instead of touching the
        /// controls.
        /// </summary>
        private string _fromDate = string.Empty;
        private string _toDate = string.Empty;
        private string _custodyCode = string.Empty;
        private string _subAccount = string.Empty;
        /// <summary>
        /// Filled by GetTokenProfile during confirm. When it is null, no challenge is started and
        /// the confirm form receives null as its token profile.
        /// </summary>
        private TokenProfile _tokenProfle;
        /// <summary>
        /// Permission result from the presenter. Row 0's RESULT column selects the confirm flow:
        /// NONE stops with a message, PASS skips token setup, MATRIX stores the first challenge
        /// question, and any other value stores the literal TOKEN in _matrixNumber.
        /// </summary>
        private DataTable _validationType;
        private string _matrixNumber;
        /// <summary>
        /// Static, so every instance of this control shares the COREBANK value from whichever table
        /// was loaded last. It is passed to the confirm form as WithrawType.
        /// </summary>
        private static string _corebank;
        private static bool boolProcess;

        /// <summary>
        /// Designer container; Dispose releases it together with the presenter.
        /// </summary>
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
        /// <summary>
        /// The confirm button. GetCashInAdvanceInfo enables it only when at least one of the three
        /// row maximums is non-zero.
        /// </summary>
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
        /// <summary>
        /// Sum of the three row maximums. ValidAdvance uses it as the ceiling for the total gross
        /// advance.
        /// </summary>
        private LabelControl lcSumMAXAAMT;
        private LabelControl lcSumAAMT;
        private LabelControl lcSumAMT;
        private LabelControl labelControl47;
        /// <summary>
        /// Per-row labels: suffixes 1, 2 and 3 map to rows 0, 1 and 2 of _dataTable and to rows 2,
        /// 3 and 4 of tlpMain. MAXAAMT holds the row maximum, FAMT the fee, TXDATE the trading date
        /// and Day the displayed day count.
        /// </summary>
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
        /// <summary>
        /// Holds the fee total of all three rows. Every calculation method rewrites it after
        /// changing any row.
        /// </summary>
        private LabelControl lcTOTALFAMT3;
        /// <summary>
        /// Editable amount boxes. TXREQUESTADV holds a row's gross advance and TXRECEIVING its net
        /// amount, which is gross minus fee. Each box has TextChanged, KeyPress and KeyUp handlers
        /// at the end of this class.
        /// </summary>
        private TextBox TXREQUESTADV1;
        private TextBox TXRECEIVING1;
        private TextBox TXREQUESTADV2;
        private TextBox TXRECEIVING2;
        private TextBox TXREQUESTADV3;
        private TextBox TXRECEIVING3;
        /// <summary>
        /// Net and gross totals. Typing in either one spreads the amount across the rows through
        /// autoFillInRealReceiveAmount or autoFillInTotalAWAmount.
        /// </summary>
        private TextBox TXTOTALRECEIVING;
        private TextBox teTotalAdvance;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl12;
        private LabelControl labelControl19;
        private SmartPartInfoProvider infoProvider;

        // Calculation advance amount T1

        private void autoFillT1()
        {
            // Recomputes row 1 from the net amount typed in TXRECEIVING1. The fee is grossed up so
            // that it equals the rate applied to net plus fee, then clamped to the minimum and
            // maximum fee, and the gross is net plus fee. If the gross exceeds the row maximum, it
            // is pinned to that maximum and the net is derived again. TXRECEIVING1_TextChanged
            // calls this with the flags raised, so the writes here do not recurse.
            try
            {
                double minamt = Convert.ToDouble(_dataTable.Rows[0]["ADVMINAMT"]);
                double amt = Convert.ToDouble(TXRECEIVING1.Text);
                // Rate for the row in percent: the daily rate FEERATE / DRATE times DAYS. For
                // example, FEERATE 36, DRATE 360 and DAYS 2 give 0.2, which is 0.2 percent.
                double feerate = Convert.ToDouble(_dataTable.Rows[0]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[0]["DAYS"]);
                // Gross-up fee = net*r/(1-r), with r as a fraction, rounded to a whole unit. With
                // net 1,000,000 and rate 0.2: 2,000 / 0.998 = 2,004.008, which rounds to 2,004,
                // and 2,004 is 0.2% of the gross 1,002,004. A rate of exactly 100 divides by zero.
                double fee = Math.Round((amt * feerate / 100) / (1 - feerate / 100));
                double minfee = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                // A MAXFEEAMT of 0 is replaced by 1,000,000,000, so the maximum-fee clamp has no
                // effect for ordinary amounts. The same substitution appears in every calculation
                // method.
                double maxfee = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
                // Row 0's DAYS_DISPLAY gates any fee for row 1. At 0 or below, the fee is forced
                // to 0 whatever the rate and minimum.
                double day = Convert.ToDouble(_dataTable.Rows[0]["DAYS_DISPLAY"]);
                if (day > 0)
                {
                    // The minimum fee replaces only a non-negative fee, and only when the net is
                    // positive, so a row left at 0 keeps a fee of 0. Example: a computed 2,004
                    // with MINFEEAMT 10,000 becomes 10,000, and the gross becomes net plus 10,000.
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
                // The row maximum is parsed back from its label, which GetCashInAdvanceInfo wrote
                // with n0 group separators. Parsing therefore relies on the current culture
                // reading those separators.
                double maxadv = Convert.ToDouble(lcMAXAAMT1.Text);
                lcFAMT1.Text = fee.ToString("#,0");
                TXREQUESTADV1.Text = requestadv.ToString("#,0");
                // Rewriting the box the user is typing in adds thousands separators. The caller
                // then moves the caret back to the end.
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
                    // On the capped path the fee is taken directly on the capped gross, with no
                    // gross-up. Example: maximum 500,000 at rate 0.2 gives a fee of 1,000 and a
                    // net of 499,000. The DAYS_DISPLAY gate and the min/max clamp then apply as
                    // before.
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
                    // Net is gross minus fee. When a minimum fee exceeds the capped gross, this
                    // result is negative, and it is displayed as negative.
                    amt = requestadv - fee;

                    lcFAMT1.Text = fee.ToString("#,0");
                    TXREQUESTADV1.Text = requestadv.ToString("#,0");
                    TXRECEIVING1.Text = amt.ToString("#,0");
                }

                // Totals are rebuilt by parsing the displayed text of all three rows. Row 1's new
                // values must therefore already be written to its boxes at this point, and rows 2
                // and 3 add whatever they currently show.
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
                // Net total is gross total minus fee total. This method shows a negative result as
                // it is, whereas the gross-driven methods clamp the shown net to 0.
                TXTOTALRECEIVING.Text = (totaladv - totalfee).ToString("#,0");
            }
            catch (Exception ex)
            {
                // Any parse failure or row-index failure, such as an empty table or non-numeric
                // text, lands here. It is logged, and the boxes already rewritten keep their new
                // text.
                EntLibHelper.Error(ex);
            }
        }

        private void calculateCashInAdvanceAmountT1()
        {
            // Recomputes row 1 from the gross amount in TXREQUESTADV1, the inverse of autoFillT1.
            // The fee is the rate on the gross, rounded up and clamped, and the net is gross minus
            // fee. A gross above the row maximum is pinned to that maximum. A gross of 0 or less
            // clears the row and rebuilds the totals from rows 2 and 3 only.
            try
            {
                double requestadv = Convert.ToDouble(TXREQUESTADV1.Text);
                double fee2 = Convert.ToDouble(lcFAMT2.Text);
                double fee3 = Convert.ToDouble(lcFAMT3.Text);
                double requestadv2 = Convert.ToDouble(TXREQUESTADV2.Text);
                double requestadv3 = Convert.ToDouble(TXREQUESTADV3.Text);
                if (requestadv > 0)
                {
                    double feerate = Convert.ToDouble(_dataTable.Rows[0]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[0]["DAYS"]);
                    // Here the fee rounds up, whereas autoFillT1 rounds to nearest. Example: gross
                    // 1,000,000 at rate 0.2 gives exactly 2,000 and a net of 998,000. Gross
                    // 1,000,001 gives 2,000.002, which rounds up to 2,001.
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
                    // A fee larger than the gross, typically a minimum fee on a small amount,
                    // would give a negative net. The net box then shows 0, while the fee label
                    // still shows the full fee.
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
                        // A maximum of 0 means the row has nothing to advance. The gross is pinned
                        // to 0 without a message, and its fee stays 0 because the minimum fee
                        // needs a positive gross.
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
                    requestadv = Convert.ToDouble(TXREQUESTADV1.Text);
                    // Tong phi
                    double totalfee = fee + fee2 + fee3;
                    double totaladv = requestadv + requestadv2 + requestadv3;
                    lcTOTALFAMT3.Text = totalfee.ToString("#,0");
                    // The displayed net total is clamped at 0, while the gross total is shown
                    // unclamped. Example: gross 5,000 with a minimum fee of 10,000 shows a net of
                    // 0.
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
                    // Non-positive gross: row 1 is reset to 0, and the totals are rebuilt from the
                    // other two rows' values read at the top of the method.
                    lcFAMT1.Text = "0";
                    TXREQUESTADV1.Text = "0";
                    TXRECEIVING1.Text = "0";
                    lcTOTALFAMT3.Text = (fee2 + fee3).ToString("#,0");
                    teTotalAdvance.Text = (requestadv2 + requestadv3).ToString("#,0");
                    TXTOTALRECEIVING.Text = (requestadv2 + requestadv3 - (fee2 + fee3)).ToString("#,0");
                }
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        // Calculation advance amond T2

        private void autoFillT2()
        {
            // Net-to-gross recomputation for row 2, in the same steps as autoFillT1. FEERATE and
            // DAYS come from row 1, while the minimum and maximum fee come from row 0. This path
            // has no DAYS_DISPLAY gate, so any positive net pays at least the minimum fee.
            try
            {
                double amt2 = Convert.ToDouble(TXRECEIVING2.Text);
                double feerate2 = Convert.ToDouble(_dataTable.Rows[1]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[1]["DAYS"]);
                // Example: rate 0.4 and net 500,000 give 2,000 / 0.996 = 2,008.03, which rounds to
                // 2,008, for a gross of 502,008.
                double fee2 = Math.Round((amt2 * feerate2 / 100) / (1 - feerate2 / 100));
                double minfee = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                double maxfee = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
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
                    // Here the cap message appears even when the maximum is 0. The gross-driven
                    // calculateCashInAdvanceAmountT2 suppresses it in that case.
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
                    // Capped net for row 2: the maximum minus a fee taken directly on that maximum
                    // and then clamped.
                    amt2 = requestadv2 - fee2;
                    lcFAMT2.Text = fee2.ToString("#,0");
                    TXREQUESTADV2.Text = requestadv2.ToString("#,0");
                    TXRECEIVING2.Text = amt2.ToString("#,0");
                }

                // Totals again come from the displayed text of all three rows, so row 2's boxes
                // must already hold the values just computed.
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
            // Gross-to-net recomputation for row 2, in the same order as
            // calculateCashInAdvanceAmountT1: compute the fee, write the row, cap to the maximum,
            // then rebuild the totals. The difference is that no DAYS_DISPLAY gate applies, so a
            // positive gross always pays at least row 0's minimum fee.
            try
            {
                double requestadv2 = Convert.ToDouble(TXREQUESTADV2.Text);
                double fee = Convert.ToDouble(lcFAMT1.Text);
                double fee3 = Convert.ToDouble(lcFAMT3.Text);
                double requestadv = Convert.ToDouble(TXREQUESTADV1.Text);
                double requestadv3 = Convert.ToDouble(TXREQUESTADV3.Text);
                if (requestadv2 > 0)
                {
                    double feerate2 = Convert.ToDouble(_dataTable.Rows[1]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[1]["DAYS"]);
                    // Example: gross 300,000 at rate 0.4 gives a fee of 1,200. If MINFEEAMT is
                    // 10,000, the fee becomes 10,000 and the net 290,000.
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
                    // A net that would be zero or negative is shown as 0, while the fee label
                    // keeps the full fee.
                    if (amt2 > 0)
                    {
                        TXRECEIVING2.Text = amt2.ToString("#,0");
                    }
                    else
                    {
                        TXRECEIVING2.Text = "0";
                    }

                    // Gross above the row maximum: the gross is pinned to the maximum, and the
                    // message is shown only for a positive maximum.
                    if (requestadv2 > maxadv2)
                    {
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
                    // The displayed net total is clamped at 0, and the gross total is shown as
                    // summed.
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
                    // Non-positive gross clears row 2, and the totals are rebuilt from rows 1 and
                    // 3 as read at the top.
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
            // Net-to-gross recomputation for row 3, following autoFillT2 step by step. FEERATE and
            // DAYS come from row 2, and the fee bounds come from row 0.
            try
            {
                double amt3 = Convert.ToDouble(TXRECEIVING3.Text);
                double feerate3 = Convert.ToDouble(_dataTable.Rows[2]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[2]["DAYS"]);
                // Example: rate 0.6 and net 100,000 give 600 / 0.994 = 603.62, which rounds to
                // 604, for a gross of 100,604.
                double fee3 = Math.Round((amt3 * feerate3 / 100) / (1 - feerate3 / 100));
                double minfee = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                double maxfee = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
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
                    // The message names the maximum. The gross is then set to that maximum and the
                    // fee is recalculated without gross-up.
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

                // Totals are read back from the three rows' displayed text after row 3 is
                // rewritten.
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
            // Gross-to-net recomputation for row 3, with the same fee, cap and total steps as the
            // row 1 and row 2 versions. It uses row 2's FEERATE and DAYS, and no DAYS_DISPLAY
            // gate.
            try
            {
                double requestadv3 = Convert.ToDouble(TXREQUESTADV3.Text);
                double fee = Convert.ToDouble(lcFAMT1.Text);
                double fee2 = Convert.ToDouble(lcFAMT2.Text);
                double requestadv = Convert.ToDouble(TXREQUESTADV1.Text);
                double requestadv2 = Convert.ToDouble(TXREQUESTADV2.Text);

                if (requestadv3 > 0)
                {
                    double feerate3 = Convert.ToDouble(_dataTable.Rows[2]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[2]["DAYS"]);
                    // Rounding up keeps the fee at least the exact rate amount. Example: 150,000
                    // at rate 0.6 gives exactly 900, while 150,001 gives 900.006 and becomes 901.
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
                    // A net that would be zero or negative is displayed as 0.
                    if (amt3 > 0)
                    {
                        TXRECEIVING3.Text = amt3.ToString("#,0");
                    }
                    else
                    {
                        TXRECEIVING3.Text = "0";
                    }

                    // The cap works as in the other rows: pin the gross to the maximum, show the
                    // message only if that maximum is positive, then recompute the fee and the
                    // net.
                    if (requestadv3 > maxadv3)
                    {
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
                    // Net total is clamped at 0 for display.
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
                    // A gross of 0 or less clears row 3, and the totals come from rows 1 and 2
                    // alone.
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
                EntLibHelper.Error(ex);
            }
        }
    }

    public partial class Advanced : GridExportControl, IAdvanced, ISmartPartInfoProvider
    {
        private void autoFillInRealReceiveAmount()
        {
            // Spreads a net total typed in TXTOTALRECEIVING across rows 1, 2 and 3 in that order.
            // A row takes part only when its maximum is above its ADVMINAMT. The first eligible
            // row gets the whole remaining net, grossed up, and if that gross is below its maximum
            // the later rows are zeroed and the walk ends. Otherwise the row is filled to its
            // maximum, and the net still uncovered passes to the next eligible row.
            try
            {
                var minFeeAmt = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                var maxFeeAmt = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000.0 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
                var totalReceiving = Convert.ToDouble(TXTOTALRECEIVING.Text);
                var maxAA1 = Convert.ToDouble(lcMAXAAMT1.Text);
                var maxAA2 = Convert.ToDouble(lcMAXAAMT2.Text);
                var maxAA3 = Convert.ToDouble(lcMAXAAMT3.Text);
                // Per-row rates in percent. Each uses that row's FEERATE and DAYS with the shared
                // DRATE, so the rows can carry different rates over different day counts.
                var tRate1 = Convert.ToDouble(_dataTable.Rows[0]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[0]["DAYS"]);
                var tRate2 = Convert.ToDouble(_dataTable.Rows[1]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[1]["DAYS"]);
                var tRate3 = Convert.ToDouble(_dataTable.Rows[2]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[2]["DAYS"]);
                double fAMT1 = 0;
                double fAMT2 = 0;
                double fAMT3 = 0;
                double requestAdv1 = 0;
                double requestAdv2 = 0;
                double requestAdv3 = 0;
                double realReceive1 = 0;
                double realReceive2 = 0;
                double realReceive3 = 0;
                var minAmt1 = Convert.ToDouble(_dataTable.Rows[0]["ADVMINAMT"]);
                var minAmt2 = Convert.ToDouble(_dataTable.Rows[1]["ADVMINAMT"]);
                var minAmt3 = Convert.ToDouble(_dataTable.Rows[2]["ADVMINAMT"]);
                // Only row 1's fee is gated by DAYS_DISPLAY. Rows 2 and 3 in this method always
                // apply the min/max clamp.
                var displayDays = Convert.ToDouble(_dataTable.Rows[0]["DAYS_DISPLAY"]);

                // Eligibility test: row 1 takes part only if its maximum strictly exceeds its
                // minimum advance. Equal or lower means the row is skipped and row 2 is tried
                // first.
                if (maxAA1 > minAmt1)
                {
                    // Example: net 1,000,000 at rate 0.2 gives a fee of 2,004 and a gross of
                    // 1,002,004. With a maximum of 2,000,000, the whole request lands in row 1.
                    fAMT1 = Math.Round(totalReceiving * tRate1 / 100 / (1 - tRate1 / 100));
                    if (displayDays > 0)
                    {
                        if (fAMT1 < minFeeAmt && fAMT1 >= 0)
                        {
                            if (totalReceiving > 0)
                            {
                                fAMT1 = minFeeAmt;
                            }
                        }
                        else if (fAMT1 > maxFeeAmt)
                        {
                            fAMT1 = maxFeeAmt;
                        }
                    }
                    else
                    {
                        fAMT1 = 0;
                    }
                    requestAdv1 = totalReceiving + fAMT1;
                    // The comparison is strict, so a gross exactly equal to the maximum takes the
                    // capped branch. That branch keeps the same gross but recomputes the fee
                    // without gross-up.
                    if (requestAdv1 < maxAA1)
                    {
                        // Row 1 covers the whole net total, so rows 2 and 3 are set to 0 and their
                        // earlier values do not remain on screen beside the new split.
                        realReceive1 = Math.Round(totalReceiving);
                        lcFAMT1.Text = fAMT1.ToString("#,0");
                        TXREQUESTADV1.Text = requestAdv1.ToString("#,0");
                        TXRECEIVING1.Text = realReceive1.ToString("#,0");
                        lcFAMT2.Text = "0";
                        TXREQUESTADV2.Text = "0";
                        TXRECEIVING2.Text = "0";
                        lcFAMT3.Text = "0";
                        TXREQUESTADV3.Text = "0";
                        TXRECEIVING3.Text = "0";
                    }
                    else
                    {
                        // Capped path: row 1 is filled to its maximum, with the fee taken on that
                        // gross. Example: maximum 500,000 at rate 0.2 gives a fee of 1,000 and a
                        // net of 499,000, so a net total of 1,000,000 leaves 501,000 for the next
                        // row.
                        requestAdv1 = maxAA1;
                        fAMT1 = Math.Round(requestAdv1 * tRate1 / 100);
                        if (displayDays > 0)
                        {
                            if ((fAMT1 >= 0) && (fAMT1 < minFeeAmt))
                            {
                                if (requestAdv1 > 0)
                                {
                                    fAMT1 = minFeeAmt;
                                }
                            }
                            else if (fAMT1 > maxFeeAmt)
                            {
                                fAMT1 = maxFeeAmt;
                            }
                        }
                        else
                        {
                            fAMT1 = 0;
                        }
                        realReceive1 = requestAdv1 - fAMT1;
                        lcFAMT1.Text = fAMT1.ToString("#,0");
                        TXREQUESTADV1.Text = requestAdv1.ToString("#,0");
                        TXRECEIVING1.Text = realReceive1.ToString("#,0");
                        // Net still to be covered by the later rows, rounded to whole units. It is
                        // measured as the typed total minus row 1's net.
                        var receivableAmt2 = Math.Round(totalReceiving - realReceive1);
                        // If row 2 is eligible, it follows the same gross-up, fit test and cap as
                        // row 1, without the DAYS_DISPLAY gate.
                        if (maxAA2 > minAmt2)
                        {
                            fAMT2 = Math.Round(receivableAmt2 * tRate2 / 100 / (1 - tRate2 / 100));
                            if (fAMT2 < minFeeAmt && fAMT2 >= 0)
                            {
                                if (receivableAmt2 > 0)
                                {
                                    fAMT2 = minFeeAmt;
                                }
                            }
                            else if (fAMT2 > maxFeeAmt)
                            {
                                fAMT2 = maxFeeAmt;
                            }
                            requestAdv2 = receivableAmt2 + fAMT2;
                            if (requestAdv2 < maxAA2)
                            {
                                // Row 2 covers the rest of the net, so row 3 is zeroed.
                                realReceive2 = receivableAmt2;
                                lcFAMT2.Text = fAMT2.ToString("#,0");
                                TXREQUESTADV2.Text = requestAdv2.ToString("#,0");
                                TXRECEIVING2.Text = realReceive2.ToString("#,0");
                                lcFAMT3.Text = "0";
                                TXREQUESTADV3.Text = "0";
                                TXRECEIVING3.Text = "0";
                            }
                            else
                            {
                                requestAdv2 = maxAA2;
                                fAMT2 = Math.Round(requestAdv2 * tRate2 / 100);
                                if (fAMT2 >= 0 && fAMT2 < minFeeAmt)
                                {
                                    if (requestAdv2 > 0)
                                    {
                                        fAMT2 = minFeeAmt;
                                    }
                                }
                                else if (fAMT2 > maxFeeAmt)
                                {
                                    fAMT2 = maxFeeAmt;
                                }
                                realReceive2 = requestAdv2 - fAMT2;
                                lcFAMT2.Text = fAMT2.ToString("#,0");
                                TXREQUESTADV2.Text = requestAdv2.ToString("#,0");
                                TXRECEIVING2.Text = realReceive2.ToString("#,0");
                                // Whatever row 2 could not cover moves to row 3. If row 3 is
                                // ineligible or also capped, part of the typed net stays
                                // unallocated, and the total box is rewritten at the end to show
                                // only what the rows actually pay.
                                var receivableAmt3 = Math.Round(receivableAmt2 - realReceive2);
                                if (maxAA3 > minAmt3)
                                {
                                    fAMT3 = Math.Round(receivableAmt3 * tRate3 / 100 / (1 - tRate3 / 100));
                                    if (fAMT3 < minFeeAmt && fAMT3 >= 0)
                                    {
                                        if (receivableAmt3 > 0)
                                        {
                                            fAMT3 = minFeeAmt;
                                        }
                                    }
                                    else if (fAMT3 > maxFeeAmt)
                                    {
                                        fAMT3 = maxFeeAmt;
                                    }
                                    requestAdv3 = receivableAmt3 + fAMT3;
                                    // Row 3 uses the same fit test: below its maximum, the whole
                                    // remainder is accepted with its grossed-up fee.
                                    if (requestAdv3 < maxAA3)
                                    {
                                        realReceive3 = receivableAmt3;
                                        lcFAMT3.Text = fAMT3.ToString("#,0");
                                        TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                        TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                    }
                                    else
                                    {
                                        requestAdv3 = maxAA3;
                                        fAMT3 = Math.Round(requestAdv3 * tRate3 / 100);
                                        if (fAMT3 >= 0 && fAMT3 < minFeeAmt)
                                        {
                                            if (requestAdv3 > 0)
                                            {
                                                fAMT3 = minFeeAmt;
                                            }
                                        }
                                        else if (fAMT3 > maxFeeAmt)
                                        {
                                            fAMT3 = maxFeeAmt;
                                        }
                                        realReceive3 = requestAdv3 - fAMT3;
                                        lcFAMT3.Text = fAMT3.ToString("#,0");
                                        TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                        TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                    }
                                }
                                else
                                {
                                    // Row 3 is ineligible, so it adds nothing to the local totals
                                    // computed at the end.
                                    TXRECEIVING3.Text = "0";
                                }
                            }
                        }
                        else
                        {
                            // Row 2 is ineligible: its net box is zeroed, and the whole remainder
                            // left after row 1 is offered to row 3.
                            TXRECEIVING2.Text = "0";
                            if (maxAA3 > minAmt3)
                            {                                
                                // Row 3 grosses up receivableAmt2 directly, because row 2 took
                                // nothing.
                                fAMT3 = Math.Round(receivableAmt2 * tRate3 / 100 / (1 - tRate3 / 100));
                                if (fAMT3 < minFeeAmt && fAMT3 >= 0)
                                {
                                    if (receivableAmt2 > 0)
                                    {
                                        fAMT3 = minFeeAmt;
                                    }
                                }
                                else if (fAMT3 > maxFeeAmt)
                                {
                                    fAMT3 = maxFeeAmt;
                                }
                                requestAdv3 = receivableAmt2 + fAMT3;
                                if (requestAdv3 < maxAA3)
                                {
                                    realReceive3 = receivableAmt2;
                                    lcFAMT3.Text = fAMT3.ToString("#,0");
                                    TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                    TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                }
                                else
                                {
                                    requestAdv3 = maxAA3;
                                    fAMT3 = Math.Round(requestAdv3 * tRate3 / 100);
                                    if (fAMT3 >= 0 && fAMT3 < minFeeAmt)
                                    {
                                        if (requestAdv3 > 0)
                                        {
                                            fAMT3 = minFeeAmt;
                                        }
                                    }
                                    else if (fAMT3 > maxFeeAmt)
                                    {
                                        fAMT3 = maxFeeAmt;
                                    }
                                    realReceive3 = requestAdv3 - fAMT3;
                                    lcFAMT3.Text = fAMT3.ToString("#,0");
                                    TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                    TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                }
                            }
                            else
                            {
                                TXRECEIVING3.Text = "0";
                            }
                        }
                    }
                }
                else
                {
                    // Row 1 is ineligible: the full net total is offered first to row 2 and then
                    // to row 3, with the same fit-or-cap steps as above.
                    TXRECEIVING1.Text = "0";
                    if (maxAA2 > minAmt2)
                    {
                        fAMT2 = Math.Round(totalReceiving * tRate2 / 100 / (1 - tRate2 / 100));
                        if (fAMT2 < minFeeAmt && fAMT2 >= 0)
                        {
                            if (totalReceiving > 0)
                            {
                                fAMT2 = minFeeAmt;
                            }
                        }
                        else if (fAMT2 > maxFeeAmt)
                        {
                            fAMT2 = maxFeeAmt;
                        }
                        requestAdv2 = totalReceiving + fAMT2;
                        if (requestAdv2 < maxAA2)
                        {
                            realReceive2 = totalReceiving;
                            lcFAMT2.Text = fAMT2.ToString("#,0");
                            TXREQUESTADV2.Text = requestAdv2.ToString("#,0");
                            TXRECEIVING2.Text = realReceive2.ToString("#,0");
                            lcFAMT3.Text = "0";
                            TXREQUESTADV3.Text = "0";
                            TXRECEIVING3.Text = "0";
                        }
                        else
                        {
                            requestAdv2 = maxAA2;
                            fAMT2 = Math.Round(requestAdv2 * tRate2 / 100);
                            if (fAMT2 >= 0 && fAMT2 < minFeeAmt)
                            {
                                if (requestAdv2 > 0)
                                {
                                    fAMT2 = minFeeAmt;
                                }
                            }
                            else if (fAMT2 > maxFeeAmt)
                            {
                                fAMT2 = maxFeeAmt;
                            }
                            realReceive2 = requestAdv2 - fAMT2;
                            lcFAMT2.Text = fAMT2.ToString("#,0");
                            TXREQUESTADV2.Text = requestAdv2.ToString("#,0");
                            TXRECEIVING2.Text = realReceive2.ToString("#,0");
                            // Net remainder after row 2, measured from the full typed total,
                            // because row 1 was skipped.
                            var receivableAmt3 = Math.Round(totalReceiving - realReceive2);
                            if (maxAA3 > minAmt3)
                            {
                                fAMT3 = Math.Round(receivableAmt3 * tRate3 / 100 / (1 - tRate3 / 100));
                                if (fAMT3 < minFeeAmt && fAMT3 >= 0)
                                {
                                    if (receivableAmt3 > 0)
                                    {
                                        fAMT3 = minFeeAmt;
                                    }
                                }
                                else if (fAMT3 > maxFeeAmt)
                                {
                                    fAMT3 = maxFeeAmt;
                                }
                                requestAdv3 = receivableAmt3 + fAMT3;
                                if (requestAdv3 < maxAA3)
                                {
                                    realReceive3 = receivableAmt3;
                                    lcFAMT3.Text = fAMT3.ToString("#,0");
                                    TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                    TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                }
                                else
                                {
                                    requestAdv3 = maxAA3;
                                    fAMT3 = Math.Round(requestAdv3 * tRate3 / 100);
                                    if (fAMT3 >= 0 && fAMT3 < minFeeAmt)
                                    {
                                        if (requestAdv3 > 0)
                                        {
                                            fAMT3 = minFeeAmt;
                                        }
                                    }
                                    else if (fAMT3 > maxFeeAmt)
                                    {
                                        fAMT3 = maxFeeAmt;
                                    }
                                    realReceive3 = requestAdv3 - fAMT3;
                                    lcFAMT3.Text = fAMT3.ToString("#,0");
                                    TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                    TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                }
                            }
                            else
                            {
                                TXRECEIVING3.Text = "0";
                            }
                        }
                    }
                    else
                    {
                        // Rows 1 and 2 are both ineligible, so row 3 alone receives the whole net
                        // total.
                        TXRECEIVING2.Text = "0";
                        if (maxAA3 > minAmt3)
                        {
                            fAMT3 = Math.Round(totalReceiving * tRate3 / 100 / (1 - tRate3 / 100));
                            if (fAMT3 < minFeeAmt && fAMT3 >= 0)
                            {
                                if (totalReceiving > 0)
                                {
                                    fAMT3 = minFeeAmt;
                                }
                            }
                            else if (fAMT3 > maxFeeAmt)
                            {
                                fAMT3 = maxFeeAmt;
                            }
                            requestAdv3 = totalReceiving + fAMT3;
                            if (requestAdv3 < maxAA3)
                            {
                                realReceive3 = totalReceiving;
                                lcFAMT3.Text = fAMT3.ToString("#,0");
                                TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                TXRECEIVING3.Text = realReceive3.ToString("#,0");
                            }
                            else
                            {
                                requestAdv3 = maxAA3;
                                fAMT3 = Math.Round(requestAdv3 * tRate3 / 100);
                                if (fAMT3 >= 0 && fAMT3 < minFeeAmt)
                                {
                                    if (requestAdv3 > 0)
                                    {
                                        fAMT3 = minFeeAmt;
                                    }
                                }
                                else if (fAMT3 > maxFeeAmt)
                                {
                                    fAMT3 = maxFeeAmt;
                                }
                                realReceive3 = requestAdv3 - fAMT3;
                                lcFAMT3.Text = fAMT3.ToString("#,0");
                                TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                TXRECEIVING3.Text = realReceive3.ToString("#,0");
                            }
                        }
                        else
                        {
                            TXRECEIVING3.Text = "0";
                        }
                    }
                }
                // Totals come from the local per-row sums, and skipped or unreached rows add 0.
                // The net total box is rewritten with the net actually allocated, which can be
                // less than what was typed. The caller's raised flags stop this write from
                // starting another spread.
                double totalRequestAdv = requestAdv1 + requestAdv2 + requestAdv3;
                double totalFAmt = fAMT1 + fAMT2 + fAMT3;
                lcTOTALFAMT3.Text = totalFAmt.ToString("#,0");
                teTotalAdvance.Text = totalRequestAdv.ToString("#,0");
                TXTOTALRECEIVING.Text = (realReceive1 + realReceive2 + realReceive3).ToString("#,0");
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        /// <summary>
        /// press Enter after input Total Advance Money
        /// </summary>
        private void autoFillInTotalAWAmount()
        {
            // Spreads a gross total from teTotalAdvance across rows 1, 2 and 3, and runs on every
            // text change of that box. No gross-up is needed: each row takes gross directly, its
            // fee is the rate on that gross rounded up, and its net is gross minus fee. A row
            // takes part only when its maximum exceeds its ADVMINAMT, and row 1 also needs DAYS
            // above 0.
            try
            {
                var minFeeAmt = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                var maxFeeAmt = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000.0 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
                var totalAdvance = Convert.ToDouble(teTotalAdvance.Text);
                var maxAA1 = Convert.ToDouble(lcMAXAAMT1.Text);
                var maxAA2 = Convert.ToDouble(lcMAXAAMT2.Text);
                var maxAA3 = Convert.ToDouble(lcMAXAAMT3.Text);
                var tRate1 = Convert.ToDouble(_dataTable.Rows[0]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[0]["DAYS"]);
                var tRate2 = Convert.ToDouble(_dataTable.Rows[1]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[1]["DAYS"]);
                var tRate3 = Convert.ToDouble(_dataTable.Rows[2]["FEERATE"]) / DRATE * Convert.ToDouble(_dataTable.Rows[2]["DAYS"]);
                double fAMT1 = 0;
                double fAMT2 = 0;
                double fAMT3 = 0;
                double requestAdv1 = 0;
                double requestAdv2 = 0;
                double requestAdv3 = 0;
                double realReceive1 = 0;
                double realReceive2 = 0;
                double realReceive3 = 0;
                var minAmt1 = Convert.ToDouble(_dataTable.Rows[0]["ADVMINAMT"]);
                var minAmt2 = Convert.ToDouble(_dataTable.Rows[1]["ADVMINAMT"]);
                var minAmt3 = Convert.ToDouble(_dataTable.Rows[2]["ADVMINAMT"]);
                // Row 1's DAYS is read separately because it is part of row 1's eligibility test.
                var loanDay = Convert.ToDouble(_dataTable.Rows[0]["DAYS"]);
                var displayDays = Convert.ToDouble(_dataTable.Rows[0]["DAYS_DISPLAY"]);

                if (maxAA1 > minAmt1 && loanDay > 0)
                {
                    // Example: a total of 800,000 at rate 0.2 gives a fee of 1,600. With a maximum
                    // of 1,000,000, row 1 holds all of it and nets 798,400.
                    fAMT1 = Math.Ceiling(totalAdvance * tRate1 / 100);
                    if (displayDays > 0)
                    {
                        if (fAMT1 < minFeeAmt && fAMT1 >= 0)
                        {
                            if (totalAdvance > 0)
                            {
                                fAMT1 = minFeeAmt;
                            }
                        }
                        else if (fAMT1 > maxFeeAmt)
                        {
                            fAMT1 = maxFeeAmt;
                        }
                    }
                    else
                    {
                        fAMT1 = 0;
                    }
                    // The typed total becomes row 1's gross unchanged, and only the cap below can
                    // lower it.
                    requestAdv1 = totalAdvance;
                    if (requestAdv1 < maxAA1)
                    {
                        // Row 1's net. A minimum fee larger than the gross makes it negative, and
                        // it is then displayed as 0 while the local total keeps the negative
                        // value.
                        realReceive1 = Math.Round(requestAdv1 - fAMT1);
                        if (requestAdv1 > 0)
                        {
                            lcFAMT1.Text = fAMT1.ToString("#,0");
                        }
                        else
                        {
                            lcFAMT1.Text = "0";
                        }
                        TXREQUESTADV1.Text = requestAdv1.ToString("#,0");
                        if (realReceive1 > 0)
                        {
                            TXRECEIVING1.Text = realReceive1.ToString("#,0");
                        }
                        else
                        {
                            TXRECEIVING1.Text = "0";
                        }
                        // Row 1 covers the full total, so rows 2 and 3 are zeroed.
                        lcFAMT2.Text = "0";
                        TXREQUESTADV2.Text = "0";
                        TXRECEIVING2.Text = "0";
                        lcFAMT3.Text = "0";
                        TXREQUESTADV3.Text = "0";
                        TXRECEIVING3.Text = "0";
                    }
                    else
                    {
                        // Capped path: row 1 holds its maximum. Example: a maximum of 500,000 out
                        // of an 800,000 total leaves 300,000 for the next eligible row.
                        requestAdv1 = maxAA1;
                        fAMT1 = Math.Ceiling(requestAdv1 * tRate1 / 100);
                        if (displayDays > 0)
                        {
                            if ((fAMT1 >= 0) && (fAMT1 < minFeeAmt))
                            {
                                if (requestAdv1 > 0)
                                {
                                    fAMT1 = minFeeAmt;
                                }
                            }
                            else if (fAMT1 > maxFeeAmt)
                            {
                                fAMT1 = maxFeeAmt;
                            }
                        }
                        else
                        {
                            fAMT1 = 0;
                        }
                        realReceive1 = requestAdv1 - fAMT1;
                        lcFAMT1.Text = fAMT1.ToString("#,0");
                        TXREQUESTADV1.Text = requestAdv1.ToString("#,0");
                        TXRECEIVING1.Text = realReceive1.ToString("#,0");
                        // The remainder is measured in gross terms, as total minus row 1's gross,
                        // unlike the net spread, which subtracts row 1's net.
                        var receivableAdv2 = Math.Round(totalAdvance - requestAdv1);
                        if (maxAA2 > minAmt2)
                        {
                            // Row 2's fee is the rate on its share of the gross, rounded up and
                            // clamped, with no DAYS_DISPLAY gate.
                            fAMT2 = Math.Ceiling(receivableAdv2 * tRate2 / 100);
                            if (fAMT2 < minFeeAmt && fAMT2 >= 0)
                            {
                                if (receivableAdv2 > 0)
                                {
                                    fAMT2 = minFeeAmt;
                                }
                            }
                            else if (fAMT2 > maxFeeAmt)
                            {
                                fAMT2 = maxFeeAmt;
                            }
                            requestAdv2 = receivableAdv2;
                            if (requestAdv2 < maxAA2)
                            {
                                realReceive2 = requestAdv2 - fAMT2;
                                if (requestAdv2 > 0)
                                {
                                    lcFAMT2.Text = fAMT2.ToString("#,0");
                                }
                                else
                                {
                                    lcFAMT2.Text = "0";
                                }
                                TXREQUESTADV2.Text = requestAdv2.ToString("#,0");
                                if (realReceive2 > 0)
                                {
                                    TXRECEIVING2.Text = realReceive2.ToString("#,0");
                                }
                                else
                                {
                                    TXRECEIVING2.Text = "0";
                                }
                                lcFAMT3.Text = "0";
                                TXREQUESTADV3.Text = "0";
                                TXRECEIVING3.Text = "0";
                            }
                            else
                            {
                                requestAdv2 = maxAA2;
                                fAMT2 = Math.Ceiling(requestAdv2 * tRate2 / 100);
                                if (fAMT2 >= 0 && fAMT2 < minFeeAmt)
                                {
                                    if (requestAdv2 > 0)
                                    {
                                        fAMT2 = minFeeAmt;
                                    }
                                }
                                else if (fAMT2 > maxFeeAmt)
                                {
                                    fAMT2 = maxFeeAmt;
                                }
                                realReceive2 = requestAdv2 - fAMT2;
                                lcFAMT2.Text = fAMT2.ToString("#,0");
                                TXREQUESTADV2.Text = requestAdv2.ToString("#,0");
                                TXRECEIVING2.Text = realReceive2.ToString("#,0");
                                // The gross that row 2 could not hold passes to row 3.
                                var receivableAdv3 = Math.Round(receivableAdv2 - requestAdv2);
                                if (maxAA3 > minAmt3)
                                {
                                    fAMT3 = Math.Ceiling(receivableAdv3 * tRate3 / 100);
                                    if (fAMT3 < minFeeAmt && fAMT3 >= 0)
                                    {
                                        if (receivableAdv3 > 0)
                                        {
                                            fAMT3 = minFeeAmt;
                                        }
                                    }
                                    else if (fAMT3 > maxFeeAmt)
                                    {
                                        fAMT3 = maxFeeAmt;
                                    }
                                    requestAdv3 = receivableAdv3;
                                    if (requestAdv3 < maxAA3)
                                    {
                                        realReceive3 = requestAdv3 - fAMT3;
                                        if (requestAdv3 > 0)
                                        {
                                            lcFAMT3.Text = fAMT3.ToString("#,0");
                                        }
                                        else
                                        {
                                            lcFAMT3.Text = "0";
                                        }
                                        TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                        if (realReceive3 > 0)
                                        {
                                            TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                        }
                                        else
                                        {
                                            TXRECEIVING3.Text = "0";
                                        }
                                    }
                                    else
                                    {
                                        requestAdv3 = maxAA3;
                                        fAMT3 = Math.Ceiling(requestAdv3 * tRate3 / 100);
                                        if (fAMT3 >= 0 && fAMT3 < minFeeAmt)
                                        {
                                            if (requestAdv3 > 0)
                                            {
                                                fAMT3 = minFeeAmt;
                                            }
                                        }
                                        else if (fAMT3 > maxFeeAmt)
                                        {
                                            fAMT3 = maxFeeAmt;
                                        }
                                        realReceive3 = requestAdv3 - fAMT3;
                                        if (requestAdv3 > 0)
                                        {
                                            lcFAMT3.Text = fAMT3.ToString("#,0");
                                        }
                                        else
                                        {
                                            lcFAMT3.Text = "0";
                                        }
                                        TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                        if (realReceive3 > 0)
                                        {
                                            TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                        }
                                        else
                                        {
                                            TXRECEIVING3.Text = "0";
                                        }
                                    }
                                }
                                else
                                {
                                    TXRECEIVING3.Text = "0";
                                }
                            }
                        }
                        else
                        {
                            // Row 2 is ineligible: its net box is zeroed, and the whole remainder
                            // after row 1 goes to row 3.
                            TXRECEIVING2.Text = "0";
                            if (maxAA3 > minAmt3)
                            {
                                fAMT3 = Math.Ceiling(receivableAdv2 * tRate3 / 100);
                                if (fAMT3 < minFeeAmt && fAMT3 >= 0)
                                {
                                    if (receivableAdv2 > 0)
                                    {
                                        fAMT3 = minFeeAmt;
                                    }
                                }
                                else if (fAMT3 > maxFeeAmt)
                                {
                                    fAMT3 = maxFeeAmt;
                                }
                                requestAdv3 = receivableAdv2;
                                if (requestAdv3 < maxAA3)
                                {
                                    realReceive3 = requestAdv3 - fAMT3;
                                    if (requestAdv3 > 0)
                                    {
                                        lcFAMT3.Text = fAMT3.ToString("#,0");
                                    }
                                    else
                                    {
                                        lcFAMT3.Text = "0";
                                    }
                                    TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                    if (realReceive3 > 0)
                                    {
                                        TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                    }
                                    else
                                    {
                                        TXRECEIVING3.Text = "0";
                                    }
                                }
                                else
                                {
                                    requestAdv3 = maxAA3;
                                    fAMT3 = Math.Ceiling(requestAdv3 * tRate3 / 100);
                                    if (fAMT3 >= 0 && fAMT3 < minFeeAmt)
                                    {
                                        if (requestAdv3 > 0)
                                        {
                                            fAMT3 = minFeeAmt;
                                        }
                                    }
                                    else if (fAMT3 > maxFeeAmt)
                                    {
                                        fAMT3 = maxFeeAmt;
                                    }
                                    realReceive3 = requestAdv3 - fAMT3;
                                    if (requestAdv3 > 0)
                                    {
                                        lcFAMT3.Text = fAMT3.ToString("#,0");
                                    }
                                    else
                                    {
                                        lcFAMT3.Text = "0";
                                    }
                                    TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                    if (realReceive3 > 0)
                                    {
                                        TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                    }
                                    else
                                    {
                                        TXRECEIVING3.Text = "0";
                                    }
                                }
                            }
                            else
                            {
                                TXRECEIVING3.Text = "0";
                            }
                        }
                    }
                }
                else
                {
                    // Row 1 is ineligible, or its DAYS is 0 or less: its net box is zeroed, and
                    // the total is offered to row 2 and then to row 3.
                    TXRECEIVING1.Text = "0";
                    if (maxAA2 > minAmt2)
                    {
                        fAMT2 = Math.Ceiling(totalAdvance * tRate2 / 100);
                        if (fAMT2 < minFeeAmt && fAMT2 >= 0)
                        {
                            if (totalAdvance > 0)
                            {
                                fAMT2 = minFeeAmt;
                            }
                        }
                        else if (fAMT2 > maxFeeAmt)
                        {
                            fAMT2 = maxFeeAmt;
                        }
                        requestAdv2 = totalAdvance;
                        if (requestAdv2 < maxAA2)
                        {
                            realReceive2 = requestAdv2 - fAMT2;
                            if (requestAdv2 > 0)
                            {
                                lcFAMT2.Text = fAMT2.ToString("#,0");
                            }
                            else
                            {
                                lcFAMT2.Text = "0";
                            }
                            TXREQUESTADV2.Text = requestAdv2.ToString("#,0");
                            if (realReceive2 > 0)
                            {
                                TXRECEIVING2.Text = realReceive2.ToString("#,0");
                            }
                            else
                            {
                                TXRECEIVING2.Text = "0";
                            }
                            lcFAMT3.Text = "0";
                            TXREQUESTADV3.Text = "0";
                            TXRECEIVING3.Text = "0";
                        }
                        else
                        {
                            requestAdv2 = maxAA2;
                            fAMT2 = Math.Ceiling(requestAdv2 * tRate2 / 100);
                            if (fAMT2 >= 0 && fAMT2 < minFeeAmt)
                            {
                                if (requestAdv2 > 0)
                                {
                                    fAMT2 = minFeeAmt;
                                }
                            }
                            else if (fAMT2 > maxFeeAmt)
                            {
                                fAMT2 = maxFeeAmt;
                            }
                            realReceive2 = requestAdv2 - fAMT2;
                            lcFAMT2.Text = fAMT2.ToString("#,0");
                            TXREQUESTADV2.Text = requestAdv2.ToString("#,0");
                            TXRECEIVING2.Text = realReceive2.ToString("#,0");
                            // Gross remainder after row 2, taken from the full total because row 1
                            // did not participate.
                            var receivableAdv3 = Math.Round(totalAdvance - requestAdv2);
                            if (maxAA3 > minAmt3)
                            {
                                fAMT3 = Math.Ceiling(receivableAdv3 * tRate3 / 100);
                                if (fAMT3 < minFeeAmt && fAMT3 >= 0)
                                {
                                    if (receivableAdv3 > 0)
                                    {
                                        fAMT3 = minFeeAmt;
                                    }
                                }
                                else if (fAMT3 > maxFeeAmt)
                                {
                                    fAMT3 = maxFeeAmt;
                                }
                                requestAdv3 = receivableAdv3;
                                if (requestAdv3 < maxAA3)
                                {
                                    realReceive3 = requestAdv3 - fAMT3;
                                    if (requestAdv3 > 0)
                                    {
                                        lcFAMT3.Text = fAMT3.ToString("#,0");
                                    }
                                    else
                                    {
                                        lcFAMT3.Text = "0";
                                    }
                                    TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                    if (realReceive3 > 0)
                                    {
                                        TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                    }
                                    else
                                    {
                                        TXRECEIVING3.Text = "0";
                                    }
                                }
                                else
                                {
                                    requestAdv3 = maxAA3;
                                    fAMT3 = Math.Ceiling(requestAdv3 * tRate3 / 100);
                                    if (fAMT3 >= 0 && fAMT3 < minFeeAmt)
                                    {
                                        if (requestAdv3 > 0)
                                        {
                                            fAMT3 = minFeeAmt;
                                        }
                                    }
                                    else if (fAMT3 > maxFeeAmt)
                                    {
                                        fAMT3 = maxFeeAmt;
                                    }
                                    realReceive3 = requestAdv3 - fAMT3;
                                    if (requestAdv3 > 0)
                                    {
                                        lcFAMT3.Text = fAMT3.ToString("#,0");
                                    }
                                    else
                                    {
                                        lcFAMT3.Text = "0";
                                    }
                                    TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                    if (realReceive3 > 0)
                                    {
                                        TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                    }
                                    else
                                    {
                                        TXRECEIVING3.Text = "0";
                                    }
                                }
                            }
                            else
                            {
                                TXRECEIVING3.Text = "0";
                            }
                        }
                    }
                    else
                    {
                        // Rows 1 and 2 are both ineligible, so row 3 alone takes the whole gross
                        // total.
                        TXRECEIVING2.Text = "0";
                        if (maxAA3 > minAmt3)
                        {
                            fAMT3 = Math.Ceiling(totalAdvance * tRate3 / 100);
                            if (fAMT3 < minFeeAmt && fAMT3 >= 0)
                            {
                                if (totalAdvance > 0)
                                {
                                    fAMT3 = minFeeAmt;
                                }
                            }
                            else if (fAMT3 > maxFeeAmt)
                            {
                                fAMT3 = maxFeeAmt;
                            }
                            requestAdv3 = totalAdvance;
                            if (requestAdv3 < maxAA3)
                            {
                                realReceive3 = requestAdv3 - fAMT3;
                                if (requestAdv3 > 0)
                                {
                                    lcFAMT3.Text = fAMT3.ToString("#,0");
                                }
                                else
                                {
                                    lcFAMT3.Text = "0";
                                }
                                TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                if (realReceive3 > 0)
                                {
                                    TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                }
                                else
                                {
                                    TXRECEIVING3.Text = "0";
                                }
                            }
                            else
                            {
                                requestAdv3 = maxAA3;
                                fAMT3 = Math.Ceiling(requestAdv3 * tRate3 / 100);
                                if (fAMT3 >= 0 && fAMT3 < minFeeAmt)
                                {
                                    if (requestAdv3 > 0)
                                    {
                                        fAMT3 = minFeeAmt;
                                    }
                                }
                                else if (fAMT3 > maxFeeAmt)
                                {
                                    fAMT3 = maxFeeAmt;
                                }
                                realReceive3 = requestAdv3 - fAMT3;
                                if (requestAdv3 > 0)
                                {
                                    lcFAMT3.Text = fAMT3.ToString("#,0");
                                }
                                else
                                {
                                    lcFAMT3.Text = "0";
                                }
                                TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                if (realReceive3 > 0)
                                {
                                    TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                }
                                else
                                {
                                    TXRECEIVING3.Text = "0";
                                }
                            }
                        }
                        else
                        {
                            TXRECEIVING3.Text = "0";
                        }
                    }
                }
                // The gross total is recomputed from the rows, so a typed total above the sum of
                // the eligible maximums shrinks to what was allocated. Example: typing 3,000,000
                // against maximums of 1,000,000 each shows 3,000,000 only if all three rows are
                // eligible.
                totalAdvance = requestAdv1 + requestAdv2 + requestAdv3;
                double totalFAmt = fAMT1 + fAMT2 + fAMT3;
                double receivingAW = totalAdvance - totalFAmt;
                // With no gross allocated, the fee total is shown as 0.
                if (totalAdvance > 0)
                {
                    lcTOTALFAMT3.Text = totalFAmt.ToString("#,0");
                }
                else
                {
                    lcTOTALFAMT3.Text = "0";
                }
                teTotalAdvance.Text = totalAdvance.ToString("#,0");
                // The displayed net total is clamped at 0.
                if (receivingAW > 0)
                {
                    TXTOTALRECEIVING.Text = receivingAW.ToString("#,0");
                }
                else
                {
                    TXTOTALRECEIVING.Text = "0";
                }
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        #region Buil-In Code
        /// <summary>
        /// Load
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The order matters. The presenter is readied before any lookup, and the account list
            // is built for the current custody code. GetCashInAdvanceInfo runs before setupUI
            // because setupUI reads row 0 of _dataTable.
            _presenter.OnViewReady();
            CustodyCodeControl = teCustodyCode;
            CreateLookUpEditAccount(CurrentCustodyCode, GetAccounts(CurrentCustodyCode), lueSubAccount);
            teCustodyCode.Focus();

            // The history filter defaults to the seven days ending on the date returned by
            // GetCurrentDate.
            deFromDate.DateTime = GetCurrentDate().AddDays(-7);
            deToDate.DateTime = GetCurrentDate();
            CreateLookupEditChanel(lueChanel, true);
            CreateLookupEditStatus(lueStatus, true);
            base.OnLoad(e);
            // Loads the advance rows for the sub-account selected in lueSubAccount. With no
            // selection, the ToString call inside throws, and the exception is logged there.
            GetCashInAdvanceInfo();
            boolProcess = false;
            // Header colour is set on every history column, and
            // gvAdvancedHistory_CustomDrawColumnHeader paints with these AppearanceHeader colours.
            foreach (GridColumn gridColumn in gvAdvancedHistory.Columns)
            {
                gridColumn.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(79, 96, 126);
            }
            setupUI();
        }
        #endregion
    }

    public partial class Advanced : GridExportControl, IAdvanced, ISmartPartInfoProvider
    {
        void CreateLookupEditStatus(LookUpEdit lookUpEdit, bool allowAddConditionAll)
        {
            // Status codes come from the presenter's code table under group AD and name ADSTATUS.
            // The lookup keys on CDVAL and shows CDCONTENT.
            var ds = _presenter.GetAllCode("AD", "ADSTATUS");
            var source = CreateLookUpEdit(ds.Tables[0], lookUpEdit.Properties, null, true, allowAddConditionAll);
            source.KeyField = "CDVAL";
            source.DisplayField = "CDCONTENT";
            if (allowAddConditionAll)
            {
                // A default is chosen only when the all option was added, by passing LSTODR and -1
                // to the base helper.
                SetLookUpEditDefaultValue(lookUpEdit, source, "LSTODR", -1);
            }
        }

        void CreateLookupEditChanel(LookUpEdit lookUpEdit, bool allowAddConditionAll)
        {
            var ds = _presenter.GetAllCode("SA", "VIA");
            // A LIKE pattern without wildcards is an exact match, so this filter drops only the
            // row whose CDVAL is A before the channel lookup is built.
            var dv = new DataView(ds.Tables[0]) { RowFilter = "CDVAL NOT LIKE 'A'" };
            var source = CreateLookUpEdit(dv.ToTable(), lookUpEdit.Properties, null, true, allowAddConditionAll);
            source.KeyField = "CDVAL";
            source.DisplayField = "CDCONTENT";
            if (allowAddConditionAll)
            {
                SetLookUpEditDefaultValue(lookUpEdit, source, "LSTODR", -1);
            }
            else
            {
                // Without the all option, the default is set through LSTODR with 0 instead of -1.
                SetLookUpEditDefaultValue(lookUpEdit, source, "LSTODR", 0);
            }
        }

        protected override void OnBackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The query runs on the worker thread and reads the fields captured in
                // ValidateSearchConditions. An exception is logged here; e.Result then stays
                // null, and the grid is emptied on completion.
                e.Result = _presenter.GetShowHistory(_subAccount , _custodyCode, "%%", _fromDate, _toDate, "%%"); 
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        protected override void OnBackgroundWorkerRunCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Binding happens here on the UI thread, never in the worker. The base completion
            // handler runs afterwards.
            gcAdvancedHistory.DataSource = e.Result;
            base.OnBackgroundWorkerRunCompleted(sender, e);
        }

        protected override bool ValidateSearchConditions()
        {
            // Search parameters are copied before validation. Dates are formatted as dd/MM/yyyy
            // text for the presenter query.
            _custodyCode = teCustodyCode.EditValue.ToString();
            _subAccount = lueSubAccount.EditValue.ToString();
            _fromDate = deFromDate.DateTime.ToString("dd/MM/yyyy");
            _toDate = deToDate.DateTime.ToString("dd/MM/yyyy");
            // ValidCustodyCode comes from the base class. On failure, focus returns to the custody
            // code box and the search is refused.
            if (ValidCustodyCode(teCustodyCode))
            {
                if (lueSubAccount.EditValue == null) return false;
                // A from-date later than the to-date is rejected with a message, while equal dates
                // pass.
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

        void gvAdvancedHistory_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The unbound column shows each row's index in the source list, starting at 0.
            if (e.IsGetData)
                e.Value = e.ListSourceRowIndex;
        }

        private bool ValidAdvance(TextBox te)
        {
            try
            {
                // Returns false only when the box is enabled and its value is 0 or less, or above
                // the sum of the row maximums. A disabled box, or a parse error that is logged,
                // returns true. Example: a total of 1,200,000 against a maximum sum of 1,000,000
                // returns false, and sbConfirm_Click then ends without a message.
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
            // Columns are fitted to their content before export, so the file gets the widened
            // columns.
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
                // Asks the presenter for sub-accounts under the custody code, the current teller
                // id and role, and the literal "4". If the presenter throws, the empty DataSet
                // named ACCOUNT created just before is returned, and the error is logged.
                this.lueSubAccount.Enabled = true;
                ds = new DataSet("ACCOUNT");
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

        private void lueSubAccount_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the sub-account clears every entered amount, reloads the advance rows and
            // reapplies row visibility, in that order. A null selection does nothing.
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEdit == null || lookUpEdit.EditValue == null)
                return;
            sbCancel_Click(null, null);
            this.GetCashInAdvanceInfo();
            this.setupUI();
        }

        private void setupUI()
        {
            try
            {
                // Row 1 is hidden when the cash receive time is DN and row 0's due date, as
                // dd/MM/yyyy text, equals the current date. Rows 1, 2 and 3 sit in tlpMain rows 2,
                // 3 and 4, and each is shown with height 30 or hidden with height 0.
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

                // Row 2 needs a payment cycle of at least 1, and row 3 needs at least 2. A payment
                // cycle that is not an integer throws here and is logged, which leaves rows 2 and
                // 3 and the formula label as they were.
                if (Convert.ToInt32(v_paymentcycle) < 1)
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

                if (Convert.ToInt32(v_paymentcycle) < 2)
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
                        // The formula label shows the daily rate FEERATE / DRATE rounded to three
                        // decimals. Example: 36 / 360 gives 0.1, shown as (7)=0.1%*(6)*(9).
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
            // The same designer-made info object is returned whatever type is requested.
            return this.xtraWindowSmartPartInfo1;
        }

        private void GetCashInAdvanceInfo()
        {
            try
            {
                // Loads the rows for the selected sub-account and fills the three-row grid of
                // labels. Rows 0, 1 and 2 are read directly, so a table with fewer rows throws.
                // The error is logged, and labels set before the failure keep their new text.
                _dataTable = _presenter.GetCashInAdvanceInfo(lueSubAccount.EditValue.ToString());
                this.lcAAMT1.Text = GetAndValidData(_dataTable, "AAMT", 0, "n0");
                this.lcAAMT2.Text = GetAndValidData(_dataTable, "AAMT", 1, "n0");
                this.lcAAMT3.Text = GetAndValidData(_dataTable, "AAMT", 2, "n0");
                // Each sum parses the n0-formatted label text back into decimals. A "-" returned
                // for a missing column makes this conversion throw.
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

                // The request-box flags are raised around the prefill. Setting those boxes
                // therefore makes their TextChanged handlers return at once instead of running the
                // per-row gross-to-net calculation.
                TXREQUESTADV1IsChanged = true;
                TXREQUESTADV2IsChanged = true;
                TXREQUESTADV3IsChanged = true;
                this.TXREQUESTADV1.Text = lcMAXAAMT1.Text;
                this.TXREQUESTADV2.Text = lcMAXAAMT2.Text;
                this.TXREQUESTADV3.Text = lcMAXAAMT3.Text;
                TXREQUESTADV1IsChanged = false;
                TXREQUESTADV2IsChanged = false;
                TXREQUESTADV3IsChanged = false;

                // Its flag is not raised here. If the text changes, teTotalAdvance_TextChanged
                // runs autoFillInTotalAWAmount on the sum of maximums, which writes fees, nets and
                // totals for every eligible row.
                teTotalAdvance.Text = lcSumMAXAAMT.Text;

                // Confirm is disabled only when all three maximum labels read exactly "0" after n0
                // formatting.
                if (lcMAXAAMT1.Text.Equals("0") && lcMAXAAMT2.Text.Equals("0") && lcMAXAAMT3.Text.Equals("0"))
                {
                    sbConfirm.Enabled = false;
                }
                else
                {
                    sbConfirm.Enabled = true;
                }

                // Shared with all instances through the static field, and used later as the
                // confirm form's WithrawType.
                _corebank = _dataTable.Rows[0]["COREBANK"].ToString();

                sbConfirm.Visible = true;
                sbCancel.Visible = true;
                lcAutoAdvance.Text = "+ Thời gian đặt lệnh ứng trước trong ngày bắt đầu từ 8h00 đến 16h30.";
                // DRATE is replaced by row 0's DRATE, formatted with n0 and parsed back, so any
                // fractional part is rounded away. Every fee rate computed after this uses the new
                // value.
                DRATE = Convert.ToDouble(GetAndValidData(_dataTable, "DRATE", 0, "n0"));
            }
            catch (Exception ex)
            {
                EntLibHelper.Error(ex);
            }
        }

        private String GetAndValidData(DataTable dt, String fieldName, int i, String format)
        {
            // Returns "-" when the column is missing, and the formatted value when the cell parses
            // as a decimal (e.g. 1234567 with n0 is 1,234,567 under comma grouping). Otherwise it
            // returns the raw text, which is an empty string for DBNull. A row index beyond the
            // table throws.
            if (dt.Columns.Contains(fieldName))
            {
                decimal value = 0;
                if (decimal.TryParse(dt.Rows[i][fieldName].ToString(), out value))
                    return value.ToString(format);

                return dt.Rows[i][fieldName].ToString();
            }
            else
            {
                return "-";
            }
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // All eight flags are raised so that zeroing the boxes triggers no recalculation, then
            // lowered again. The maximum labels and the loaded _dataTable are left unchanged.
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
                // Checks run in this order, each stopping with a message: validation type NONE,
                // gross total not positive, net total not positive, the trading-time check, and
                // any row with positive gross but zero net. ValidAdvance then decides whether the
                // confirm form is built at all.
                GetValidationType("ADWINPUT", CustomerId.ToString());
                // authType is a base-class method, read with ORDINPUT, and its result goes to the
                // confirm form's AuthType.
                int authType = base.authType("ORDINPUT");
                // If GetValidationType failed, _validationType is null here. Reading Rows then
                // throws, and the outer catch logs it after the error box already shown.
                string resultType = _validationType.Rows[0]["RESULT"].ToString();
                if (resultType.Equals("NONE"))
                {
                    XtraMessageBox.Show(
                        Messages.GetMessage("NotRegister"),
                        "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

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
                // The presenter reports the trading-time check through out parameters. A result of
                // "0" passes, and any other result shows the returned message and stops.
                _presenter.OnCheckTranTime("ADWINPUT", out result, out message);
                if (result != "0")
                {
                    XtraMessageBox.Show(
                            message,
                            "",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // Empty boxes count as "0", so the comparisons below never parse an empty string.
                string requestadv1Amt = string.IsNullOrEmpty(TXREQUESTADV1.Text) ? "0" : TXREQUESTADV1.Text;
                string receiving1 = string.IsNullOrEmpty(TXRECEIVING1.Text) ? "0" : TXRECEIVING1.Text;

                string requestadv2Amt = string.IsNullOrEmpty(TXREQUESTADV2.Text) ? "0" : TXREQUESTADV2.Text;
                string receiving2 = string.IsNullOrEmpty(TXRECEIVING2.Text) ? "0" : TXRECEIVING2.Text;

                string requestadv3Amt = string.IsNullOrEmpty(TXREQUESTADV3.Text) ? "0" : TXREQUESTADV3.Text;
                string receiving3 = string.IsNullOrEmpty(TXRECEIVING3.Text) ? "0" : TXRECEIVING3.Text;


                // Rejects a row whose gross is positive while its net is zero. The calculations
                // display that when the fee meets or exceeds the gross, for example a 5,000 gross
                // with a 10,000 minimum fee.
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
                    // The allocation is requested for the total gross as a plain integer string
                    // without separators, e.g. 1,002,004 becomes "1002004".
                    DataTable table = _presenter.GetAllocateAdvancePayment(
                        this.lueSubAccount.EditValue.ToString(),
                        Convert.ToDouble(teTotalAdvance.Text).ToString("###0"));
                    string amt1 = "0";
                    string amt2 = "0";
                    string amt3 = "0";

                    string txdate1 = this.lcTXDATE1.Text;
                    string txdate2 = this.lcTXDATE2.Text;
                    string txdate3 = this.lcTXDATE3.Text;

                    // "-" marks a screen row with no matching allocation row, while the amount
                    // defaults stay "0" so the sum below still parses.
                    string claerDate1 = "-";
                    string claerDate2 = "-";
                    string claerDate3 = "-";

                    string aAmt1 = "-";
                    string aAmt2 = "-";
                    string aAmt3 = "-";

                    string amAmt1 = "-";
                    string amAmt2 = "-";
                    string amAmt3 = "-";

                    // Each allocation row is matched to screen rows by comparing its TXDATE text
                    // with the dd/MM/yyyy label text. A row dated in another text form matches
                    // nothing, and if several rows match one label, the last one wins.
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        if (table.Rows[i]["TXDATE"].ToString().Equals(this.lcTXDATE1.Text))
                        {
                            amt1 = Convert.ToDouble(table.Rows[i]["AMT"]).ToString("n0");
                            claerDate1 = Convert.ToDateTime(table.Rows[i]["CLEARDATE"]).ToString("dd/MM/yyyy");
                            txdate1 = table.Rows[i]["TXDATE"].ToString();
                            aAmt1 = Convert.ToDouble(table.Rows[i]["AAMT"]).ToString("n0");
                            amAmt1 = lcAMT1.Text;
                        }

                        if (table.Rows[i]["TXDATE"].ToString().Equals(this.lcTXDATE2.Text))
                        {
                            amt2 = Convert.ToDouble(table.Rows[i]["AMT"]).ToString("n0");
                            claerDate2 = Convert.ToDateTime(table.Rows[i]["CLEARDATE"]).ToString("dd/MM/yyyy");
                            txdate2 = table.Rows[i]["TXDATE"].ToString();
                            aAmt2 = Convert.ToDouble(table.Rows[i]["AAMT"]).ToString("n0");
                            amAmt2 = lcAMT2.Text;
                        }

                        if (table.Rows[i]["TXDATE"].ToString().Equals(this.lcTXDATE3.Text))
                        {
                            amt3 = Convert.ToDouble(table.Rows[i]["AMT"]).ToString("n0");
                            claerDate3 = Convert.ToDateTime(table.Rows[i]["CLEARDATE"]).ToString("dd/MM/yyyy");
                            txdate3 = table.Rows[i]["TXDATE"].ToString();
                            aAmt3 = Convert.ToDouble(table.Rows[i]["AAMT"]).ToString("n0");
                            amAmt3 = lcAMT3.Text;
                        }

                        if (table.Rows[i]["TXDATE"].ToString().Equals("FEE"))
                        {
                            string fee = Convert.ToDouble(table.Rows[i]["AMT"]).ToString("n0");
                        }
                    }

                    // The sum of the allocated AMT values is parsed back from their n0 text and
                    // formatted again with n0.
                    string sumAmount = (Convert.ToDouble(amt1) + Convert.ToDouble(amt2) + Convert.ToDouble(amt3)).ToString("n0");

                    // A fresh identifier for this confirmation, passed both to InitValidation and
                    // to the form.
                    string transactionId = Guid.NewGuid().ToString();

                    // For PASS no challenge is prepared. Otherwise a token profile is fetched, and
                    // when one exists, InitValidation creates the challenge on the profile's
                    // default channel.
                    if (!resultType.Equals("PASS"))
                    {
                        GetTokenProfile(_tokenid.ToString());
                        IList<ValidationChallenge> vc;
                        if (_tokenProfle != null)
                        {
                            vc = _presenter.InitValidation(_tokenid.ToString(), _tokenProfle.defaultChannel.channel, transactionId, string.Empty);
                            // A null challenge list stops the flow with an error, before any form
                            // is shown.
                            if (vc == null)
                            {
                                XtraMessageBox.Show(
                                    Messages.GetMessage("CantCreateToken"),
                                    Messages.GetMessage("ERROR"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return;
                            }
                            // MATRIX keeps the first challenge question to show the user, and any
                            // other non-PASS type keeps the literal TOKEN.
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
                    // Rows 1 and 2 must exist here. Row 3 is optional: without it, the third due
                    // date and trading date fall back to today's local date and the remaining
                    // amount to "0".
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

                    // The form receives the displayed strings as they are, with separators, plus
                    // the presenter, table, token data and sub-account. Only its dialog result
                    // comes back to this method.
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
                    // Whatever the dialog result, the form is disposed and the advance rows are
                    // reloaded, so maximums and default amounts are refreshed after both submit
                    // and cancel.
                    DialogResult rs = advanceConfirmForm.ShowDialog();
                    if (rs == DialogResult.Cancel)
                        advanceConfirmForm.Close();
                    advanceConfirmForm.Dispose();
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
                // On failure the error is logged and shown, and _validationType is cleared.
                _validationType = _presenter.PermissionType(module, custid);
            }
            catch (Exception ex)
            {
                _validationType = null;
                EntLibHelper.Error(ex);
                XtraMessageBox.Show(ex.Message, Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GetTokenProfile(string tokenId)
        {
            try
            {
                // On failure the error is only logged, and _tokenProfle keeps whatever value it
                // had before.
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
                // The grid is cleared first, so a missing sub-account leaves it empty. OnSearch is
                // inherited from the base class.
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

    public partial class Advanced : GridExportControl, IAdvanced, ISmartPartInfoProvider
    {
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Columns are fitted before the PDF export, as with the XLS export.
            gvAdvancedHistory.BestFitColumns();
            ExportToPDF();
        }

        protected override ColumnView MainView
        {
            // The export base works on this grid's main view. The as-cast yields null if that view
            // is not a ColumnView.
            get { return this.gcAdvancedHistory.MainView as ColumnView; }
        }

        protected override void OnCloseView()
        {
            // Closing the view is passed on to the presenter.
            this._presenter.OnCloseView();
        }
        protected override void OnCustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            base.OnCustomDrawEmptyForeground(sender, e);
        }
        private void TXREQUESTADV1_TextChanged(object sender, EventArgs e)
        {
            // Re-entrancy guard: returns when any code path has raised this box's flag. Before
            // calculating, it raises the flags of every box the calculation writes, so their
            // handlers return at once. The flags are static and shared by all instances. Rewriting
            // Text moves the caret, so it is put back at the end.
            if (TXREQUESTADV1IsChanged) return;
            TXREQUESTADV1IsChanged = true;
            TXRECEIVING1IsChanged = true;
            TXTOTALRECEIVINGIsChanged = true;
            teTotalAdvanceIsChanged = true;
            calculateCashInAdvanceAmountT1();
            TXREQUESTADV1.Select(TXREQUESTADV1.Text.Length, 0);
            TXREQUESTADV1IsChanged = false;
            TXRECEIVING1IsChanged = false;
            TXTOTALRECEIVINGIsChanged = false;
            teTotalAdvanceIsChanged = false;
        }

        private void TXREQUESTADV2_TextChanged(object sender, EventArgs e)
        {
            // Row 2 version of the same guard: calculateCashInAdvanceAmountT2 writes row 2's two
            // boxes and both totals, so those four flags are raised.
            if (TXREQUESTADV2IsChanged) return;
            TXREQUESTADV2IsChanged = true;
            TXRECEIVING2IsChanged = true;
            TXTOTALRECEIVINGIsChanged = true;
            teTotalAdvanceIsChanged = true;
            calculateCashInAdvanceAmountT2();
            TXREQUESTADV2.Select(TXREQUESTADV2.Text.Length, 0);
            TXREQUESTADV2IsChanged = false;
            TXRECEIVING2IsChanged = false;
            TXTOTALRECEIVINGIsChanged = false;
            teTotalAdvanceIsChanged = false;
        }

        private void TXREQUESTADV3_TextChanged(object sender, EventArgs e)
        {
            // Row 3 version: calculateCashInAdvanceAmountT3 is shielded by the same four flags.
            if (TXREQUESTADV3IsChanged) return;
            TXREQUESTADV3IsChanged = true;
            TXRECEIVING3IsChanged = true;
            TXTOTALRECEIVINGIsChanged = true;
            teTotalAdvanceIsChanged = true;
            calculateCashInAdvanceAmountT3();
            TXREQUESTADV3.Select(TXREQUESTADV3.Text.Length, 0);
            TXREQUESTADV3IsChanged = false;
            TXRECEIVING3IsChanged = false;
            TXTOTALRECEIVINGIsChanged = false;
            teTotalAdvanceIsChanged = false;
        }

        private void TXRECEIVING1_TextChanged(object sender, EventArgs e)
        {
            // Net-side handler. autoFillT1 writes TXREQUESTADV1, TXRECEIVING1 and both totals, so
            // these flags are raised. The fee labels are LabelControls with no handlers and need
            // no flag.
            if (TXRECEIVING1IsChanged) return;
            TXRECEIVING1IsChanged = true;
            TXREQUESTADV1IsChanged = true;
            TXTOTALRECEIVINGIsChanged = true;
            teTotalAdvanceIsChanged = true;
            autoFillT1();
            TXRECEIVING1.Select(TXRECEIVING1.Text.Length, 0);
            TXRECEIVING1IsChanged = false;
            TXREQUESTADV1IsChanged = false;
            TXTOTALRECEIVINGIsChanged = false;
            teTotalAdvanceIsChanged = false;
        }

        private void TXRECEIVING2_TextChanged(object sender, EventArgs e)
        {
            // Row 2 net entry goes through autoFillT2 under the same four flags.
            if (TXRECEIVING2IsChanged) return;
            TXRECEIVING2IsChanged = true;
            TXREQUESTADV2IsChanged = true;
            TXTOTALRECEIVINGIsChanged = true;
            teTotalAdvanceIsChanged = true;
            autoFillT2();
            TXRECEIVING2.Select(TXRECEIVING2.Text.Length, 0);
            TXRECEIVING2IsChanged = false;
            TXREQUESTADV2IsChanged = false;
            TXTOTALRECEIVINGIsChanged = false;
            teTotalAdvanceIsChanged = false;
        }

        private void TXRECEIVING3_TextChanged(object sender, EventArgs e)
        {
            // Row 3 net entry goes through autoFillT3 under the same four flags.
            if (TXRECEIVING3IsChanged) return;
            TXRECEIVING3IsChanged = true;
            TXREQUESTADV3IsChanged = true;
            TXTOTALRECEIVINGIsChanged = true;
            teTotalAdvanceIsChanged = true;
            autoFillT3();
            TXRECEIVING3.Select(TXRECEIVING3.Text.Length, 0);
            TXRECEIVING3IsChanged = false;
            TXREQUESTADV3IsChanged = false;
            TXTOTALRECEIVINGIsChanged = false;
            teTotalAdvanceIsChanged = false;
        }
        #region Hidden Controls
        private void TXTOTALRECEIVING_TextChanged(object sender, EventArgs e)
        {
            // Spreading a net total writes every row box and both totals, so all eight flags are
            // raised before autoFillInRealReceiveAmount and lowered afterwards.
            if (TXTOTALRECEIVINGIsChanged) return;
            TXTOTALRECEIVINGIsChanged = true;
            teTotalAdvanceIsChanged = true;
            TXRECEIVING1IsChanged = true;
            TXREQUESTADV1IsChanged = true;
            TXRECEIVING2IsChanged = true;
            TXREQUESTADV2IsChanged = true;
            TXRECEIVING3IsChanged = true;
            TXREQUESTADV3IsChanged = true;
            autoFillInRealReceiveAmount();
            TXTOTALRECEIVING.Select(TXTOTALRECEIVING.Text.Length, 0);
            TXTOTALRECEIVINGIsChanged = false;
            teTotalAdvanceIsChanged = false;
            TXRECEIVING1IsChanged = false;
            TXREQUESTADV1IsChanged = false;
            TXRECEIVING2IsChanged = false;
            TXREQUESTADV2IsChanged = false;
            TXRECEIVING3IsChanged = false;
            TXREQUESTADV3IsChanged = false;
        }
        private void teTotalAdvance_TextChanged(object sender, EventArgs e)
        {
            // Also runs when GetCashInAdvanceInfo prefills this box with the sum of maximums,
            // because that write does not raise this flag. All eight flags then shield the rows
            // that autoFillInTotalAWAmount rewrites.
            if (teTotalAdvanceIsChanged) return;
            teTotalAdvanceIsChanged = true;
            TXTOTALRECEIVINGIsChanged = true;
            TXRECEIVING1IsChanged = true;
            TXREQUESTADV1IsChanged = true;
            TXRECEIVING2IsChanged = true;
            TXREQUESTADV2IsChanged = true;
            TXRECEIVING3IsChanged = true;
            TXREQUESTADV3IsChanged = true;
            autoFillInTotalAWAmount();
            teTotalAdvance.Select(teTotalAdvance.Text.Length, 0);
            teTotalAdvanceIsChanged = false;
            TXTOTALRECEIVINGIsChanged = false;
            TXRECEIVING1IsChanged = false;
            TXREQUESTADV1IsChanged = false;
            TXRECEIVING2IsChanged = false;
            TXREQUESTADV2IsChanged = false;
            TXRECEIVING3IsChanged = false;
            TXREQUESTADV3IsChanged = false;
        }
        private void TXTOTALRECEIVING_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace must pass through, or digits could not be deleted. Any other character is
            // dropped unless char.IsNumber accepts it, and that also admits numeric characters
            // beyond ASCII 0-9.
            if (e.KeyChar != (char)Keys.Back)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }
        /// <summary>
        /// An emptied box becomes "0", which fires TextChanged and recalculates with zero. Later
        /// key releases leave that "0" untouched.
        /// </summary>
        private void TXTOTALRECEIVING_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(TXTOTALRECEIVING.Text))
                TXTOTALRECEIVING.Text = "0";
        }

        private void teTotalAdvance_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(teTotalAdvance.Text))
                teTotalAdvance.Text = "0";
        }
        private void teTotalAdvance_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-Backspace filter as TXTOTALRECEIVING_KeyPress, applied to the gross
            // total box.
            if (e.KeyChar != (char)Keys.Back)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }

        private void TXREQUESTADV3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same filter is repeated for each row box, so a row's TextChanged normally sees
            // only digits and the separators written back by the calculations.
            if (e.KeyChar != (char)Keys.Back)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }
        private void TXREQUESTADV3_KeyUp(object sender, KeyEventArgs e)
        {
            // As with the other KeyUp handlers, an emptied box becomes "0", and its TextChanged
            // then clears the row's fee and net.
            if (string.IsNullOrEmpty(TXREQUESTADV3.Text))
                TXREQUESTADV3.Text = "0";
        }
        private void TXRECEIVING3_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(TXRECEIVING3.Text))
                TXRECEIVING3.Text = "0";
        }

        private void TXRECEIVING3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }

        private void TXREQUESTADV2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }
        private void TXREQUESTADV2_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(TXREQUESTADV2.Text))
                TXREQUESTADV2.Text = "0";
        }
        private void TXRECEIVING2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }
        private void TXRECEIVING2_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(TXRECEIVING2.Text))
                TXRECEIVING2.Text = "0";
        }

        private void TXREQUESTADV1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }

        private void TXREQUESTADV1_KeyUp(object sender, KeyEventArgs e)
        {
            // Row 1 gross box: clearing it sets "0", which resets row 1 through
            // calculateCashInAdvanceAmountT1.
            if (string.IsNullOrEmpty(TXREQUESTADV1.Text))
                TXREQUESTADV1.Text = "0";
        }
        private void TXRECEIVING1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }
        private void TXRECEIVING1_KeyUp(object sender, KeyEventArgs e)
        {
            // Row 1 net box: clearing it sets "0", which autoFillT1 turns into a zero fee and a
            // zero gross.
            if (string.IsNullOrEmpty(TXRECEIVING1.Text))
                TXRECEIVING1.Text = "0";
        }

        #endregion

        private void gvAdvancedHistory_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Paints the header by hand: a 3-D border on the full bounds, a gradient from the
            // column's header colours inside a 1-pixel inset, the caption, and then any visible
            // inner elements such as sort glyphs. A null column means there is nothing to paint,
            // and the default drawing runs.
            if (e.Column == null)
                return;

            Rectangle r = e.Bounds;

            // Paint the bounds
            ControlPaint.DrawBorder3D(e.Graphics, e.Bounds);

            // Paint the background
            Brush brush = e.Cache.GetGradientBrush(r, e.Column.AppearanceHeader.BackColor, e.Column.AppearanceHeader.BackColor2, e.Column.AppearanceHeader.GradientMode);
            // r is a copy of the Rectangle struct, so shrinking it leaves e.Bounds, used for the
            // border, unchanged.
            r.Inflate(-1, -1);
            e.Graphics.FillRectangle(brush, r);

            //Paint the text  
            e.Appearance.DrawString(e.Cache, e.Info.Caption, e.Info.CaptionRect);

            //Paint the image (if any)
            foreach (DrawElementInfo sortInfo in e.Info.InnerElements)
            {
                if (sortInfo.Visible)
                {
                    ObjectPainter.DrawObject(e.Cache, sortInfo.ElementPainter, sortInfo.ElementInfo);
                }
            }

            // Marks the header as painted, so the grid skips its default header drawing, which
            // would otherwise cover this one.
            e.Handled = true;

        }

        protected override void Dispose(bool disposing)
        {
            // Presenter and designer components are released only on explicit disposal, and the
            // base class then releases the rest.
            if (disposing)
            {
                if (this._presenter != null)
                {
                    this._presenter.Dispose();
                }

                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }

    public partial class Advanced : ObdaRex.Infrastructure.Library.Helpers.GridExportControl,IAdvanced, ISmartPartInfoProvider
    {
        #region Spresenter
        private AdvancedPresenter _presenter;
        /// <summary>
        /// With [CreateNew], ObjectBuilder creates a new presenter for this view and assigns it
        /// here. The setter connects the presenter's View back to this control.
        /// </summary>
        [CreateNew]
        public AdvancedPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #endregion

        /// <summary>
        /// Static, so it is read from the slot of whichever thread first initialises the type and
        /// then shared by every instance. GetValidationType receives its text as the customer id.
        /// </summary>
        private static readonly Object CustomerId = Thread.GetData(Thread.GetNamedDataSlot("CUSTID"));
        /// <summary>
        /// Re-entrancy flags, one per editable amount box. Each TextChanged handler returns when
        /// its flag is set, and raises the flags of the boxes it writes around its calculation.
        /// Being static, these flags are shared by every open instance of this control.
        /// </summary>
        static bool TXREQUESTADV1IsChanged = false;
        static bool TXREQUESTADV2IsChanged = false;
        static bool TXREQUESTADV3IsChanged = false;
        static bool TXRECEIVING1IsChanged = false;
        static bool TXRECEIVING2IsChanged = false;
        static bool TXRECEIVING3IsChanged = false;
        static bool teTotalAdvanceIsChanged = false;
        static bool TXTOTALRECEIVINGIsChanged = false;
    }
}
