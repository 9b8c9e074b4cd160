// Stand-in for DevExpress XtraMessageBox, built on the Windows Forms MessageBox.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        /// <summary>
        /// When set (by tests, where nobody can press a button), Show calls this instead of
        /// MessageBox and returns its answer.
        /// </summary>
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> ShowHandler;

        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> handler = ShowHandler;
            return handler != null ? handler(text, caption, buttons, icon) : MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
