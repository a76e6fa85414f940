/*
 * Gives tests a logged-on API and saved settings by driving the same modal dialogs a host program
 * uses. Tests call LoggedOn first: it runs Init with a temp log file and logs on through
 * LogonDialog. SaveSettings, Upload and Find then work on that instance.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PaymentOnlineAPI.Logon;
using PaymentOnlineAPI.Settings;
using Xunit;

namespace PaymentOnlineAPI.Tests
{
    /// <summary>
    /// Does what the host program does: Init, Logon through its dialog, and the settings that a
    /// test needs, saved through the settings dialog.
    /// </summary>
    static class Host
    {
        public const String User = "anna";
        public const String Password = "hemligt1";

        public static PaymentOnlineAPI LoggedOn()
        {
            PaymentOnlineAPI api = new PaymentOnlineAPI();
            api.Init(Path.GetTempFileName());
            // Logon returns the user name once the dialog closes, so matching it to User confirms
            // the logon went through.
            Assert.Equal(User, Dialogs.While<LogonDialog, String>(form =>
            {
                Dialogs.Get<TextBox>(form, "txtUsername").Text = User;
                Dialogs.Get<TextBox>(form, "txtPassword").Text = Password;
                Dialogs.Get<Button>(form, "btnLogon").PerformClick();
            }, api.Logon));
            return api;
        }

        /* Saves country SE with this bank and format, and one account of each number with its IBAN */
        public static void SaveSettings(PaymentOnlineAPI api, String bank, String format, params String[] accounts)
        {
            Dialogs.While<PaymentOnlineProfileSettingsForm, bool>(form =>
            {
                Select(form, "cmbCountry", "SE");
                Select(form, "cmbBank", bank);
                Select(form, "cmbFormat", format);
                DataGridView grid = Dialogs.Get<DataGridView>(form, "dgvAccounts");
                // CurrentCell is set to row 0 before each btnRemoveAccount click, and the loop
                // stops only when the grid is empty; a click that removed no row would keep it
                // looping.
                while (grid.Rows.Count > 0)
                {
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Dialogs.Get<Button>(form, "btnRemoveAccount").PerformClick();
                }
                foreach (String account in accounts)
                {
                    Dialogs.Get<Button>(form, "btnNewAccount").PerformClick();
                    // btnNewAccount appends, so the last row is the new one; its IBAN is SE plus
                    // the account, 5050-1055 giving SE5050-1055.
                    grid.Rows[grid.Rows.Count - 1].Cells["colAccount"].Value = account;
                    grid.Rows[grid.Rows.Count - 1].Cells["colIban"].Value = "SE" + account;
                }
                Dialogs.Get<Button>(form, "btnSave").PerformClick();
            }, () => { api.ShowPaymentOnlineProfileSettingsGui(); return true; });
        }

        public static void Select(Form form, String comboBox, String text)
        {
            ComboBox box = Dialogs.Get<ComboBox>(form, comboBox);
            // FindStringExact returns -1 when no item matches, which clears the selection instead
            // of failing.
            box.SelectedIndex = box.FindStringExact(text);
        }

        /* Uploads this text as a payment file and returns its reference */
        public static String Upload(PaymentOnlineAPI api, String text)
        {
            // GetTempFileName creates an empty file, which WriteAllText then overwrites with the
            // payment text.
            String path = Path.GetTempFileName();
            System.IO.File.WriteAllText(path, text);
            IUploadFileResponse response = api.UploadFile("betalningar.txt", path, "csv", "1002", "ISO-8859-1");
            Assert.True(response.IsOk());
            return response.Reference;
        }

        public static IFile Find(IFileList files, String reference)
        {
            for (int i = 0; i < files.Count; i++)
            {
                // Matches on the lowercase reference property and returns the first hit, or null
                // when none matches.
                if (files.GetFileAt(i).reference == reference) return files.GetFileAt(i);
            }
            return null;
        }
    }
}
