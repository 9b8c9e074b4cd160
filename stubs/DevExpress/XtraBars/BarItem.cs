// Stand-in for DevExpress XtraBars bar items: a clickable item with a caption, raised by PerformClick.
using System;
using System.ComponentModel;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarItem : Component
    {
        public BarItem()
        {
            Enabled = true;
        }

        public string Caption { get; set; }

        public string Hint { get; set; }

        public int ImageIndex { get; set; }

        public int LargeImageIndex { get; set; }

        public bool Enabled { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            if (Enabled)
            {
                ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public RibbonItemStyles RibbonStyle { get; set; }
    }
}
