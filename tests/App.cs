using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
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
        public static ShellApplication Start()
        {
            ReloadBackOffice();
            ShellApplication app = null;
            UiThread.Run(() =>
            {
                var adapter = NewAdapter();
                using (var login = new LoginForm(adapter))
                {
                    login.Show();
                    Find<TextBox>(login, "txtUserName").Text = User;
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
    }
}
