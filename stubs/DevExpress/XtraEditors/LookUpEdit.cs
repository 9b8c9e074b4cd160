// Stand-in for DevExpress XtraEditors LookUpEdit, built on a Windows Forms ComboBox (drop-down list).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Items come from Properties.DataSource: the value from ValueMember, the text from
    /// DisplayMember. The list shows the Properties.Columns side by side. Setting ItemIndex
    /// updates EditValue (and raises EditValueChanged) before it returns.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        private object _editValue;
        private bool _filling;
        private PropertyDescriptorCollection _properties = PropertyDescriptorCollection.Empty;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            Properties = new RepositoryItemLookUpEdit();
            Properties.DataChanged += (s, e) => FillItems();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemLookUpEdit Properties { get; private set; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                _filling = true;
                SelectedIndex = IndexOfValue(value);
                _filling = false;
                SetEditValue(value);
            }
        }

        public int ItemIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_filling)
            {
                SetEditValue(SelectedIndex >= 0 ? ((Item)Items[SelectedIndex]).Value : null);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            Color fore = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
            if (e.Index < 0)
            {
                TextRenderer.DrawText(e.Graphics, Properties.NullText, Font, e.Bounds, SystemColors.GrayText, TextFormatFlags.VerticalCenter);
                return;
            }
            Item item = (Item)Items[e.Index];
            if ((e.State & DrawItemState.ComboBoxEdit) != 0 || Properties.Columns.Count < 2)
            {
                TextRenderer.DrawText(e.Graphics, item.Text, Font, e.Bounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            else
            {
                // Columns share the width equally. LookUpColumnInfo.Width, Visible and Caption,
                // and Properties.ShowHeader, are ignored here, unlike DevExpress, which sizes,
                // hides and heads the popup columns.
                int width = e.Bounds.Width / Properties.Columns.Count;
                for (int i = 0; i < Properties.Columns.Count; i++)
                {
                    Rectangle cell = new Rectangle(e.Bounds.X + i * width, e.Bounds.Y, width, e.Bounds.Height);
                    string text = Convert.ToString(ListSource.GetValue(_properties, item.Row, Properties.Columns[i].FieldName));
                    TextRenderer.DrawText(e.Graphics, text, Font, cell, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
            e.DrawFocusRectangle();
        }

        private void SetEditValue(object value)
        {
            if (Equals(value, _editValue))
            {
                return;
            }
            _editValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private int IndexOfValue(object value)
        {
            for (int i = 0; value != null && i < Items.Count; i++)
            {
                object itemValue = ((Item)Items[i]).Value;
                if (Equals(itemValue, value) || (itemValue != null && itemValue.ToString() == value.ToString()))
                {
                    return i;
                }
            }
            return -1;
        }

        // Refilling keeps the current EditValue selected when the new rows still hold it.
        private void FillItems()
        {
            IList list = ListSource.GetList(Properties.DataSource);
            _properties = ListSource.GetProperties(list);
            _filling = true;
            BeginUpdate();
            Items.Clear();
            foreach (object row in list ?? new object[0])
            {
                object display = ListSource.GetValue(_properties, row, Properties.DisplayMember);
                object value = Properties.ValueMember.Length > 0 ? ListSource.GetValue(_properties, row, Properties.ValueMember) : display;
                Items.Add(new Item { Value = value is DBNull ? null : value, Text = Convert.ToString(display ?? value), Row = row });
            }
            SelectedIndex = IndexOfValue(_editValue);
            EndUpdate();
            _filling = false;
        }

        private void ApplyProperties()
        {
            MaxDropDownItems = Math.Max(1, Math.Min(100, Properties.DropDownRows));
            Properties.Appearance.ApplyTo(this);
        }

        private class Item
        {
            public object Value;
            public string Text;
            public object Row;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
