// Stand-in for DevExpress.XtraEditors.Repository: the settings objects behind each editor's Properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Setting a property raises PropertiesChanged, on which the owning editor applies it.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        internal event EventHandler PropertiesChanged;

        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// Unlike DevExpress, this does not hold back change notices, so each setter that raises
        /// PropertiesChanged applies at once during designer initialisation.
        /// </summary>
        public void BeginInit()
        {
        }

        // Settings without a change notice of their own (formats, masks) take effect here.
        public void EndInit()
        {
            OnPropertiesChanged();
        }

        protected void OnPropertiesChanged()
        {
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char _passwordChar;
        private bool _useSystemPasswordChar;
        private int _maxLength;
        private CharacterCasing _characterCasing;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            NullText = "";
        }

        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return _useSystemPasswordChar; } set { _useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return _characterCasing; } set { _characterCasing = value; OnPropertiesChanged(); } }
        public MaskProperties Mask { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public bool ValidateOnEnterKey { get; set; }
        public string NullText { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get; set; }
    }

    /// <summary>
    /// DataSource, ValueMember, DisplayMember and Columns refill the owning LookUpEdit when set.
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _valueMember = "";
        private string _displayMember = "";
        private int _dropDownRows = 7;

        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            ShowHeader = true;
            ShowFooter = true;
            AllowMouseWheel = true;
        }

        internal event EventHandler DataChanged;

        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnDataChanged(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? ""; OnDataChanged(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? ""; OnDataChanged(); } }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public int DropDownRows { get { return _dropDownRows; } set { _dropDownRows = value; OnPropertiesChanged(); } }
        /// <summary>
        /// ShowHeader, ShowFooter, SearchMode, AllowNullInput, BestFitMode, PopupFormMinSize and
        /// AllowMouseWheel are only stored in this stub. Nothing reads them, while DevExpress uses
        /// them to shape and drive the popup.
        /// </summary>
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }
        public SearchMode SearchMode { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool AllowMouseWheel { get; set; }

        private void OnDataChanged()
        {
            DataChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemTimeEdit();
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";

        public string Caption { get { return _caption; } set { _caption = value; OnPropertiesChanged(); } }
    }
}
