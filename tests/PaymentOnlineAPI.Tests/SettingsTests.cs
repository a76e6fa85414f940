/*
 * Checks the profile settings dialog and the certificate dialog. Settings saved in one dialog
 * session are expected back in the next. An account row without IBAN makes save show a refusal,
 * and the row is not kept after cancel. The certificate dialog is driven through a good upload, a
 * non-certificate file and a missing signer id, reading lblMessage after each click.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PaymentOnlineAPI.Certificate;
using PaymentOnlineAPI.Settings;
using Xunit;

namespace PaymentOnlineAPI.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsAreSavedShownBackAndRowWithoutIbanIsRefused()
        {
            PaymentOnlineAPI api = Host.LoggedOn();
            // Settings are first saved with no accounts, so the account added below lands in row
            // 0.
            Host.SaveSettings(api, "Sparbanken", "ISO20022");
            // Values and columns pair by index, for example index 1 puts the IBAN into colIban.
            String[] account = { "5050-1055", "SE4550000000058398257466", "ESSESESS", "SEK", "K1", "556000-0001", "Företaget AB" };
            String[] columns = { "colAccount", "colIban", "colBic", "colCurrency", "colDebtorCode", "colDebtorId", "colDebtorName" };
            ShowSettings(api, form =>
            {
                Host.Select(form, "cmbCountry", "FI");
                Host.Select(form, "cmbBank", "Kustbanken");
                Host.Select(form, "cmbFormat", "SEPA");
                Dialogs.Get<Button>(form, "btnNewAccount").PerformClick();
                DataGridView grid = Dialogs.Get<DataGridView>(form, "dgvAccounts");
                for (int i = 0; i < columns.Length; i++) grid.Rows[0].Cells[columns[i]].Value = account[i];
                // The initiating party grid gets its row added directly as a key and a value.
                Dialogs.Get<DataGridView>(form, "dgvInitiatingParty").Rows.Add("orgnr", "5560000001");
                Dialogs.Get<Button>(form, "btnSave").PerformClick();
            });

            String refusal = null;
            ShowSettings(api, form =>
            {
                Assert.Equal(new[] { "FI", "Kustbanken", "SEPA" }, new[] { form.Controls.Find("cmbCountry", true)[0].Text, form.Controls.Find("cmbBank", true)[0].Text, form.Controls.Find("cmbFormat", true)[0].Text });
                // With these saved choices the sign checkbox is expected to be disabled.
                Assert.False(Dialogs.Get<CheckBox>(form, "chkSign").Enabled);
                DataGridView grid = Dialogs.Get<DataGridView>(form, "dgvAccounts");
                for (int i = 0; i < columns.Length; i++) Assert.Equal(account[i], grid.Rows[0].Cells[columns[i]].Value);
                DataGridViewRow party = Dialogs.Get<DataGridView>(form, "dgvInitiatingParty").Rows[0];
                Assert.Equal(new Object[] { "orgnr", "5560000001" }, new[] { party.Cells[0].Value, party.Cells[1].Value });
                // The second row gets an account number but no IBAN, so btnSave must refuse and
                // leave the form open for lblMessage to be read.
                Dialogs.Get<Button>(form, "btnNewAccount").PerformClick();
                grid.Rows[1].Cells["colAccount"].Value = "6060-1066";
                Dialogs.Get<Button>(form, "btnSave").PerformClick();
                refusal = Dialogs.Get<Label>(form, "lblMessage").Text;
                Dialogs.Get<Button>(form, "btnCancel").PerformClick();
            });
            Assert.Equal("Varje konto måste ha kontonummer och IBAN.", refusal);
            ShowSettings(api, form =>
            {
                // A single row means the refused row was kept neither by btnSave nor by the cancel
                // that followed.
                Assert.Equal(1, Dialogs.Get<DataGridView>(form, "dgvAccounts").Rows.Count);
                Dialogs.Get<Button>(form, "btnCancel").PerformClick();
            });
        }

        private static void ShowSettings(PaymentOnlineAPI api, Action<PaymentOnlineProfileSettingsForm> steps)
        {
            // TForm is inferred from steps, so this helper drives
            // PaymentOnlineProfileSettingsForm.
            Dialogs.While(steps, () => { api.ShowPaymentOnlineProfileSettingsGui(); return true; });
        }

        [Fact]
        public void CertificateIsUploadedAndBadInputGetsItsMessage()
        {
            PaymentOnlineAPI api = Host.LoggedOn();
            Host.SaveSettings(api, "Nordbanken", "ISO20022", "5050-1055");
            String notCertificate = Path.GetTempFileName();
            System.IO.File.WriteAllText(notCertificate, "inget certifikat");
            String uploaded = null, invalid = null, noSigner = null;
            Dialogs.While<CertificateDialog, bool>(form =>
            {
                Label message = Dialogs.Get<Label>(form, "lblMessage");
                Assert.Equal("Nordbanken", Dialogs.Get<Label>(form, "lblBankValue").Text);
                Dialogs.Get<TextBox>(form, "txtSignerId").Text = "signer1";
                // cert.pem is read from the test's base directory.
                Dialogs.Get<TextBox>(form, "txtFile").Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cert.pem");
                Dialogs.Get<Button>(form, "btnUpload").PerformClick();
                uploaded = message.Text;
                Dialogs.Get<TextBox>(form, "txtFile").Text = notCertificate;
                Dialogs.Get<Button>(form, "btnUpload").PerformClick();
                invalid = message.Text;
                // The signer id is cleared while the file path stays set, which is expected to
                // give the missing-input message.
                Dialogs.Get<TextBox>(form, "txtSignerId").Text = "";
                Dialogs.Get<Button>(form, "btnUpload").PerformClick();
                noSigner = message.Text;
                Dialogs.Get<Button>(form, "btnClose").PerformClick();
            }, () => { api.ShowPaymentOnlineCertificateGui(); return true; });

            Assert.Equal("Certifikatet är uppladdat.", uploaded);
            Assert.Equal("Certifikatet kunde inte laddas upp: The file is not an X.509 certificate", invalid);
            Assert.Equal("Ange signerar-id och certifikatfil.", noSigner);
        }
    }
}
