using System;
using System.IO;
using System.Windows.Forms;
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
            Assert.True(error.Timestamp > DateTime.Now.AddMinutes(-1));

            String shownTime = null, shownType = null, shownMessage = null;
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
    }
}
