// Stand-in for DevExpress XtraGrid.Views.Grid.ViewInfo paint information; only reached by code that never runs.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo
    {
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            // This always gives null in this stub, while DevExpress returns the info of a cell
            // that is on screen.
            return null;
        }
    }

    public class GridCellInfo
    {
        public AppearanceObject Appearance { get; set; }
    }

    public class GridColumnInfoArgs : ObjectInfoArgs
    {
        public GridColumnInfoArgs()
        {
            Caption = "";
            InnerElements = new List<DrawElementInfo>();
        }

        public string Caption { get; set; }
        public Rectangle CaptionRect { get; set; }
        public List<DrawElementInfo> InnerElements { get; private set; }
    }
}
