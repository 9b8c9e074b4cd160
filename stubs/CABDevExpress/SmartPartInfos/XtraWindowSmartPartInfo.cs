// Stand-in for CABDevExpress XtraWindowSmartPartInfo: how a view wants its window (border, position, state).
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.WinForms;

namespace CABDevExpress.SmartPartInfos
{
    public class XtraWindowSmartPartInfo : WindowSmartPartInfo
    {
        public XtraWindowSmartPartInfo()
        {
            FormBorderStyle = FormBorderStyle.Sizable;
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Normal;
        }

        public FormBorderStyle FormBorderStyle { get; set; }

        public FormStartPosition StartPosition { get; set; }

        public FormWindowState WindowState { get; set; }
    }
}
