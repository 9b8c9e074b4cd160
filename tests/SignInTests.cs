/*
 * Checks sign-in from both sides. One test starts the application with the seeded user and
 * confirms the main window is visible, with its session values, workspaces and ribbon extension
 * site in place. The other fills the login form with a wrong or empty password and checks that the
 * form refuses it. Both tests make their assertions inside UiThread.Run.
 */
using System.Threading;
using System.Windows.Forms;
using ObdaRex.Infrastructure.Interface.Constants;
using ObdaRex.Shell;
using Xunit;

namespace ObdaRex.Tests
{
    public class SignInTests
    {
        [Fact]
        public void SeededUserReachesMainWindow()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                // Named data slots hold a separate value for each thread, so these reads only see
                // values stored on the thread that runs this delegate.
                Assert.Equal(App.User, Thread.GetData(Thread.GetNamedDataSlot("TLNAME")));
                Assert.NotNull(Thread.GetData(Thread.GetNamedDataSlot("CURRDATE")));
                Assert.True(app.Shell.Visible);
                Assert.NotNull(app.RootWorkItem.Workspaces[WorkspaceNames.TabWorkspace]);
                Assert.NotNull(app.RootWorkItem.Workspaces[WorkspaceNames.ModalWindows]);
                Assert.NotNull(app.RootWorkItem.Workspaces[WorkspaceNames.DockManagerWorkspace]);
                Assert.True(app.RootWorkItem.UIExtensionSites.Contains(UIExtensionSiteNames.RibbonBar));
                app.Shell.Close();
            });
        }

        [Theory]
        [InlineData(App.User, "wrong-password", "không đúng")]
        [InlineData(App.User, "", "chưa nhập")]
        public void LoginRefusesWrongOrEmptyPair(string user, string password, string message)
        {
            App.ReloadBackOffice();
            UiThread.Run(() =>
            {
                using (var login = new LoginForm(App.NewAdapter()))
                {
                    login.Show();
                    App.Find<TextBox>(login, "txtUserName").Text = user;
                    App.Find<TextBox>(login, "txtPassword").Text = password;
                    App.Find<Button>(login, "btnLogin").PerformClick();
                    // A refused login must leave DialogResult other than OK and keep the form
                    // visible, with the expected text shown in lblMessage.
                    Assert.NotEqual(DialogResult.OK, login.DialogResult);
                    Assert.True(login.Visible);
                    Assert.Contains(message, App.Find<Label>(login, "lblMessage").Text);
                }
            });
        }
    }
}
