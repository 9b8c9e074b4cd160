using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Design;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using ObdaRex.Account;
using ObdaRex.Infrastructure.Library.Helpers;
using ObdaRex.Infrastructure.Library.Models;
using ObdaRex.Account.Models;
using ObdaRex.Account.Commands;
using ObdaRex.Account.Forms;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Library;
using ObdaRex.Infrastructure.Interface.Helpers;
using ObdaRex.Infrastructure.Interface.Models;
using ObdaRex.Infrastructure.Interface.UIPresenters;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ObdaRex.AppResources.Library;

namespace ObdaRex.Account
{
    public partial class Advanced : GridExportControl, IAdvanced, ISmartPartInfoProvider
    {
        /// <summary>
        /// Columns are fitted to their content first so the PDF takes those widths instead of the
        /// on-screen ones.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            gvAdvancedHistory.BestFitColumns();
            ExportToPDF();
        }

        /// <summary>
        /// The export base class works on this view, so the grid's main view must stay a ColumnView
        /// or this returns null.
        /// </summary>
        protected override ColumnView MainView
        {
            get { return this.gcAdvancedHistory.MainView as ColumnView; }
        }

        /// <summary>
        /// Closing is passed to the presenter, which handles the view's teardown.
        /// </summary>
        protected override void OnCloseView()
        {
            this._presenter.OnCloseView();
        }
        protected override void OnCustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            base.OnCustomDrawEmptyForeground(sender, e);
        }
        private void TXREQUESTADV1_TextChanged(object sender, EventArgs e)
        {
            // Each flag set here keeps that field's TextChanged handler from reacting while the
            // calculation below writes into it, so one edit cannot start a chain of recalculations
            // between linked fields. The flags are cleared once the calculation returns.
            if (TXREQUESTADV1IsChanged) return;
            TXREQUESTADV1IsChanged = true;
            TXRECEIVING1IsChanged = true;
            TXTOTALRECEIVINGIsChanged = true;
            teTotalAdvanceIsChanged = true;
            calculateCashInAdvanceAmountT1();
            // Writing to linked fields can reset the caret. Putting it back at the end of the text
            // lets typing carry on after the last digit.
            TXREQUESTADV1.Select(TXREQUESTADV1.Text.Length, 0);
            TXREQUESTADV1IsChanged = false;
            TXRECEIVING1IsChanged = false;
            TXTOTALRECEIVINGIsChanged = false;
            teTotalAdvanceIsChanged = false;
        }

        private void TXREQUESTADV2_TextChanged(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Changing the total can rewrite every instalment field, so all eight flags are raised
        /// before the fill and cleared after it, not just this pair.
        /// </summary>
        private void TXTOTALRECEIVING_TextChanged(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Same pattern as the total-receiving handler: every linked field is guarded because the
        /// fill may write to any of them.
        /// </summary>
        private void teTotalAdvance_TextChanged(object sender, EventArgs e)
        {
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
            // KeyChar 8 is Backspace and must pass through, or digits could not be deleted. Any
            // other character is dropped unless char.IsNumber accepts it, and that also admits
            // numeric characters beyond ASCII 0-9.
            if (e.KeyChar != 8)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }
        private void TXTOTALRECEIVING_KeyUp(object sender, KeyEventArgs e)
        {
            // An emptied box is reset to "0", which raises TextChanged again, so the linked
            // amounts are recalculated from zero instead of from blank text.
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
            if (e.KeyChar != 8)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }

        private void TXREQUESTADV3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }
        private void TXREQUESTADV3_KeyUp(object sender, KeyEventArgs e)
        {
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
            if (e.KeyChar != 8)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }

        private void TXREQUESTADV2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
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
            if (e.KeyChar != 8)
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
            if (e.KeyChar != 8)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }

        private void TXREQUESTADV1_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(TXREQUESTADV1.Text))
                TXREQUESTADV1.Text = "0";
        }
        private void TXRECEIVING1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                e.Handled = !(char.IsNumber(e.KeyChar));
            }
        }
        private void TXRECEIVING1_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(TXRECEIVING1.Text))
                TXRECEIVING1.Text = "0";
        }

        #endregion

        private void gvAdvancedHistory_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // A null column is the blank header area past the last column; returning without
            // setting Handled leaves it to the default painter.
            if (e.Column == null)
                return;

            Rectangle r = e.Bounds;

            // Paint the bounds
            ControlPaint.DrawBorder3D(e.Graphics, e.Bounds);

            // Paint the background
            Brush brush = e.Cache.GetGradientBrush(r, e.Column.AppearanceHeader.BackColor, e.Column.AppearanceHeader.BackColor2, e.Column.AppearanceHeader.GradientMode);
            // Shrinking by one pixel on each side keeps the fill inside the 3D border drawn above,
            // so the border stays visible.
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

            // Handled stops the grid's own header painting, which would otherwise paint over
            // everything drawn here.
            e.Handled = true;

        }

        /// <summary>
        /// The presenter and the designer components are released only on an explicit Dispose.
        /// During finalization they are left alone, and the base still runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
}
