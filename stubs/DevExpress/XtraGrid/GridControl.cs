// Stand-in for DevExpress XtraGrid GridControl: a UserControl hosting a DataGridView (and a summary footer) that its MainView fills.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private BaseView _mainView;
        private object _dataSource;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                EnableHeadersVisualStyles = false,
                BackgroundColor = SystemColors.Window
            };
            Footer = new FooterPanel { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(Grid);
            Controls.Add(Footer);
            ViewCollection = new ViewCollection();
            EmbeddedNavigator = new ControlNavigator();
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                if (_mainView == value)
                {
                    return;
                }
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    value.Attach(this);
                }
            }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                if (_mainView != null)
                {
                    _mainView.Bind(true);
                }
            }
        }

        public ViewCollection ViewCollection { get; private set; }
        public bool UseEmbeddedNavigator { get; set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }

        internal DataGridView Grid { get; private set; }
        internal Panel Footer { get; private set; }

        /// <summary>
        /// Empty in this stub, unlike DevExpress, where GridControl.BeginInit and EndInit hold back
        /// the control's setup until the designer code has set all its properties.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void ExportToXls(string filePath)
        {
            _mainView.ExportToXls(filePath);
        }

        public void ExportToPdf(string filePath)
        {
            _mainView.ExportToPdf(filePath);
        }

        private class FooterPanel : Panel
        {
            public FooterPanel()
            {
                DoubleBuffered = true;
                ResizeRedraw = true;
                BackColor = SystemColors.Control;
            }
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                Add(view);
            }
        }
    }

    // The record navigator is not shown; its button settings are kept for the designer code.
    public class ControlNavigator
    {
        public ControlNavigator()
        {
            Buttons = new NavigatorButtons();
        }

        public NavigatorButtons Buttons { get; private set; }
    }

    public class NavigatorButtons
    {
        public NavigatorButtons()
        {
            Append = new NavigatorButton();
            CancelEdit = new NavigatorButton();
            Edit = new NavigatorButton();
            EndEdit = new NavigatorButton();
            Next = new NavigatorButton();
            Prev = new NavigatorButton();
            Remove = new NavigatorButton();
        }

        public NavigatorButton Append { get; private set; }
        public NavigatorButton CancelEdit { get; private set; }
        public NavigatorButton Edit { get; private set; }
        public NavigatorButton EndEdit { get; private set; }
        public NavigatorButton Next { get; private set; }
        public NavigatorButton Prev { get; private set; }
        public NavigatorButton Remove { get; private set; }
    }

    public class NavigatorButton
    {
        public NavigatorButton()
        {
            Visible = true;
        }

        public bool Visible { get; set; }
    }
}
