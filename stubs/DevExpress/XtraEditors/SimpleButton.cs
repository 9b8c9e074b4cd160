// Stand-in for DevExpress XtraEditors SimpleButton, built on a Windows Forms Button.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; private set; }
    }
}
