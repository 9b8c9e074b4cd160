// Stand-in for DevExpress XtraGrid GridView: shows its ColumnView rows in the GridControl's DataGridView, with a summary footer.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// The DataGridView runs in virtual mode: a cell asks the view for its display text, so the
    /// screen, GetRowCellDisplayText and the exports show the same text.
    /// </summary>
    public class GridView : ColumnView
    {
        private DataGridView _grid;
        private Panel _footer;
        private bool _syncing;
        private int _columnPanelRowHeight = -1;

        public GridView()
        {
            Appearance = new GridViewAppearances();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsView = new GridOptionsView();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsMenu = new GridOptionsMenu();
            OptionsSelection = new GridOptionsSelection();
            Appearance.HeaderPanel.Changed += (s, e) => LayoutChanged();
            Appearance.EvenRow.Changed += (s, e) => LayoutChanged();
            OptionsView.Changed += (s, e) => LayoutChanged();
            OptionsCustomization.Changed += (s, e) => LayoutChanged();
            OptionsSelection.Changed += (s, e) => LayoutChanged();
        }

        // Header painting is left to the DataGridView; the event is kept for the designer code.
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowCellStyleEventHandler RowCellStyle;

        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }

        public int ColumnPanelRowHeight
        {
            get { return _columnPanelRowHeight; }
            set { _columnPanelRowHeight = value; LayoutChanged(); }
        }

        // Widens each visible column to its caption and its longest cell text.
        public void BestFitColumns()
        {
            Font cellFont = _grid != null ? _grid.Font : Control.DefaultFont;
            BeginInit();
            foreach (GridColumn column in VisibleColumns)
            {
                Font headerFont = column.AppearanceHeader.Options.UseFont ? column.AppearanceHeader.Font : Appearance.HeaderPanel.Options.UseFont ? Appearance.HeaderPanel.Font : cellFont;
                int width = TextRenderer.MeasureText(column.GetCaption(), headerFont).Width;
                for (int row = 0; row < RowCount; row++)
                {
                    width = Math.Max(width, TextRenderer.MeasureText(GetRowCellDisplayText(row, column), cellFont).Width);
                }
                column.Width = width + 12;
            }
            EndInit();
        }

        public GridViewInfo GetViewInfo()
        {
            // This stub returns a new, empty GridViewInfo on every call, unlike DevExpress, which
            // returns the view's current layout info.
            return new GridViewInfo();
        }

        internal override void Attach(GridControl gridControl)
        {
            _grid = gridControl.Grid;
            _footer = gridControl.Footer;
            _grid.CellValueNeeded += OnCellValueNeeded;
            _grid.CellFormatting += OnCellFormatting;
            _grid.CurrentCellChanged += OnCurrentCellChanged;
            _grid.SelectionChanged += OnGridSelectionChanged;
            _grid.ColumnWidthChanged += OnColumnWidthChanged;
            _grid.Paint += OnGridPaint;
            _grid.DoubleClick += (s, e) => RaiseDoubleClick(e);
            _grid.Scroll += (s, e) => _footer.Invalidate();
            _footer.Paint += OnFooterPaint;
            OnLayoutChanged();
            base.Attach(gridControl);
        }

        protected override void OnLayoutChanged()
        {
            if (_grid == null)
            {
                return;
            }
            _syncing = true;
            _grid.RowCount = 0;
            _grid.Columns.Clear();
            foreach (GridColumn column in VisibleColumns)
            {
                DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn
                {
                    HeaderText = column.GetCaption(),
                    Name = column.Name,
                    Width = Math.Max(column.Width, 5),
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Tag = column
                };
                if (OptionsView.ColumnAutoWidth)
                {
                    gridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    gridColumn.FillWeight = Math.Max(column.Width, 1);
                }
                column.AppearanceCell.ApplyTo(gridColumn.DefaultCellStyle);
                column.AppearanceHeader.ApplyTo(gridColumn.HeaderCell.Style);
                _grid.Columns.Add(gridColumn);
            }
            _grid.RowHeadersVisible = OptionsView.ShowIndicator;
            _grid.MultiSelect = OptionsSelection.MultiSelect;
            _grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            Appearance.HeaderPanel.ApplyTo(_grid.ColumnHeadersDefaultCellStyle);
            // EvenRow is applied to the alternating rows whenever it is set, while DevExpress uses
            // it only when OptionsView.EnableAppearanceEvenRow is true.
            Appearance.EvenRow.ApplyTo(_grid.AlternatingRowsDefaultCellStyle);
            if (_columnPanelRowHeight > 0)
            {
                _grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                _grid.ColumnHeadersHeight = _columnPanelRowHeight;
            }
            _footer.Height = _grid.Font.Height + 8;
            _footer.Visible = OptionsView.ShowFooter;
            _syncing = false;
            OnDataChanged();
        }

        protected override void OnDataChanged()
        {
            if (_grid == null)
            {
                return;
            }
            _syncing = true;
            _grid.RowCount = 0;
            _grid.RowCount = _grid.ColumnCount > 0 ? RowCount : 0;
            _syncing = false;
            OnFocusChanged();
            _grid.Invalidate();
            _footer.Invalidate();
        }

        // Shows the view's focused row and selection in the DataGridView.
        protected override void OnFocusChanged()
        {
            if (_grid == null || _grid.ColumnCount == 0)
            {
                return;
            }
            _syncing = true;
            if (FocusedRowHandle >= 0 && FocusedRowHandle < _grid.RowCount)
            {
                _grid.CurrentCell = _grid[0, FocusedRowHandle];
            }
            _grid.ClearSelection();
            foreach (int row in GetSelectedRows().Where(r => r < _grid.RowCount))
            {
                _grid.Rows[row].Selected = true;
            }
            _syncing = false;
        }

        protected override void OnSelectionChanged()
        {
            OnFocusChanged();
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            e.Value = GetRowCellDisplayText(e.RowIndex, (GridColumn)_grid.Columns[e.ColumnIndex].Tag);
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (RowCellStyle == null || e.RowIndex < 0)
            {
                return;
            }
            GridColumn column = (GridColumn)_grid.Columns[e.ColumnIndex].Tag;
            // The handler receives a new, empty AppearanceObject, while DevExpress passes the
            // cell's current appearance for the handler to change.
            RowCellStyleEventArgs args = new RowCellStyleEventArgs(e.RowIndex, column, GetRowCellValue(e.RowIndex, column), new AppearanceObject());
            RowCellStyle(this, args);
            args.Appearance.ApplyTo(e.CellStyle);
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (!_syncing && _grid.CurrentCell != null)
            {
                SetFocusedRow(_grid.CurrentCell.RowIndex);
            }
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (!_syncing)
            {
                SetSelectedRows(_grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            }
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!_syncing)
            {
                ((GridColumn)e.Column.Tag).SetActualWidth(e.Column.Width);
            }
            _footer.Invalidate();
        }

        private void OnGridPaint(object sender, PaintEventArgs e)
        {
            if (RowCount > 0)
            {
                return;
            }
            int top = _grid.ColumnHeadersVisible ? _grid.ColumnHeadersHeight : 0;
            Rectangle bounds = new Rectangle(0, top, _grid.ClientSize.Width, Math.Max(0, _grid.ClientSize.Height - top));
            RaiseCustomDrawEmptyForeground(new CustomDrawEventArgs(new GraphicsCache(e.Graphics), bounds, new AppearanceObject()));
        }

        // Each column's summary is drawn under that column.
        private void OnFooterPaint(object sender, PaintEventArgs e)
        {
            foreach (DataGridViewColumn gridColumn in _grid.Columns)
            {
                string text = GetSummaryText((GridColumn)gridColumn.Tag);
                Rectangle cell = _grid.GetColumnDisplayRectangle(gridColumn.Index, false);
                if (text.Length == 0 || cell.Width == 0)
                {
                    continue;
                }
                Rectangle bounds = new Rectangle(cell.X + 2, 0, cell.Width - 4, _footer.Height);
                TextRenderer.DrawText(e.Graphics, text, _grid.Font, bounds, _grid.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
                e.Graphics.DrawLine(SystemPens.ControlDark, cell.Right - 1, 0, cell.Right - 1, _footer.Height);
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, _footer.Width, 0);
        }
    }
}
