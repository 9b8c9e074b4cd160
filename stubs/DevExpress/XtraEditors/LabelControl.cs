// Stand-in for DevExpress XtraEditors LabelControl, built on a Windows Forms Label.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; private set; }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            TextAlign = Appearance.Alignment;
            AutoEllipsis = Appearance.TextOptions.WordWrap == WordWrap.NoWrap;
        }
    }
}
