/*
 * Formats stock-board cells in a DevExpress grid through two handlers that a view's events call.
 * SetBoardStyle colors the Change and ChangePercent cells by the sign of their value.
 * SetColumnDisplayText rescales raw price and volume numbers into display text. Both handlers work
 * from the cell value's string form, leave every other column alone, and log and swallow any
 * exception so that one bad value cannot stop grid painting. GetColor holds the sign rule, and the
 * private helpers read back the appearance a GridView has computed for a given cell.
 */
using System;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ObdaRex.Customers.Constants;
using ObdaRex.Infrastructure.Library.Helpers;
using DevExpress.Utils;

namespace ObdaRex.Customers.Common
{
    public static class GridStyle
    {
        /// <summary>
        /// Handler for a view's RowCellStyle event: it only sets the fore color on the current
        /// cell's appearance and never changes the value.
        /// </summary>
        public static void SetBoardStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // XtraGrid gives rows that are not data rows negative handles, so only real data
                // rows get colored.
                if (e.RowHandle < 0)
                {
                    return;
                }
                if (e.CellValue == null)
                {
                    return;
                }
                switch (e.Column.FieldName)
                {
                    case "Change":
                    case "ChangePercent":
                        double value;
                        // The value is parsed from its string form using the current culture; text
                        // that does not parse keeps the default color.
                        if (double.TryParse(e.CellValue.ToString(), out value))
                        {
                            // The reference is fixed at "0", so a change of 1.5 turns green, -0.2
                            // turns red and exactly 0 stays black; the scaling in
                            // SetColumnDisplayText keeps the sign, so the color agrees with the
                            // Change text shown.
                            e.Appearance.ForeColor = GetColor(value, 0, 0, "0");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The error is logged under the method name and not rethrown, so the grid keeps
                // drawing.
                EntLibHelper.Error("SetBoardStyle", ex);
            }
        }

        /// <summary>
        /// Compares the cell value with referencePrice parsed as a double: a higher value gives
        /// green and a lower one gives red, while an equal value or a reference that does not parse
        /// gives black.
        /// </summary>
        static Color GetColor(double cellValue, double ceilingValue, double floorValue, string referencePrice)
        {
            double referenceValue;
            if (double.TryParse(referencePrice, out referenceValue))
            {
                if (cellValue > referenceValue)
                {
                    return Color.Green; // Up
                }
                if (cellValue < referenceValue)
                {
                    return Color.Red; // Down
                }
            }
            return Color.Black;
        }

        // Get fore color of the cell at the given row handle and column name
        private static Color GetCellForeColor(GridView gridView, int rowHandle, string columnName)
        {
            // The column is found by name in the view's column collection before its appearance is
            // read.
            return GetCellAppearance(gridView, rowHandle, gridView.Columns[columnName])
                .ForeColor;
        }

        /// <summary>
        /// Returns the appearance the view computed for drawing this cell, taken from the view
        /// info's per-cell data for the row handle and column.
        /// </summary>
        private static AppearanceObject GetCellAppearance(GridView gridView, int rowHandle, GridColumn gridColumn)
        {
            GridViewInfo gridViewInfo = (gridView.GetViewInfo() as GridViewInfo);
            GridCellInfo gridCellInfo = gridViewInfo.GetGridCellInfo(rowHandle, gridColumn);
            return gridCellInfo.Appearance;
        }

        // Set column display text
        public static void SetColumnDisplayText(CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                decimal value;
                // Columns not listed in either group keep the display text the grid already
                // produced.
                switch (e.Column.FieldName)
                {
                    case "Low":
                    case "High":
                    case "Open":
                    case "Change":
                    case "ClosePrice":
                    case "OfferPrice3":
                    case "OfferPrice2":
                    case "OfferPrice1":
                    case "BidPrice3":
                    case "BidPrice2":
                    case "BidPrice1":
                    case "Reference":
                    case "Floor":
                    case "Ceiling":
                        if (e.Value != null)
                        {
                            if (decimal.TryParse(e.Value.ToString(), out value))
                            {
                                // Prices are divided by 1000 and shown with one decimal and group
                                // separators; under an en-US culture a raw 25300 shows as "25.3"
                                // and 1234500 shows as "1,234.5".
                                value = value / 1000;
                                e.DisplayText = value.ToString("n1");
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        else
                        {
                            // A null value, or one that does not parse as a decimal, shows as
                            // empty text instead of the raw value.
                            e.DisplayText = "";
                        }
                        break;
                    case "CloseVol":
                    case "TotalTrading":
                    case "TotalTradingValue":
                    case "ForeignRoom":
                    case "ForeignBuy":
                    case "OfferVol3":
                    case "OfferVol2":
                    case "OfferVol1":
                    case "BidVol3":
                    case "BidVol2":
                    case "BidVol1":
                        if (e.Value != null)
                        {
                            if (decimal.TryParse(e.Value.ToString(), out value))
                            {
                                // Volumes and values are divided by 10 and shown with no decimals;
                                // a raw 12340 shows as "1,234" and 12346 rounds to "1,235".
                                value = value / 10;
                                e.DisplayText = value.ToString("n0");
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                EntLibHelper.Error("SetColumnDisplayText", ex);
            }
        }
    }
}
