// Stand-in for the CABDevExpress workspaces, built on the Composite UI Application Block Windows Forms workspaces.
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;

namespace CABDevExpress.Workspaces
{
    /// <summary>Tab workspace whose pages can be closed from the tab's context menu or with a middle click.</summary>
    public class XtraTabWorkspace : TabWorkspace
    {
        public XtraTabWorkspace()
        {
            var menu = new ContextMenuStrip();
            menu.Items.Add("Đóng", null, (s, e) => CloseSelected());
            ContextMenuStrip = menu;
            MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Middle)
                {
                    CloseSelected();
                }
            };
        }

        private void CloseSelected()
        {
            if (ActiveSmartPart != null)
            {
                Close(ActiveSmartPart);
            }
        }
    }

    /// <summary>
    /// Side panel of the main window: each part on a closable tab, the panel as wide as the part it shows last;
    /// hidden while it holds nothing.
    /// </summary>
    public class DockManagerWorkspace : XtraTabWorkspace
    {
        public DockManagerWorkspace()
        {
            Dock = DockStyle.Right;
            Width = 380;
            Visible = false;
            ControlRemoved += (s, e) => Visible = TabCount > 0;
        }

        public override void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            var part = smartPart as Control;
            if (part != null && !SmartParts.Contains(part))
            {
                // The tab's frame, and the page's padding of 3 on each side.
                Width = part.Width + Width - DisplayRectangle.Width + 6;
            }
            base.Show(smartPart, smartPartInfo);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Visible = true;
        }
    }

    /// <summary>Window workspace that also applies an XtraWindowSmartPartInfo (a window is never left minimized).</summary>
    public class XtraWindowWorkspace : WindowWorkspace
    {
        public XtraWindowWorkspace()
        {
        }

        public XtraWindowWorkspace(IWin32Window owner)
            : base(owner)
        {
        }

        protected override void ApplyWindowProperties(Form form, ISmartPartInfo smartPartInfo)
        {
            base.ApplyWindowProperties(form, smartPartInfo);
            var info = smartPartInfo as XtraWindowSmartPartInfo;
            if (info == null)
            {
                return;
            }
            form.FormBorderStyle = info.FormBorderStyle;
            form.StartPosition = info.StartPosition;
            if (info.StartPosition == FormStartPosition.Manual)
            {
                form.Location = info.Location;
            }
            form.WindowState = info.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : info.WindowState;
        }
    }
}
