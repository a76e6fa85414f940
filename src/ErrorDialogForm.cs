using System;
using System.Windows.Forms;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// Shows an error: when it happened, the message for the user, the error code and its text.
    /// </summary>
    public partial class ErrorDialogForm : Form
    {
        public ErrorDialogForm()
        {
            InitializeComponent();
        }

        public void Init(String timestamp, String usermessage, String errorCode, String errorMessage)
        {
            lblTimestampValue.Text = timestamp;
            lblUserMessage.Text = usermessage;
            lblErrorCodeValue.Text = errorCode;
            lblErrorMessageValue.Text = errorMessage;
        }
    }
}
