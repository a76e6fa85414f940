using PaymentOnlineAPI.json;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// Wraps the Windows Forms error form behind IErrorDialog so callers only deal with the
    /// interface.
    /// </summary>
    public class ErrorDialog : IErrorDialog
    {
        /// <summary>
        /// The referance to the errordialog
        /// </summary>
        ErrorDialogForm errorDialogForm;

        /// <summary>
        /// Construcktor of this class
        /// </summary>
        public ErrorDialog()
        {
            // A single form is created here and reused by Init, SetDialogTitle and Show.
            errorDialogForm = new ErrorDialogForm();
        }

        /// <summary>
        /// Initialitize this object
        /// </summary>
        /// <param name="usermessage">The message shown to the user</param>
        /// <param name="timestamp">The timestamp of the error</param>
        /// <param name="errorCode">The error code</param>
        /// <param name="errorMessage">The error message</param>
        public void Init(string usermessage, string timestamp, string errorCode, string errorMessage)
        {

            // The form's Init takes the timestamp first and the user message second, the reverse
            // of this method's order.
            this.errorDialogForm.Init(timestamp, usermessage, errorCode, errorMessage);
        }

        /// <summary>
        /// Change the title of this dialog
        /// <param name="title">The title of the dialog</param>
        /// </summary>
        public void SetDialogTitle(string title)
        {
            this.errorDialogForm.Text = title;
        }

        /// <summary>
        /// Show this dialog
        /// </summary>
        public void Show()
        {
            // Modal: blocks the caller until the user closes the form.
            this.errorDialogForm.ShowDialog();
        }
    }
}
