// Stand-in for DevExpress XtraGrid ColumnView: rows from the grid's DataSource read through columns, focus, selection, summaries, export.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A row handle is the row's index in the data source (the grid does not sort or group).
    /// </summary>
    public class ColumnView : BaseView
    {
        private IList _list;
        private IBindingList _bindingList;
        private PropertyDescriptorCollection _properties = PropertyDescriptorCollection.Empty;
        private int _focusedRowHandle = GridControl.InvalidRowHandle;
        private readonly SortedSet<int> _selectedRows = new SortedSet<int>();

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        public GridColumnCollection Columns { get; private set; }

        public int RowCount { get { return _list == null ? 0 : _list.Count; } }

        public int FocusedRowHandle
        {
            get { return _focusedRowHandle; }
            set
            {
                // Focusing a row in code also makes it the only selected row.
                if (IsValidRow(value))
                {
                    SetSelectedRows(new[] { value });
                    SetFocusedRow(value);
                    OnFocusChanged();
                }
            }
        }

        internal List<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.SortIndex).ToList(); }
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRow(rowHandle) ? _list[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView view = GetRow(rowHandle) as DataRowView;
            return view != null ? view.Row : GetRow(rowHandle) as DataRow;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(_focusedRowHandle);
        }

        // Unbound columns take their value from CustomUnboundColumnData.
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (!IsValidRow(rowHandle) || column == null)
            {
                return null;
            }
            if (column.UnboundType == UnboundColumnType.Bound)
            {
                return ListSource.GetValue(_properties, _list[rowHandle], column.FieldName);
            }
            // UnboundExpression is never evaluated here, so an unbound column has only the value
            // that CustomUnboundColumnData puts in the event arguments, and null when no handler
            // sets it. DevExpress computes the value from the column's expression when one is
            // given.
            CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, rowHandle, _list[rowHandle], true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn column = Columns[fieldName];
            return column != null ? GetRowCellValue(rowHandle, column) : ListSource.GetValue(_properties, GetRow(rowHandle), fieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            string text = column.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, rowHandle, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        /// <summary>
        /// No multi-select setting is checked here, unlike DevExpress, where SelectRow takes effect
        /// only when multiple row selection is enabled.
        /// </summary>
        public void SelectRow(int rowHandle)
        {
            if (IsValidRow(rowHandle) && _selectedRows.Add(rowHandle))
            {
                OnSelectionChanged();
            }
        }

        public int[] GetSelectedRows()
        {
            return _selectedRows.ToArray();
        }

        // Reads the data source again, keeping the focused row where it can.
        public void RefreshData()
        {
            Bind(false);
        }

        public override void ExportToXls(string filePath)
        {
            GridExporter.ExportToXls(this, filePath);
        }

        public override void ExportToPdf(string filePath)
        {
            GridExporter.ExportToPdf(this, filePath);
        }

        internal override void Attach(GridControl gridControl)
        {
            Bind(true);
        }

        internal override void Bind(bool resetFocus)
        {
            if (_bindingList != null)
            {
                _bindingList.ListChanged -= OnListChanged;
            }
            _list = ListSource.GetList(GridControl == null ? null : GridControl.DataSource);
            _bindingList = _list as IBindingList;
            if (_bindingList != null)
            {
                _bindingList.ListChanged += OnListChanged;
            }
            _properties = ListSource.GetProperties(_list);
            if (Columns.Count == 0 && _properties.Count > 0)
            {
                PopulateColumns();
            }
            int previous = _focusedRowHandle;
            _focusedRowHandle = RowCount == 0 ? GridControl.InvalidRowHandle : resetFocus || !IsValidRow(previous) ? 0 : previous;
            _selectedRows.Clear();
            if (_focusedRowHandle >= 0)
            {
                _selectedRows.Add(_focusedRowHandle);
            }
            OnDataChanged();
            if (resetFocus || previous != _focusedRowHandle)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, _focusedRowHandle));
            }
        }

        internal override void LayoutChanged()
        {
            if (!IsLoading)
            {
                OnLayoutChanged();
            }
        }

        /// <summary>
        /// The footer text of a column: each of its summary items, computed over all rows.
        /// </summary>
        internal string GetSummaryText(GridColumn column)
        {
            List<string> texts = new List<string>();
            foreach (GridSummaryItem item in column.Summary.Where(i => i.SummaryType != SummaryItemType.None))
            {
                string fieldName = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
                GridColumn source = string.IsNullOrEmpty(item.FieldName) ? column : Columns[item.FieldName];
                List<decimal> numbers = new List<decimal>();
                for (int row = 0; row < RowCount; row++)
                {
                    decimal number;
                    if (TryGetNumber(source != null ? GetRowCellValue(row, source) : GetRowCellValue(row, fieldName), out number))
                    {
                        numbers.Add(number);
                    }
                }
                item.SummaryValue = item.SummaryType == SummaryItemType.Count ? RowCount : Calculate(item.SummaryType, numbers);
                string format = item.DisplayFormat;
                if (string.IsNullOrEmpty(format))
                {
                    format = item.SummaryType != SummaryItemType.Count && column.DisplayFormat.FormatString.Length > 0 ? column.DisplayFormat.FormatString : "{0}";
                }
                texts.Add(FormatInfo.Format(format, item.SummaryValue));
            }
            return string.Join("  ", texts);
        }

        protected virtual void OnDataChanged()
        {
        }

        protected virtual void OnLayoutChanged()
        {
        }

        protected virtual void OnFocusChanged()
        {
        }

        protected virtual void OnSelectionChanged()
        {
        }

        // Also called by the hosting grid when the user moves the focus or the selection.
        protected void SetFocusedRow(int rowHandle)
        {
            if (rowHandle == _focusedRowHandle)
            {
                return;
            }
            int previous = _focusedRowHandle;
            _focusedRowHandle = rowHandle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, rowHandle));
        }

        protected void SetSelectedRows(IEnumerable<int> rowHandles)
        {
            _selectedRows.Clear();
            _selectedRows.UnionWith(rowHandles);
        }

        protected void RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e)
        {
            CustomDrawEmptyForeground?.Invoke(this, e);
        }

        private bool IsValidRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            Bind(false);
        }

        private void PopulateColumns()
        {
            BeginInit();
            for (int i = 0; i < _properties.Count; i++)
            {
                Columns.Add(new GridColumn { FieldName = _properties[i].Name, Caption = _properties[i].DisplayName, VisibleIndex = i });
            }
            EndInit();
        }

        private static object Calculate(SummaryItemType type, List<decimal> numbers)
        {
            switch (type)
            {
                case SummaryItemType.Sum: return numbers.Sum();
                case SummaryItemType.Average: return numbers.Count > 0 ? numbers.Average() : 0m;
                case SummaryItemType.Min: return numbers.Count > 0 ? (object)numbers.Min() : null;
                case SummaryItemType.Max: return numbers.Count > 0 ? (object)numbers.Max() : null;
                default: return null;
            }
        }

        private static bool TryGetNumber(object value, out decimal number)
        {
            number = 0;
            if (value == null || value is DBNull || value is DateTime || value is bool)
            {
                return false;
            }
            if (value is string)
            {
                return decimal.TryParse((string)value, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
            }
            if (value is IConvertible)
            {
                number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                return true;
            }
            return false;
        }
    }
}
