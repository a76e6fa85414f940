/*
 * Logon form that builds its own AuthHandler from the logon URL and proxy flag. The handler is
 * exposed as the public authHandler field, so the caller can use the token after the dialog
 * closes. A successful logon sets DialogResult to OK and closes; a failure only shows a message.
 */
using System;
using System.Windows.Forms;
using PaymentOnlineAPI.utils;

namespace PaymentOnlineAPI.Logon
{
    /// <summary>
    /// Asks for user name and password and gets a token through authHandler; closes on success.
    /// </summary>
    public partial class LogonDialog : Form
    {
        private Logger log;
        public AuthHandler authHandler;

        public LogonDialog(Logger log, String logonUrl, bool useProxy)
        {
            InitializeComponent();
            this.log = log;
            authHandler = new AuthHandler(log, logonUrl, useProxy);
        }

        private void btnLogon_Click(object sender, EventArgs e)
        {
            log.Trace("LogonDialog - logon clicked");
            // Empty fields are rejected here without any token request.
            if (txtUsername.Text.Length == 0 || txtPassword.Text.Length == 0)
            {
                lblMessage.Text = "Ange användarnamn och lösenord.";
            }
            else if (authHandler.Authenticate(txtUsername.Text, txtPassword.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                lblMessage.Text = "Inloggningen misslyckades. Kontrollera användarnamn och lösenord.";
            }
        }
    }
}
