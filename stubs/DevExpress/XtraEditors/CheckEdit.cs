// Stand-in for DevExpress XtraEditors CheckEdit, built on a Windows Forms CheckBox.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
            Properties.PropertiesChanged += (s, e) =>
            {
                Text = Properties.Caption;
                Properties.Appearance.ApplyTo(this);
            };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemCheckEdit Properties { get; private set; }

        /// <summary>
        /// Any value other than true, null included, leaves the box unchecked. DevExpress CheckEdit
        /// maps EditValue through its checked and unchecked values instead.
        /// </summary>
        public object EditValue { get { return Checked; } set { Checked = value is bool && (bool)value; } }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }
}
