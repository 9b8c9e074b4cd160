using System;
using System.Configuration;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Shell
{
    public static class Program
    {
        /// <summary>
        /// Signs the user in, then starts the shell application that loads the modules.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var adapter = new ObdaRexAdapter(ConnectionString);
            using (var login = new LoginForm(adapter))
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            new ShellApplication(adapter).Run();
        }

        /// <summary>
        /// The back-office connection named "ObdaRex" in Shell.exe.config; the port the back-office
        /// script uses (OBDAREX_PGPORT) replaces the configured one when it is set.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                var config = ConfigurationManager.OpenExeConfiguration(typeof(Program).Assembly.Location);
                string connectionString = config.ConnectionStrings.ConnectionStrings["ObdaRex"].ConnectionString;
                string port = Environment.GetEnvironmentVariable("OBDAREX_PGPORT");
                return string.IsNullOrEmpty(port) ? connectionString : Regex.Replace(connectionString, @"Port=\d+", "Port=" + port);
            }
        }
    }
}
