// Stand-in for the DevExpress ribbon, built on a Windows Forms TabControl: pages as tabs, groups as boxes, items as buttons.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles
    {
        Default = 0,
        Large = 1,
        SmallWithText = 2,
        SmallWithoutText = 4,
        All = 7
    }

    public class RibbonControl : Control
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ToolTip _toolTip = new ToolTip();

        public RibbonControl()
        {
            Pages = new ObservedCollection<RibbonPage>(Render);
            Dock = DockStyle.Top;
            Height = 110;
            Controls.Add(_tabs);
        }

        public ObservedCollection<RibbonPage> Pages { get; private set; }

        /// <summary>Rebuilds the tabs from the pages; called whenever a page, group or item is added or removed.</summary>
        internal void Render()
        {
            var selected = _tabs.SelectedIndex;
            foreach (TabPage old in _tabs.TabPages)
            {
                old.Dispose();
            }
            _tabs.TabPages.Clear();
            foreach (var page in Pages)
            {
                page.Ribbon = this;
                var tab = new TabPage(page.Text);
                var groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups)
                {
                    group.Page = page;
                    var box = new GroupBox { Text = group.Text, Height = 76 };
                    var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, WrapContents = false, Padding = new Padding(2) };
                    foreach (var item in group.ItemLinks)
                    {
                        // The button shows only the caption and enabled state read at this moment.
                        // Later changes to Caption, Enabled or Hint appear only when some add or
                        // remove rebuilds the tabs. ImageIndex, LargeImageIndex and RibbonStyle
                        // are never used here, unlike the DevExpress ribbon, which draws item
                        // images and sizes.
                        var button = new Button { Text = item.Caption, Enabled = item.Enabled, AutoSize = true, MinimumSize = new Size(70, 40) };
                        var clicked = item;
                        button.Click += (s, e) => clicked.PerformClick();
                        _toolTip.SetToolTip(button, item.Hint);
                        buttons.Controls.Add(button);
                    }
                    box.Controls.Add(buttons);
                    box.Width = Math.Max(buttons.PreferredSize.Width + 10, 80);
                    groups.Controls.Add(box);
                }
                tab.Controls.Add(groups);
                _tabs.TabPages.Add(tab);
            }
            if (selected >= 0 && selected < _tabs.TabCount)
            {
                _tabs.SelectedIndex = selected;
            }
        }
    }

    public class RibbonPage : Component
    {
        public RibbonPage(string text)
        {
            Text = text;
            Groups = new ObservedCollection<RibbonPageGroup>(() => Ribbon?.Render());
        }

        public string Text { get; set; }

        public ObservedCollection<RibbonPageGroup> Groups { get; private set; }

        internal RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup(string text)
        {
            Text = text;
            ItemLinks = new ObservedCollection<BarItem>(() => Page?.Ribbon?.Render());
        }

        public string Text { get; set; }

        public ObservedCollection<BarItem> ItemLinks { get; private set; }

        internal RibbonPage Page { get; set; }
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class ObservedCollection<T> : Collection<T>
    {
        private readonly Action _changed;

        internal ObservedCollection(Action changed)
        {
            _changed = changed;
        }

        /// <summary>
        /// Only Insert and Remove trigger a rebuild. Clear() and setting an item by index change
        /// the list without re-rendering the ribbon, unlike DevExpress collections.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _changed();
        }
    }
}
