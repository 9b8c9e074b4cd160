using System;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Layout;
using ObdaRex.Account.Interface;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;
using DevExpress.XtraGrid.Views.Grid;
using ObdaRex.Infrastructure.Library.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ObdaRex.AppResources;

namespace ObdaRex.Account
{
    public partial class Advanced : GridExportControl, IAdvanced, ISmartPartInfoProvider
    {
        private void autoFillInRealReceiveAmount()
        {
            try
            {
                // Rows 0, 1 and 2 must exist and hold numeric values. A missing row, a DBNull or
                // an empty text field throws, and the exception is logged in the catch below.
                var NminFeeAmt = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                // A stored maximum fee of 0 means no cap, so a very large ceiling is used instead.
                // The fee minimum and maximum come from row 0 only and apply to all three batches,
                // while the rate, days and minimum advance are read per row.
                var XmaxFeeAmt = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000.0 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
                // The fields are parsed in the current culture. Double parsing accepts group
                // separators, so text this method itself wrote with "#,0" reads back as the same
                // number.
                var totalReceiveFee = Convert.ToDouble(TXTOTALRECEIVING.Text);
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
                double totalRequestAdv = 0;
                double totalFAmt = 0;
                var minAmt1 = Convert.ToDouble(_dataTable.Rows[0]["ADVMINAMT"]);
                var minAmt2 = Convert.ToDouble(_dataTable.Rows[1]["ADVMINAMT"]);
                var minAmt3 = Convert.ToDouble(_dataTable.Rows[2]["ADVMINAMT"]);
                var dayTour = Convert.ToDouble(_dataTable.Rows[0]["DAYS_DISPLAY"]);

                if (maxAA1 > minAmt1)
                {
                    // Gross-up: the typed amount is what the client should receive, so the fee is
                    // worked out as a share of the final request, not of the net. With t = tRate1
                    // / 100 the fee is R * t / (1 - t). For example, tRate1 = 2 and R = 980,000
                    // give a fee of 20,000 and a request of 1,000,000, and 2% of 1,000,000 is
                    // 20,000 again. This needs tRate1 below 100, since at 100 the divisor is zero.
                    fAMT1 = Math.Round(totalReceiveFee * tRate1 / 100 / (1 - tRate1 / 100));
                    // Only batch 1 is zeroed when row 0's DAYS_DISPLAY is not positive. The fees
                    // for batches 2 and 3 below are computed without this check.
                    if (dayTour > 0)
                    {
                        // The order of the two clamp branches sets the rules. A fee below the
                        // minimum is raised only when the amount is positive, so a zero amount
                        // keeps a zero fee. A raised fee is never checked against the maximum, so
                        // when the minimum is above the maximum the minimum wins. A negative fee
                        // matches neither branch and is kept as it is.
                        if (fAMT1 < NminFeeAmt && fAMT1 >= 0)
                        {
                            if (totalReceiveFee > 0)
                            {
                                fAMT1 = NminFeeAmt;
                            }
                        }
                        else if (fAMT1 > XmaxFeeAmt)
                        {
                            fAMT1 = XmaxFeeAmt;
                        }
                    }
                    else
                    {
                        fAMT1 = 0;
                    }
                    requestAdv1 = totalReceiveFee + fAMT1;
                    // The comparison is strict, so a request exactly equal to the cap takes the
                    // capped branch. With the gross-up fee that branch gives the same request and
                    // fee, and the remainder for batch 2 is then zero.
                    if (requestAdv1 < maxAA1)
                    {
                        // Math.Round uses banker's rounding by default, so a value of x.5 goes to
                        // the even neighbour: 2.5 becomes 2 and 3.5 becomes 4.
                        realReceive1 = Math.Round(totalReceiveFee);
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
                        requestAdv1 = maxAA1;
                        // Once batch 1 is filled to its cap, the request is known. The fee is then
                        // a plain percentage of the cap, with no gross-up, and the net is the cap
                        // minus the fee.
                        fAMT1 = Math.Round(requestAdv1 * tRate1 / 100);
                        if (dayTour > 0)
                        {
                            if ((fAMT1 >= 0) && (fAMT1 < NminFeeAmt))
                            {
                                if (requestAdv1 > 0)
                                {
                                    fAMT1 = NminFeeAmt;
                                }
                            }
                            else if (fAMT1 > XmaxFeeAmt)
                            {
                                fAMT1 = XmaxFeeAmt;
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
                        // The remainder handed to batch 2 is a net amount: the client's wanted
                        // total minus what batch 1 already pays out. For example, a wanted net of
                        // 1,500,000 with a batch 1 net of 980,000 leaves 520,000, which batch 2
                        // grosses up again at its own rate.
                        var receivableAmt2 = Math.Round(totalReceiveFee - realReceive1);
                        if (maxAA2 > minAmt2)
                        {
                            // Same gross-up as batch 1, applied to the net still owed. There is no
                            // DAYS_DISPLAY check for this batch.
                            fAMT2 = Math.Round(receivableAmt2 * tRate2 / 100 / (1 - tRate2 / 100));
                            if (fAMT2 < NminFeeAmt && fAMT2 >= 0)
                            {
                                if (receivableAmt2 > 0)
                                {
                                    fAMT2 = NminFeeAmt;
                                }
                            }
                            else if (fAMT2 > XmaxFeeAmt)
                            {
                                fAMT2 = XmaxFeeAmt;
                            }
                            requestAdv2 = receivableAmt2 + fAMT2;
                            if (requestAdv2 < maxAA2)
                            {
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
                                // Batch 2 at its cap charges its rate directly on the cap, with
                                // the same minimum and maximum clamp as before.
                                fAMT2 = Math.Round(requestAdv2 * tRate2 / 100);
                                if (fAMT2 >= 0 && fAMT2 < NminFeeAmt)
                                {
                                    if (requestAdv2 > 0)
                                    {
                                        fAMT2 = NminFeeAmt;
                                    }
                                }
                                else if (fAMT2 > XmaxFeeAmt)
                                {
                                    fAMT2 = XmaxFeeAmt;
                                }
                                // Net for batch 2 is its cap minus its fee.
                                realReceive2 = requestAdv2 - fAMT2;
                                lcFAMT2.Text = fAMT2.ToString("#,0");
                                TXREQUESTADV2.Text = requestAdv2.ToString("#,0");
                                TXRECEIVING2.Text = realReceive2.ToString("#,0");
                                // The net still owed after batches 1 and 2 is passed to batch 3,
                                // and batch 3 grosses it up again.
                                var receivableAmt3 = Math.Round(receivableAmt2 - realReceive2);
                                if (maxAA3 > minAmt3)
                                {
                                    fAMT3 = Math.Round(receivableAmt3 * tRate3 / 100 / (1 - tRate3 / 100));
                                    if (fAMT3 < NminFeeAmt && fAMT3 >= 0)
                                    {
                                        if (receivableAmt3 > 0)
                                        {
                                            fAMT3 = NminFeeAmt;
                                        }
                                    }
                                    else if (fAMT3 > XmaxFeeAmt)
                                    {
                                        fAMT3 = XmaxFeeAmt;
                                    }
                                    requestAdv3 = receivableAmt3 + fAMT3;
                                    // Strict comparison again: a request equal to batch 3's cap
                                    // takes the capped branch.
                                    if (requestAdv3 < maxAA3)
                                    {
                                        realReceive3 = receivableAmt3;
                                        lcFAMT3.Text = fAMT3.ToString("#,0");
                                        TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                        TXRECEIVING3.Text = realReceive3.ToString("#,0");
                                    }
                                    else
                                    {
                                        // Batch 3 is the last one. Whatever is left beyond its cap
                                        // is not carried anywhere, and the totals include only
                                        // what fit.
                                        requestAdv3 = maxAA3;
                                        fAMT3 = Math.Round(requestAdv3 * tRate3 / 100);
                                        if (fAMT3 >= 0 && fAMT3 < NminFeeAmt)
                                        {
                                            if (requestAdv3 > 0)
                                            {
                                                fAMT3 = NminFeeAmt;
                                            }
                                        }
                                        else if (fAMT3 > XmaxFeeAmt)
                                        {
                                            fAMT3 = XmaxFeeAmt;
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
                            // Batch 2 cannot take an advance, because its cap is not above its
                            // minimum. The whole remainder after batch 1 goes straight to batch 3
                            // at batch 3's rate, and only batch 2's net field is set here.
                            TXRECEIVING2.Text = "0";
                            if (maxAA3 > minAmt3)
                            {                                
                                // The gross-up here works on the net still owed after batch 1
                                // (receivableAmt2), since batch 2 took nothing.
                                fAMT3 = Math.Round(receivableAmt2 * tRate3 / 100 / (1 - tRate3 / 100));
                                if (fAMT3 < NminFeeAmt && fAMT3 >= 0)
                                {
                                    if (receivableAmt2 > 0)
                                    {
                                        fAMT3 = NminFeeAmt;
                                    }
                                }
                                else if (fAMT3 > XmaxFeeAmt)
                                {
                                    fAMT3 = XmaxFeeAmt;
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
                                    if (fAMT3 >= 0 && fAMT3 < NminFeeAmt)
                                    {
                                        if (requestAdv3 > 0)
                                        {
                                            fAMT3 = NminFeeAmt;
                                        }
                                    }
                                    else if (fAMT3 > XmaxFeeAmt)
                                    {
                                        fAMT3 = XmaxFeeAmt;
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
                    // Batch 1's cap is not above its minimum, so the whole wanted net goes to
                    // batch 2. Batch 2 uses the same gross-up and the same split rules.
                    TXRECEIVING1.Text = "0";
                    if (maxAA2 > minAmt2)
                    {
                        fAMT2 = Math.Round(totalReceiveFee * tRate2 / 100 / (1 - tRate2 / 100));
                        if (fAMT2 < NminFeeAmt && fAMT2 >= 0)
                        {
                            if (totalReceiveFee > 0)
                            {
                                fAMT2 = NminFeeAmt;
                            }
                        }
                        else if (fAMT2 > XmaxFeeAmt)
                        {
                            fAMT2 = XmaxFeeAmt;
                        }
                        requestAdv2 = totalReceiveFee + fAMT2;
                        if (requestAdv2 < maxAA2)
                        {
                            realReceive2 = totalReceiveFee;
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
                            // When batch 2 is capped, its fee is a plain percentage of its cap.
                            fAMT2 = Math.Round(requestAdv2 * tRate2 / 100);
                            if (fAMT2 >= 0 && fAMT2 < NminFeeAmt)
                            {
                                if (requestAdv2 > 0)
                                {
                                    fAMT2 = NminFeeAmt;
                                }
                            }
                            else if (fAMT2 > XmaxFeeAmt)
                            {
                                fAMT2 = XmaxFeeAmt;
                            }
                            realReceive2 = requestAdv2 - fAMT2;
                            lcFAMT2.Text = fAMT2.ToString("#,0");
                            TXREQUESTADV2.Text = requestAdv2.ToString("#,0");
                            TXRECEIVING2.Text = realReceive2.ToString("#,0");
                            // Net still owed after batch 2, when batch 1 was skipped.
                            var receivableAmt3 = Math.Round(totalReceiveFee - realReceive2);
                            if (maxAA3 > minAmt3)
                            {
                                fAMT3 = Math.Round(receivableAmt3 * tRate3 / 100 / (1 - tRate3 / 100));
                                if (fAMT3 < NminFeeAmt && fAMT3 >= 0)
                                {
                                    if (receivableAmt3 > 0)
                                    {
                                        fAMT3 = NminFeeAmt;
                                    }
                                }
                                else if (fAMT3 > XmaxFeeAmt)
                                {
                                    fAMT3 = XmaxFeeAmt;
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
                                    if (fAMT3 >= 0 && fAMT3 < NminFeeAmt)
                                    {
                                        if (requestAdv3 > 0)
                                        {
                                            fAMT3 = NminFeeAmt;
                                        }
                                    }
                                    else if (fAMT3 > XmaxFeeAmt)
                                    {
                                        fAMT3 = XmaxFeeAmt;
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
                        TXRECEIVING2.Text = "0";
                        if (maxAA3 > minAmt3)
                        {
                            fAMT3 = Math.Round(totalReceiveFee * tRate3 / 100 / (1 - tRate3 / 100));
                            if (fAMT3 < NminFeeAmt && fAMT3 >= 0)
                            {
                                if (totalReceiveFee > 0)
                                {
                                    fAMT3 = NminFeeAmt;
                                }
                            }
                            else if (fAMT3 > XmaxFeeAmt)
                            {
                                fAMT3 = XmaxFeeAmt;
                            }
                            requestAdv3 = totalReceiveFee + fAMT3;
                            if (requestAdv3 < maxAA3)
                            {
                                realReceive3 = totalReceiveFee;
                                lcFAMT3.Text = fAMT3.ToString("#,0");
                                TXREQUESTADV3.Text = requestAdv3.ToString("#,0");
                                TXRECEIVING3.Text = realReceive3.ToString("#,0");
                            }
                            else
                            {
                                // Batch 3 is capped and nothing further is carried.
                                requestAdv3 = maxAA3;
                                fAMT3 = Math.Round(requestAdv3 * tRate3 / 100);
                                if (fAMT3 >= 0 && fAMT3 < NminFeeAmt)
                                {
                                    if (requestAdv3 > 0)
                                    {
                                        fAMT3 = NminFeeAmt;
                                    }
                                }
                                else if (fAMT3 > XmaxFeeAmt)
                                {
                                    fAMT3 = XmaxFeeAmt;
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
                // The totals add all three batches. A batch that was never reached adds 0, because
                // its variables start at zero.
                totalRequestAdv = requestAdv1 + requestAdv2 + requestAdv3;
                totalFAmt = fAMT1 + fAMT2 + fAMT3;
                lcTOTALFAMT3.Text = totalFAmt.ToString("#,0");
                teTotalAdvance.Text = totalRequestAdv.ToString("#,0");
                // The sum of the nets is written back into the field that was read as input. When
                // the wanted amount is more than the three capped batches can pay, the field
                // shrinks to what they cover.
                TXTOTALRECEIVING.Text = (realReceive1 + realReceive2 + realReceive3).ToString("#,0");
            }
            catch (Exception ex)
            {
                // The error is logged and the method returns. Fields already written before the
                // exception keep their new values, and the write-back below does not run.
                EntLibHelper.Error(ex);
            }
        }

        /// <summary>
        /// press Enter after input Total Advance Money
        /// </summary>
        private void autoFillInTotalAWAmount()
        {
            try
            {
                var NminFeeAmt = Convert.ToDouble(_dataTable.Rows[0]["MINFEEAMT"]);
                // As in the net-based method, a zero maximum fee means no cap, and the fee minimum
                // and maximum come from row 0.
                var XmaxFeeAmt = Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]) == 0 ? 1000000000.0 : Convert.ToDouble(_dataTable.Rows[0]["MAXFEEAMT"]);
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
                double totalRequestAdv = 0;
                double totalFAmt = 0;
                var minAmt1 = Convert.ToDouble(_dataTable.Rows[0]["ADVMINAMT"]);
                var minAmt2 = Convert.ToDouble(_dataTable.Rows[1]["ADVMINAMT"]);
                var minAmt3 = Convert.ToDouble(_dataTable.Rows[2]["ADVMINAMT"]);
                // Row 0's DAYS gates batch 1 in this method only.
                var loanDay = Convert.ToDouble(_dataTable.Rows[0]["DAYS"]);
                var dayTour = Convert.ToDouble(_dataTable.Rows[0]["DAYS_DISPLAY"]);

                // Batch 1 is used only when row 0's DAYS is positive as well as its cap being
                // above its minimum. Otherwise the whole advance goes to batch 2.
                if (maxAA1 > minAmt1 && loanDay > 0)
                {
                    // Here the typed amount is the gross request, so the fee is a plain percentage
                    // rounded up. For example, 1,000,001 at tRate1 = 2 gives 20,000.02, which
                    // becomes 20,001.
                    fAMT1 = Math.Ceiling(totalAdvance * tRate1 / 100);
                    if (dayTour > 0)
                    {
                        if (fAMT1 < NminFeeAmt && fAMT1 >= 0)
                        {
                            if (totalAdvance > 0)
                            {
                                fAMT1 = NminFeeAmt;
                            }
                        }
                        else if (fAMT1 > XmaxFeeAmt)
                        {
                            fAMT1 = XmaxFeeAmt;
                        }
                    }
                    else
                    {
                        fAMT1 = 0;
                    }
                    requestAdv1 = totalAdvance;
                    if (requestAdv1 < maxAA1)
                    {
                        // The net can be negative when a minimum fee exceeds a small request. For
                        // example, a request of 10,000 with a minimum fee of 50,000 gives -40,000.
                        // Such a net is shown as 0 below, but the negative value still counts in
                        // the totals.
                        realReceive1 = Math.Round(requestAdv1 - fAMT1);
                        // A zero or negative request shows a zero fee, even when the fee variable
                        // holds a value.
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
                        lcFAMT2.Text = "0";
                        TXREQUESTADV2.Text = "0";
                        TXRECEIVING2.Text = "0";
                        lcFAMT3.Text = "0";
                        TXREQUESTADV3.Text = "0";
                        TXRECEIVING3.Text = "0";
                    }
                    else
                    {
                        requestAdv1 = maxAA1;
                        // Capped batch 1 in the gross method also rounds its fee up, on the cap.
                        fAMT1 = Math.Ceiling(requestAdv1 * tRate1 / 100);
                        if (dayTour > 0)
                        {
                            if ((fAMT1 >= 0) && (fAMT1 < NminFeeAmt))
                            {
                                if (requestAdv1 > 0)
                                {
                                    fAMT1 = NminFeeAmt;
                                }
                            }
                            else if (fAMT1 > XmaxFeeAmt)
                            {
                                fAMT1 = XmaxFeeAmt;
                            }
                        }
                        else
                        {
                            fAMT1 = 0;
                        }
                        // Net for capped batch 1 is its cap minus its fee. It is not floored at
                        // zero here.
                        realReceive1 = requestAdv1 - fAMT1;
                        lcFAMT1.Text = fAMT1.ToString("#,0");
                        TXREQUESTADV1.Text = requestAdv1.ToString("#,0");
                        TXRECEIVING1.Text = realReceive1.ToString("#,0");
                        // The remainder here is a gross amount: the requested total minus batch
                        // 1's request. For example, 1,500,000 with batch 1 capped at 1,000,000
                        // leaves 500,000 for batch 2, and batch 2 charges its fee on that.
                        var receivableAdv2 = Math.Round(totalAdvance - requestAdv1);
                        if (maxAA2 > minAmt2)
                        {
                            fAMT2 = Math.Ceiling(receivableAdv2 * tRate2 / 100);
                            if (fAMT2 < NminFeeAmt && fAMT2 >= 0)
                            {
                                if (receivableAdv2 > 0)
                                {
                                    fAMT2 = NminFeeAmt;
                                }
                            }
                            else if (fAMT2 > XmaxFeeAmt)
                            {
                                fAMT2 = XmaxFeeAmt;
                            }
                            // Batch 2 takes the remainder itself as its request. If that is below
                            // the cap, nothing is passed on to batch 3.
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
                                // Ceiling on the capped amount, like batch 1.
                                fAMT2 = Math.Ceiling(requestAdv2 * tRate2 / 100);
                                if (fAMT2 >= 0 && fAMT2 < NminFeeAmt)
                                {
                                    if (requestAdv2 > 0)
                                    {
                                        fAMT2 = NminFeeAmt;
                                    }
                                }
                                else if (fAMT2 > XmaxFeeAmt)
                                {
                                    fAMT2 = XmaxFeeAmt;
                                }
                                realReceive2 = requestAdv2 - fAMT2;
                                lcFAMT2.Text = fAMT2.ToString("#,0");
                                TXREQUESTADV2.Text = requestAdv2.ToString("#,0");
                                TXRECEIVING2.Text = realReceive2.ToString("#,0");
                                // The gross left after batch 2's cap is passed to batch 3
                                // unchanged.
                                var receivableAdv3 = Math.Round(receivableAdv2 - requestAdv2);
                                if (maxAA3 > minAmt3)
                                {
                                    fAMT3 = Math.Ceiling(receivableAdv3 * tRate3 / 100);
                                    if (fAMT3 < NminFeeAmt && fAMT3 >= 0)
                                    {
                                        if (receivableAdv3 > 0)
                                        {
                                            fAMT3 = NminFeeAmt;
                                        }
                                    }
                                    else if (fAMT3 > XmaxFeeAmt)
                                    {
                                        fAMT3 = XmaxFeeAmt;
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
                                        // What exceeds batch 3's cap is dropped, and the total
                                        // written back below shrinks to the sum of the capped
                                        // requests.
                                        requestAdv3 = maxAA3;
                                        fAMT3 = Math.Ceiling(requestAdv3 * tRate3 / 100);
                                        if (fAMT3 >= 0 && fAMT3 < NminFeeAmt)
                                        {
                                            if (requestAdv3 > 0)
                                            {
                                                fAMT3 = NminFeeAmt;
                                            }
                                        }
                                        else if (fAMT3 > XmaxFeeAmt)
                                        {
                                            fAMT3 = XmaxFeeAmt;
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
                            // Batch 2 is skipped, so batch 1's gross remainder becomes batch 3's
                            // request, charged at batch 3's rate.
                            TXRECEIVING2.Text = "0";
                            if (maxAA3 > minAmt3)
                            {
                                fAMT3 = Math.Ceiling(receivableAdv2 * tRate3 / 100);
                                if (fAMT3 < NminFeeAmt && fAMT3 >= 0)
                                {
                                    if (receivableAdv2 > 0)
                                    {
                                        fAMT3 = NminFeeAmt;
                                    }
                                }
                                else if (fAMT3 > XmaxFeeAmt)
                                {
                                    fAMT3 = XmaxFeeAmt;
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
                                    if (fAMT3 >= 0 && fAMT3 < NminFeeAmt)
                                    {
                                        if (requestAdv3 > 0)
                                        {
                                            fAMT3 = NminFeeAmt;
                                        }
                                    }
                                    else if (fAMT3 > XmaxFeeAmt)
                                    {
                                        fAMT3 = XmaxFeeAmt;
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
                    // Batch 1 is skipped, so the whole gross advance is offered to batch 2.
                    TXRECEIVING1.Text = "0";
                    if (maxAA2 > minAmt2)
                    {
                        fAMT2 = Math.Ceiling(totalAdvance * tRate2 / 100);
                        if (fAMT2 < NminFeeAmt && fAMT2 >= 0)
                        {
                            if (totalAdvance > 0)
                            {
                                fAMT2 = NminFeeAmt;
                            }
                        }
                        else if (fAMT2 > XmaxFeeAmt)
                        {
                            fAMT2 = XmaxFeeAmt;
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
                            // Batch 2 is the first batch used here, and it is capped.
                            fAMT2 = Math.Ceiling(requestAdv2 * tRate2 / 100);
                            if (fAMT2 >= 0 && fAMT2 < NminFeeAmt)
                            {
                                if (requestAdv2 > 0)
                                {
                                    fAMT2 = NminFeeAmt;
                                }
                            }
                            else if (fAMT2 > XmaxFeeAmt)
                            {
                                fAMT2 = XmaxFeeAmt;
                            }
                            realReceive2 = requestAdv2 - fAMT2;
                            lcFAMT2.Text = fAMT2.ToString("#,0");
                            TXREQUESTADV2.Text = requestAdv2.ToString("#,0");
                            TXRECEIVING2.Text = realReceive2.ToString("#,0");
                            // Gross left for batch 3 after batch 2's cap.
                            var receivableAdv3 = Math.Round(totalAdvance - requestAdv2);
                            if (maxAA3 > minAmt3)
                            {
                                fAMT3 = Math.Ceiling(receivableAdv3 * tRate3 / 100);
                                if (fAMT3 < NminFeeAmt && fAMT3 >= 0)
                                {
                                    if (receivableAdv3 > 0)
                                    {
                                        fAMT3 = NminFeeAmt;
                                    }
                                }
                                else if (fAMT3 > XmaxFeeAmt)
                                {
                                    fAMT3 = XmaxFeeAmt;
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
                                    if (fAMT3 >= 0 && fAMT3 < NminFeeAmt)
                                    {
                                        if (requestAdv3 > 0)
                                        {
                                            fAMT3 = NminFeeAmt;
                                        }
                                    }
                                    else if (fAMT3 > XmaxFeeAmt)
                                    {
                                        fAMT3 = XmaxFeeAmt;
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
                        TXRECEIVING2.Text = "0";
                        if (maxAA3 > minAmt3)
                        {
                            // Batches 1 and 2 are both skipped, so batch 3 alone takes the whole
                            // gross advance.
                            fAMT3 = Math.Ceiling(totalAdvance * tRate3 / 100);
                            if (fAMT3 < NminFeeAmt && fAMT3 >= 0)
                            {
                                if (totalAdvance > 0)
                                {
                                    fAMT3 = NminFeeAmt;
                                }
                            }
                            else if (fAMT3 > XmaxFeeAmt)
                            {
                                fAMT3 = XmaxFeeAmt;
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
                                if (fAMT3 >= 0 && fAMT3 < NminFeeAmt)
                                {
                                    if (requestAdv3 > 0)
                                    {
                                        fAMT3 = NminFeeAmt;
                                    }
                                }
                                else if (fAMT3 > XmaxFeeAmt)
                                {
                                    fAMT3 = XmaxFeeAmt;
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
                double receivingAW = 0;
                // The requested total is rebuilt from what the batches actually took. It can come
                // out smaller than what was typed when the caps run out.
                totalAdvance = requestAdv1 + requestAdv2 + requestAdv3;
                // Despite its name, totalRequestAdv holds the sum of the three fees here.
                totalRequestAdv = fAMT1 + fAMT2 + fAMT3;
                receivingAW = totalAdvance - totalRequestAdv;
                // With no advance, the fee total shows 0, even if a fee variable is not zero.
                if (totalAdvance > 0)
                {
                    lcTOTALFAMT3.Text = totalRequestAdv.ToString("#,0");
                }
                else
                {
                    lcTOTALFAMT3.Text = "0";
                }
                // Writing the sum back replaces the typed amount. Running the method again on the
                // result gives the same split.
                teTotalAdvance.Text = totalAdvance.ToString("#,0");
                // A total net of zero or below, for instance when minimum fees exceed the
                // requests, is displayed as 0.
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
            // The presenter is told the view is ready before any lookups are filled, and the
            // custody code control is assigned before the account lookup reads CurrentCustodyCode.
            _presenter.OnViewReady();
            CustodyCodeControl = teCustodyCode;
            CreateLookUpEditAccount(CurrentCustodyCode, GetAccounts(CurrentCustodyCode), lueSubAccount);
            teCustodyCode.Focus();

            // The history filter starts as the last seven days up to today's date from
            // GetCurrentDate.
            deFromDate.DateTime = GetCurrentDate().AddDays(-7);
            deToDate.DateTime = GetCurrentDate();
            CreateLookupEditChanel(lueChanel, true);
            CreateLookupEditStatus(lueStatus, true);
            // The base load runs only after the lookups and dates are set, so anything it triggers
            // sees them filled. The advance info is fetched after it.
            base.OnLoad(e);
            GetCashInAdvanceInfo();
            boolProcess = false;
            // Every history grid column header gets the same background colour.
            foreach (GridColumn gridColumn in gvAdvancedHistory.Columns)
            {
                gridColumn.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(79, 96, 126);
            }
            // UI setup runs last, after the data and grid styling are in place.
            setupUI();
        }
        #endregion
    }
}
