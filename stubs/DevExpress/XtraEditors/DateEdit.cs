// Stand-in for DevExpress XtraEditors DateEdit, built on a Windows Forms DateTimePicker.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "dd/MM/yyyy";
            Properties = new RepositoryItemDateEdit();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemDateEdit Properties { get; private set; }

        public DateTime DateTime { get { return Value; } set { Value = value; } }

        /// <summary>
        /// Null or DBNull leaves the previous date in place, and the getter never gives null.
        /// DevExpress DateEdit holds null as an empty value.
        /// </summary>
        public object EditValue
        {
            get { return Value; }
            set
            {
                if (value is DateTime)
                {
                    Value = (DateTime)value;
                }
                else if (value != null && !(value is DBNull))
                {
                    Value = Convert.ToDateTime(value);
                }
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        // A date pattern in the display format or the mask becomes the picker's format.
        private void ApplyProperties()
        {
            string format = Properties.Mask.UseMaskAsDisplayFormat && Properties.Mask.EditMask.Length > 1 ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
            if (format.Length > 1)
            {
                CustomFormat = format;
            }
            Properties.Appearance.ApplyTo(this);
        }
    }
}
