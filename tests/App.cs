using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Npgsql;
using ObdaRex.Infrastructure.Interface.Services;
using ObdaRex.Shell;

namespace ObdaRex.Tests
{
    /// <summary>
    /// Starts the program the way Shell's Main does, against freshly loaded back-office data.
    /// </summary>
    public static class App
    {
        public const string User = "001C000001";
        public const string Password = "123456";

        public static void ReloadBackOffice()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "backoffice")))
                dir = Path.GetDirectoryName(dir);
            var start = new ProcessStartInfo("bash", "stubs/backoffice/backoffice.sh reload")
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
            };
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("backoffice.sh reload failed");
            }
        }

        public static IObdaRexAdapter NewAdapter()
        {
            return new ObdaRexAdapter(ObdaRex.Shell.Program.ConnectionString);
        }

        /// <summary>
        /// Signs in through the login dialog, then builds the shell application (root work item,
        /// main window, modules from the catalog) and shows the main window.
        /// </summary>
        public static ShellApplication Start(string user = User)
        {
            ReloadBackOffice();
            ShellApplication app = null;
            UiThread.Run(() =>
            {
                var adapter = NewAdapter();
                using (var login = new LoginForm(adapter))
                {
                    login.Show();
                    Find<TextBox>(login, "txtUserName").Text = user;
                    Find<TextBox>(login, "txtPassword").Text = Password;
                    Find<Button>(login, "btnLogin").PerformClick();
                    if (login.DialogResult != DialogResult.OK)
                        throw new InvalidOperationException("sign-in refused: " + Find<Label>(login, "lblMessage").Text);
                }
                app = new ShellApplication(adapter);
                app.Build();
                app.Shell.Show();
                UiThread.DoEvents();
            });
            return app;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        /// <summary>
        /// The texts of the message boxes shown since the last call; every box answers OK.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        static App()
        {
            XtraMessageBox.ShowHandler = (text, caption, buttons, icon) =>
            {
                Messages.Add(text);
                return DialogResult.OK;
            };
        }

        /// <summary>
        /// Clicks an entry of the main menu, e.g. ClickMenu(app, "Tài khoản", "Bán chứng khoán lô lẻ").
        /// </summary>
        public static void ClickMenu(ShellApplication app, params string[] path)
        {
            ToolStripItemCollection items = app.Shell.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
                items = item.DropDownItems;
            }
            item.PerformClick();
            UiThread.DoEvents();
        }

        /// <summary>
        /// Clicks the ribbon button with this caption.
        /// </summary>
        public static void ClickRibbon(ShellApplication app, string caption)
        {
            app.Shell.Ribbon.Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks)
                .First(i => i.Caption == caption).PerformClick();
            UiThread.DoEvents();
        }

        /// <summary>
        /// The open view of type T in any of the shell's workspaces.
        /// </summary>
        public static T View<T>(ShellApplication app) where T : Control
        {
            return app.RootWorkItem.Workspaces.SelectMany(w => w.Value.SmartParts).OfType<T>().First();
        }

        /// <summary>
        /// Runs the action on the next dialog of type TForm the program opens, while it is shown.
        /// </summary>
        public static void WhenDialog<TForm>(Action<TForm> action) where TForm : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                TForm form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Makes a back-office procedure (schema.function) fail until the next reload, as a
        /// back-office error would.
        /// </summary>
        public static void Fail(string function)
        {
            using (var connection = new NpgsqlConnection(ObdaRex.Shell.Program.ConnectionString))
            using (var command = new NpgsqlCommand(string.Format("ALTER FUNCTION {0} RENAME TO {1}_failed", function, function.Split('.')[1]), connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Calls a back-office procedure directly, e.g. to check what a screen wrote.
        /// </summary>
        public static DataTable Query(string procedure, string group, params object[] values)
        {
            return NewAdapter().GetDataFromBoReturnDataTable(procedure, group, values.Select(v => "").ToArray(), values);
        }
    }
}
