using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace ObdaRex.Tests
{
    /// <summary>
    /// One STA thread with a message loop, as the program's UI thread: every test body runs on it.
    /// </summary>
    public static class UiThread
    {
        private static readonly Control Invoker = Start();

        private static Control Start()
        {
            Control invoker = null;
            var ready = new ManualResetEvent(false);
            // An exception in a window event fails the test instead of opening an error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            var thread = new Thread(() =>
            {
                invoker = new Control();
                invoker.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // Mono's Windows Forms now and then never finishes starting on a new thread.
            if (!ready.WaitOne(TimeSpan.FromSeconds(30)))
                throw new TimeoutException("The UI thread did not start.");
            return invoker;
        }

        /// <summary>
        /// Runs the action on the UI thread; a test left waiting on a window nobody answers
        /// closes every window after a minute and fails.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            var done = new ManualResetEvent(false);
            Invoker.BeginInvoke((MethodInvoker)(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            }));
            if (!done.WaitOne(TimeSpan.FromSeconds(60)))
            {
                Invoker.BeginInvoke((MethodInvoker)(() =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        form.Close();
                }));
                done.WaitOne(TimeSpan.FromSeconds(10));
                throw new TimeoutException("The UI thread was still busy after a minute.");
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Lets queued window messages run, as the message loop would between two clicks.
        /// </summary>
        public static void DoEvents()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
