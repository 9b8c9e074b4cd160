// Stand-in for DevExpress XtraGrid BaseView: the view component that a GridControl shows.
using System;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;
        private int _lockCount;

        public event EventHandler DoubleClick;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                _gridControl = value;
                if (value != null && value.MainView == null)
                {
                    value.MainView = this;
                }
            }
        }

        protected bool IsLoading { get { return _lockCount > 0; } }

        // Changes between BeginInit and EndInit are laid out once, at EndInit.
        public void BeginInit()
        {
            _lockCount++;
        }

        public void EndInit()
        {
            if (_lockCount > 0 && --_lockCount == 0)
            {
                LayoutChanged();
            }
        }

        public abstract void ExportToXls(string filePath);

        public abstract void ExportToPdf(string filePath);

        internal abstract void Attach(GridControl gridControl);

        internal abstract void Bind(bool resetFocus);

        internal abstract void LayoutChanged();

        protected void RaiseDoubleClick(EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }
    }
}
