/*
 * Builds the main window: captions it from the thread's named data slot, then creates the tab
 * workspace, right-hand dock workspace, ribbon and menu and adds them as docked children that
 * callers reach through the properties.
 */
using System.Threading;
using System.Windows.Forms;
using CABDevExpress.Workspaces;
using DevExpress.XtraBars.Ribbon;

namespace ObdaRex.Shell
{
    /// <summary>
    /// Main window: the menu and ribbon the modules extend, the tab workspace in the middle and
    /// the dock workspace at the right.
    /// </summary>
    public class ShellForm : Form
    {
        public ShellForm()
        {
            // An unset slot gives null, which concatenates as empty and leaves the caption
            // "ObdaRex - ".
            Text = "ObdaRex - " + Thread.GetData(Thread.GetNamedDataSlot("TLNAME"));
            Width = 1200;
            Height = 800;
            StartPosition = FormStartPosition.CenterScreen;
            TabWorkspace = new XtraTabWorkspace { Name = "TabWorkspace", Dock = DockStyle.Fill };
            DockWorkspace = new DockManagerWorkspace { Name = "DockManagerWorkspace", Dock = DockStyle.Right, Width = 420 };
            Ribbon = new RibbonControl { Name = "RibbonBar", Dock = DockStyle.Top };
            MainMenuStrip = new MenuStrip { Name = "MainMenu", Dock = DockStyle.Top };
            // Windows Forms docks the last-added control first. So the menu takes the top edge,
            // the ribbon sits below it, and the dock panel takes the right. The fill workspace,
            // added first, gets what remains.
            Controls.Add(TabWorkspace);
            Controls.Add(DockWorkspace);
            Controls.Add(Ribbon);
            Controls.Add(MainMenuStrip);
        }

        public XtraTabWorkspace TabWorkspace { get; private set; }

        public DockManagerWorkspace DockWorkspace { get; private set; }

        public RibbonControl Ribbon { get; private set; }
    }
}
