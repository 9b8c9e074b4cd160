// Stand-in for the Composite UI Application Block Windows Forms workspaces (window, tab and deck).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    internal static class SmartPartHelper
    {
        internal static Control AsControl(object smartPart)
        {
            var control = smartPart as Control;
            if (control == null)
            {
                throw new ArgumentException("A smart part shown in this workspace must be a Control.");
            }
            return control;
        }

        /// <summary>The info the part gives about itself (any ISmartPartInfo is accepted), or null.</summary>
        internal static ISmartPartInfo GetInfo(object smartPart, Type infoType)
        {
            var provider = smartPart as ISmartPartInfoProvider;
            return provider == null ? null : provider.GetSmartPartInfo(infoType);
        }

        internal static string Caption(Control control, ISmartPartInfo info)
        {
            if (info != null && !string.IsNullOrEmpty(info.Title))
            {
                return info.Title;
            }
            return string.IsNullOrEmpty(control.Text) ? control.GetType().Name : control.Text;
        }
    }

    public class WindowSmartPartInfo : SmartPartInfo
    {
        public WindowSmartPartInfo()
        {
            MaximizeBox = true;
            MinimizeBox = true;
            ControlBox = true;
        }

        public bool Modal { get; set; }

        public Point Location { get; set; }

        public bool MaximizeBox { get; set; }

        public bool MinimizeBox { get; set; }

        public bool ControlBox { get; set; }
    }

    /// <summary>Shows each smart part in a form of its own.</summary>
    public class WindowWorkspace : IWorkspace
    {
        private readonly IWin32Window _owner;
        private readonly Dictionary<Control, Form> _windows = new Dictionary<Control, Form>();
        private Control _active;

        public WindowWorkspace()
        {
        }

        public WindowWorkspace(IWin32Window owner) => _owner = owner;

        public ReadOnlyCollection<object> SmartParts => new ReadOnlyCollection<object>(_windows.Keys.Cast<object>().ToList());

        public object ActiveSmartPart => _active;

        public void Show(object smartPart) => Show(smartPart, SmartPartHelper.GetInfo(smartPart, typeof(WindowSmartPartInfo)));

        /// <summary>
        /// Showing raises no SmartPartActivated event, in this workspace or in the other two of
        /// this file; CAB's workspaces raise it when a part is shown or activated.
        /// </summary>
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            var control = SmartPartHelper.AsControl(smartPart);
            _active = control;
            Form form;
            if (_windows.TryGetValue(control, out form))
            {
                form.Show();
                form.Activate();
                return;
            }
            form = new Form
            {
                Text = SmartPartHelper.Caption(control, smartPartInfo),
                StartPosition = FormStartPosition.CenterScreen,
                ClientSize = control.Size,
            };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            ApplyWindowProperties(form, smartPartInfo);
            _windows.Add(control, form);
            form.FormClosed += (s, e) => OnWindowClosed(control);
            control.Disposed += (s, e) => Close(control);
            var windowInfo = smartPartInfo as WindowSmartPartInfo;
            if (windowInfo != null && windowInfo.Modal)
            {
                form.ShowDialog(_owner);
                OnWindowClosed(control);
                form.Dispose();
            }
            else
            {
                form.Show(_owner);
            }
        }

        private Form FindWindow(object smartPart)
        {
            Form form;
            var control = smartPart as Control;
            return control != null && _windows.TryGetValue(control, out form) ? form : null;
        }

        /// <summary>
        /// Closing raises no SmartPartClosing event and cannot be cancelled, here or in the tab and
        /// deck workspaces; CAB's workspaces raise SmartPartClosing first and keep the part when a
        /// handler cancels.
        /// </summary>
        public void Close(object smartPart)
        {
            var form = FindWindow(smartPart);
            if (form != null)
            {
                form.Close();
                OnWindowClosed((Control)smartPart);
            }
        }

        public void Activate(object smartPart)
        {
            var form = FindWindow(smartPart);
            if (form != null)
            {
                _active = (Control)smartPart;
                form.Activate();
            }
        }

        public void Hide(object smartPart) => FindWindow(smartPart)?.Hide();

        protected virtual void ApplyWindowProperties(Form form, ISmartPartInfo smartPartInfo)
        {
            var info = smartPartInfo as WindowSmartPartInfo;
            if (info == null)
            {
                return;
            }
            form.MaximizeBox = info.MaximizeBox;
            form.MinimizeBox = info.MinimizeBox;
            form.ControlBox = info.ControlBox;
            if (info.Location != Point.Empty)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = info.Location;
            }
        }

        // A window closed by the user (or by Close) removes and disposes its part.
        private void OnWindowClosed(Control control)
        {
            if (!_windows.Remove(control))
            {
                return;
            }
            if (_active == control)
            {
                _active = null;
            }
            if (!control.IsDisposed)
            {
                control.Dispose();
            }
        }
    }

    /// <summary>Shows each smart part on a tab page captioned with its title.</summary>
    public class TabWorkspace : TabControl, IWorkspace
    {
        private readonly Dictionary<Control, TabPage> _pages = new Dictionary<Control, TabPage>();

        public ReadOnlyCollection<object> SmartParts => new ReadOnlyCollection<object>(_pages.Keys.Cast<object>().ToList());

        public object ActiveSmartPart => _pages.FirstOrDefault(kv => kv.Value == SelectedTab && SelectedTab != null).Key;

        public void Show(object smartPart) => Show(smartPart, SmartPartHelper.GetInfo(smartPart, typeof(SmartPartInfo)));

        public virtual void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            var control = SmartPartHelper.AsControl(smartPart);
            TabPage page;
            if (!_pages.TryGetValue(control, out page))
            {
                page = new TabPage(SmartPartHelper.Caption(control, smartPartInfo));
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                _pages.Add(control, page);
                control.Disposed += OnSmartPartDisposed;
            }
            if (!TabPages.Contains(page))
            {
                TabPages.Add(page);
            }
            SelectedTab = page;
        }

        public void Close(object smartPart)
        {
            if (FindPage(smartPart) != null)
            {
                ((Control)smartPart).Dispose();
            }
        }

        public void Activate(object smartPart)
        {
            var page = FindPage(smartPart);
            if (page != null && TabPages.Contains(page))
            {
                SelectedTab = page;
            }
        }

        public void Hide(object smartPart) => TabPages.Remove(FindPage(smartPart));

        private TabPage FindPage(object smartPart)
        {
            TabPage page;
            var control = smartPart as Control;
            return control != null && _pages.TryGetValue(control, out page) ? page : null;
        }

        // Whoever disposes a part (Close, the view itself, the WorkItem) also removes its page.
        private void OnSmartPartDisposed(object sender, EventArgs e)
        {
            var control = (Control)sender;
            TabPage page;
            if (_pages.TryGetValue(control, out page))
            {
                _pages.Remove(control);
                TabPages.Remove(page);
                page.Dispose();
            }
        }
    }

    /// <summary>Stacks the smart parts; the one shown fills the panel and is in front.</summary>
    public class DeckWorkspace : Panel, IWorkspace
    {
        private readonly List<Control> _parts = new List<Control>();

        public ReadOnlyCollection<object> SmartParts => new ReadOnlyCollection<object>(_parts.Cast<object>().ToList());

        public object ActiveSmartPart => _parts.LastOrDefault(p => p.Visible);

        public void Show(object smartPart) => Show(smartPart, SmartPartHelper.GetInfo(smartPart, typeof(SmartPartInfo)));

        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            var control = SmartPartHelper.AsControl(smartPart);
            if (!_parts.Contains(control))
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
                control.Disposed += (s, e) => Remove(control);
                _parts.Add(control);
            }
            Activate(control);
        }

        public void Close(object smartPart)
        {
            var control = smartPart as Control;
            if (control != null && _parts.Contains(control))
            {
                control.Dispose();
            }
        }

        public void Activate(object smartPart)
        {
            var control = smartPart as Control;
            if (control != null && _parts.Remove(control))
            {
                _parts.Add(control);
                control.Visible = true;
                control.BringToFront();
            }
        }

        public void Hide(object smartPart)
        {
            var control = smartPart as Control;
            if (control != null && _parts.Contains(control))
            {
                control.Visible = false;
            }
        }

        private void Remove(Control control)
        {
            _parts.Remove(control);
            Controls.Remove(control);
            var next = _parts.LastOrDefault();
            if (next != null)
            {
                next.BringToFront();
            }
        }
    }
}
