/*
 * Checks the logon dialog and token refresh. One dialog session tries an empty password, then a
 * wrong one, then the right one, and a later session is cancelled. The other test makes the stored
 * token look expired and expects the next request to obtain a new one.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PaymentOnlineAPI.Logon;
using Xunit;

namespace PaymentOnlineAPI.Tests
{
    public class LogonTests
    {
        [Fact]
        public void LogonRefusesEmptyAndWrongPasswordThenReturnsUser()
        {
            PaymentOnlineAPI api = new PaymentOnlineAPI();
            api.Init(Path.GetTempFileName());
            String emptyMessage = null, wrongMessage = null;
            bool openAfterWrong = false;
            // All three clicks run in one timer tick, so each message is read right after its
            // click. The form staying visible after the wrong password shows a failed logon keeps
            // the dialog open.
            String user = Dialogs.While<LogonDialog, String>(form =>
            {
                Label message = Dialogs.Get<Label>(form, "lblMessage");
                Button logon = Dialogs.Get<Button>(form, "btnLogon");
                Dialogs.Get<TextBox>(form, "txtUsername").Text = Host.User;
                logon.PerformClick();
                emptyMessage = message.Text;
                Dialogs.Get<TextBox>(form, "txtPassword").Text = "fel";
                logon.PerformClick();
                wrongMessage = message.Text;
                openAfterWrong = form.Visible;
                Dialogs.Get<TextBox>(form, "txtPassword").Text = Host.Password;
                logon.PerformClick();
            }, api.Logon);

            Assert.Equal("Ange användarnamn och lösenord.", emptyMessage);
            Assert.StartsWith("Inloggningen misslyckades", wrongMessage);
            Assert.True(openAfterWrong);
            Assert.Equal(Host.User, user);
            // Cancelling the dialog makes Logon return an empty string.
            Assert.Equal("", Dialogs.While<LogonDialog, String>(form => Dialogs.Get<Button>(form, "btnCancel").PerformClick(), api.Logon));
        }

        [Fact]
        public void ExpiredTokenIsRefreshedBeforeRequest()
        {
            PaymentOnlineAPI api = Host.LoggedOn();
            // The private authHandler field and its Expires setter are reached by reflection to
            // put the expiry one second in the past.
            AuthHandler authHandler = (AuthHandler)typeof(PaymentOnlineAPI).GetField("authHandler", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(api);
            String oldToken = authHandler.AccessToken;
            typeof(AuthHandler).GetProperty("Expires").SetValue(authHandler, DateTime.Now.AddSeconds(-1));

            Assert.NotNull(api.GetFiles("1002", "", "all", 1, false));
            Assert.NotEqual(oldToken, authHandler.AccessToken);
            Assert.True(authHandler.Expires > DateTime.Now);
        }
    }
}
