/*
 * Checks that API failures are recorded as error responses instead of thrown. A call made before
 * logon returns null, and its error is shown by the error dialog. Calls against a port with no
 * listener give fetch and connection error types. Each test builds its own API with a fresh temp
 * log file. Its modal dialogs are driven through Dialogs.While, so the blocking call returns.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using PaymentOnlineAPI.Settings;
using Xunit;

namespace PaymentOnlineAPI.Tests
{
    public class ErrorTests
    {
        [Fact]
        public void GetFilesBeforeLogonGivesErrorShownInDialog()
        {
            PaymentOnlineAPI api = new PaymentOnlineAPI();
            api.Init(Path.GetTempFileName());

            Assert.Null(api.GetFiles("1002", "", "all", 30, false));
            IErrorResponse error = api.GetErrorResponse();
            Assert.Equal("FAILED_FETCHABLE_FILES", error.ErrorType);
            // The timestamp must fall within the last minute, so the error has to come from the
            // GetFiles call just made.
            Assert.True(error.Timestamp > DateTime.Now.AddMinutes(-1));

            String shownTime = null, shownType = null, shownMessage = null;
            // Show blocks until the form closes, so the labels are read inside the steps and
            // compared only after btnClose ends the call.
            Dialogs.While<ErrorDialogForm, bool>(form =>
            {
                shownTime = Dialogs.Get<Label>(form, "lblTimestampValue").Text;
                shownType = Dialogs.Get<Label>(form, "lblErrorCodeValue").Text;
                shownMessage = Dialogs.Get<Label>(form, "lblErrorMessageValue").Text;
                Dialogs.Get<Button>(form, "btnClose").PerformClick();
            }, () => { api.GetErrorDialog().Show(); return true; });
            Assert.Equal(error.Timestamp.ToString(), shownTime);
            Assert.Equal("FAILED_FETCHABLE_FILES", shownType);
            Assert.Equal(error.ErrorMessage, shownMessage);
        }

        [Fact]
        public void UnreachableServiceGivesErrorNotException()
        {
            PaymentOnlineAPI api = Host.LoggedOn();
            // Starting and stopping a listener on port 0 yields a port that just stopped
            // listening, so connections to it are refused; the private apiHost field is then
            // pointed there by reflection.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            closed.Stop();
            typeof(PaymentOnlineAPI).GetField("apiHost", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(api, "http://127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port + "/");

            Assert.False(api.GetFile("1002", "ISO20022", "ref", Path.GetTempFileName()));
            Assert.Equal("FETCH_FILE_FAILED", api.GetErrorResponse().ErrorType);
            Dialogs.While<PaymentOnlineProfileSettingsForm, bool>(form => Dialogs.Get<Button>(form, "btnCancel").PerformClick(), () => { api.ShowPaymentOnlineProfileSettingsGui(); return true; });
            // Opening the settings dialog replaces the earlier FETCH_FILE_FAILED with
            // NO_CONNECTION, so the error response reflects the latest failure.
            Assert.Equal("NO_CONNECTION", api.GetErrorResponse().ErrorType);
        }
    }
}
