// Stand-in for DevExpress XtraGrid GridColumn and its collection: which field a grid column shows, and how.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
        }

        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// A new column is hidden (VisibleIndex -1) until Visible or VisibleIndex is set; visible
    /// columns show in VisibleIndex order.
    /// </summary>
    public class GridColumn
    {
        private string _fieldName = "";
        private string _caption = "";
        private int _visibleIndex = -1;
        private int _width = 75;
        private UnboundColumnType _unboundType;

        public GridColumn()
        {
            Name = "";
            UnboundExpression = "";
            DisplayFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn();
            Summary = new GridColumnSummaryItemCollection();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            AppearanceCell.Changed += (s, e) => OnChanged();
            AppearanceHeader.Changed += (s, e) => OnChanged();
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get { return _fieldName; } set { _fieldName = value ?? ""; OnChanged(); } }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; OnChanged(); } }
        public FormatInfo DisplayFormat { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public GridColumnSummaryItemCollection Summary { get; private set; }
        public UnboundColumnType UnboundType { get { return _unboundType; } set { _unboundType = value; OnChanged(); } }
        /// <summary>
        /// Only stored here, unlike DevExpress, which computes an unbound column's values from this
        /// expression when one is set.
        /// </summary>
        public string UnboundExpression { get; set; }

        public int Width
        {
            get { return _width; }
            set { _width = value; OnChanged(); }
        }

        // Shown last (ties keep collection order) until a VisibleIndex is given.
        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                {
                    _visibleIndex = value ? int.MaxValue : -1;
                    OnChanged();
                }
            }
        }

        public int VisibleIndex
        {
            get { return View != null && Visible ? View.VisibleColumns.IndexOf(this) : _visibleIndex; }
            set { _visibleIndex = value < 0 ? -1 : value; OnChanged(); }
        }

        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                GridColumnSummaryItem item = Summary.OfType<GridColumnSummaryItem>().FirstOrDefault();
                if (item == null)
                {
                    item = new GridColumnSummaryItem(SummaryItemType.None);
                    Summary.Add(item);
                }
                return item;
            }
        }

        internal int SortIndex { get { return _visibleIndex; } }

        internal string GetCaption()
        {
            return _caption.Length > 0 ? _caption : _fieldName;
        }

        // Keeps the width the user dragged to without rebuilding the grid.
        internal void SetActualWidth(int width)
        {
            _width = width;
        }

        private void OnChanged()
        {
            if (View != null)
            {
                View.LayoutChanged();
            }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView _view;

        public GridColumnCollection(ColumnView view)
        {
            _view = view;
        }

        // Looks a column up by its FieldName; null when none has it.
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public void AddRange(GridColumn[] columns)
        {
            _view.BeginInit();
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
            _view.EndInit();
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = _view;
            base.InsertItem(index, item);
            _view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _view.LayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
            {
                column.View = null;
            }
            base.ClearItems();
            _view.LayoutChanged();
        }
    }
}
