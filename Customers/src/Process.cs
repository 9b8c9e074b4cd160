using System;
using System.Diagnostics;

namespace ObdaRex.Customers
{
    /// <summary>
    /// Opens the web pages of the module's commands: their handlers call Process.Start(url), which
    /// binds to this class before System.Diagnostics.Process. Mono on Linux does not open an address
    /// through shell execute (it finds xdg-open but never runs it), so there the address is handed
    /// to xdg-open, the desktop's opener; elsewhere the system opens it as before.
    /// </summary>
    internal static class Process
    {
        public static void Start(string url)
        {
            ProcessStartInfo startInfo = Environment.OSVersion.Platform == PlatformID.Unix
                ? new ProcessStartInfo("xdg-open", url) { UseShellExecute = false }
                : new ProcessStartInfo(url);
            using (System.Diagnostics.Process.Start(startInfo))
            {
            }
        }
    }
}
