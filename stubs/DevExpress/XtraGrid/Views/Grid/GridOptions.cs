// Stand-in for DevExpress XtraGrid GridView option and appearance groups; the ones Windows Forms can show notify the view.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class ViewOptionsBase
    {
        internal event EventHandler Changed;

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    // The stand-in grid is read-only, as every view here sets Editable to false.
    public class GridOptionsBehavior : ViewOptionsBase
    {
        public GridOptionsBehavior()
        {
            Editable = true;
        }

        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsView : ViewOptionsBase
    {
        private bool _columnAutoWidth = true;
        private bool _showIndicator = true;
        private bool _showFooter;

        public GridOptionsView()
        {
            ShowGroupPanel = true;
        }

        public bool ColumnAutoWidth { get { return _columnAutoWidth; } set { _columnAutoWidth = value; OnChanged(); } }
        public bool ShowIndicator { get { return _showIndicator; } set { _showIndicator = value; OnChanged(); } }
        public bool ShowFooter { get { return _showFooter; } set { _showFooter = value; OnChanged(); } }
        /// <summary>
        /// ShowGroupPanel defaults to true, as in DevExpress, but setting it raises no Changed in
        /// this stub, so the view is not laid out again, while DevExpress shows or hides the group
        /// panel.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
    }

    public class GridOptionsCustomization : ViewOptionsBase
    {
        private bool _allowColumnMoving = true;

        public bool AllowColumnMoving { get { return _allowColumnMoving; } set { _allowColumnMoving = value; OnChanged(); } }
    }

    public class GridOptionsMenu : ViewOptionsBase
    {
        public GridOptionsMenu()
        {
            EnableColumnMenu = true;
        }

        public bool EnableColumnMenu { get; set; }
    }

    public class GridOptionsSelection : ViewOptionsBase
    {
        private bool _multiSelect;

        public GridOptionsSelection()
        {
            EnableAppearanceFocusedCell = true;
        }

        public bool EnableAppearanceFocusedCell { get; set; }
        public bool MultiSelect { get { return _multiSelect; } set { _multiSelect = value; OnChanged(); } }
    }

    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            HeaderPanel = new AppearanceObject();
            EvenRow = new AppearanceObject();
        }

        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
    }
}
