// Stand-in for DevExpress.XtraEditors.Controls: editor buttons, look-up columns and the editor enums.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis, Delete, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Search, Clear }

    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }

    public enum BorderStyles { Default, NoBorder }

    // The Windows Forms editors bring their own drop-down buttons; these are kept for the designer code.
    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Combo)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Add(button);
            }
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName)
            : this(fieldName, fieldName)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
            Visible = true;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns)
            {
                Add(column);
            }
        }
    }
}
