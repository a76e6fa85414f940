/*
 * Loads a company's payment settings from the service into this dialog, lets the user edit them
 * and posts them back. On load it first fetches the supported countries, banks, formats and
 * currencies to fill the lists, then the saved config, which showConfig selects in those lists and
 * turns into grid rows. The combo boxes cascade: the country picks the banks, and the bank picks
 * the formats and which of convert, sign and send can be ticked. Accounts live in a BindingList
 * bound to the grid, so the add and remove buttons edit the list and the grid follows. Saving
 * checks the accounts, rebuilds a ConfigRequest from the controls with each account split into
 * maps keyed by its IBAN, and closes the dialog only when the service answers ok.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using PaymentOnlineAPI.Logon;
using PaymentOnlineAPI.uploadfile;
using PaymentOnlineAPI.utils;

namespace PaymentOnlineAPI.Settings
{
    /// <summary>
    /// Edits the company's payment settings: country, bank, format, convert/sign/send, the accounts
    /// and the initiating party; reads them from the service on load and saves them with Spara.
    /// </summary>
    public partial class PaymentOnlineProfileSettingsForm : Form
    {
        private Logger log;
        /// <summary>
        /// Base URL that paths such as "supportedConfigs" and "config" are appended to directly, so
        /// it must end with its separator.
        /// </summary>
        private String apiHost;
        private AuthHandler authHandler;
        /// <summary>
        /// Bound to dgvAccounts in the constructor, so adding or removing here adds or removes grid
        /// rows, and cell edits write back into the AccountSetting objects.
        /// </summary>
        private BindingList<AccountSetting> accounts = new BindingList<AccountSetting>();
        private JavaScriptSerializer serializer = new JavaScriptSerializer();

        public PaymentOnlineProfileSettingsForm(Logger log, String apiHost, AuthHandler authHandler)
        {
            InitializeComponent();
            this.log = log;
            this.apiHost = apiHost;
            this.authHandler = authHandler;
            // Only the designer's columns are shown, and each reads its value through
            // DataPropertyName from the AccountSetting property of that name.
            dgvAccounts.AutoGenerateColumns = false;
            dgvAccounts.DataSource = accounts;
        }

        private void PaymentOnlineProfileSettingsForm_Load(object sender, EventArgs e)
        {
            log.Trace("Load payment settings");
            try
            {
                HttpClient httpClient = authHandler.CreateAuthorizedClient();
                SupportedConfigsResponse supported = serializer.Deserialize<SupportedConfigsResponse>(httpClient.GetStringAsync(apiHost + "supportedConfigs").Result);
                // The empty first item lets the currency column show an account that has no
                // currency, since valueOf gives "" for a missing or not_set one. A DataGridView
                // combo cell whose value is not among its items raises a DataError.
                List<String> currencies = new List<String> { "" };
                currencies.AddRange(supported.SupportedCurrencies.Select(currency => currency.CurrencyCode));
                colCurrency.DataSource = currencies;
                // Countries must be bound before showConfig runs, because its FindStringExact
                // searches the bound items by their Country display member.
                cmbCountry.DataSource = supported.SupportedCountries;
                // Under Mono a new DataSource does not always raise SelectedIndexChanged.
                cmbCountry_SelectedIndexChanged(cmbCountry, EventArgs.Empty);

                // This is the same company id that btnSave_Click writes, so a save is read back
                // here.
                String jsonResponse = httpClient.GetStringAsync(apiHost + "config/company?companyId=1002").Result;
                log.Trace("Response: " + jsonResponse);
                GetConfigResponse configResponse = serializer.Deserialize<GetConfigResponse>(jsonResponse);
                // When the status is not ok, the controls keep whatever the supported lists
                // selected and the grids stay empty.
                if (configResponse.IsOk())
                {
                    showConfig(configResponse.config);
                }
            }
            catch (Exception exc)
            {
                // GetBaseException unwraps the AggregateException that .Result throws, so the log
                // and the label show the underlying HTTP or parsing error.
                log.Trace("Failed to load payment settings: " + exc.GetBaseException().Message);
                lblMessage.Text = "Inställningarna kunde inte läsas: " + exc.GetBaseException().Message;
            }
        }

        private void showConfig(ConfigRequest config)
        {
            // Order matters: selecting the country refills the banks through
            // cmbCountry_SelectedIndexChanged before the bank is looked up, and the bank likewise
            // refills the formats. A name not in the list gives -1, which leaves nothing selected.
            cmbCountry.SelectedIndex = cmbCountry.FindStringExact(config.country);
            cmbBank.SelectedIndex = cmbBank.FindStringExact(config.bank);
            cmbFormat.SelectedIndex = cmbFormat.FindStringExact(config.format);
            // Ticks are set even on boxes the bank disables; btnSave_Click sends a disabled box as
            // false.
            chkConvert.Checked = config.convert;
            chkSign.Checked = config.sign;
            chkSend.Checked = config.send;

            // One grid row is added per account/IBAN pair. The other settings are stored as
            // separate lists keyed by IBAN and joined here with the first entry for the same IBAN,
            // so an IBAN without an entry gets an empty value.
            foreach (IbanMap map in config.iban)
            {
                AccountSetting account = new AccountSetting();
                account.Account = map.account;
                account.Iban = map.iban;
                account.Bic = valueOf(config.bic.Find(m => m.iban == map.iban)?.bic);
                account.Currency = valueOf(config.currency.Find(m => m.iban == map.iban)?.currency);
                account.DebtorCode = valueOf(config.debtorCode.Find(m => m.iban == map.iban)?.debtorCode);
                account.DebtorId = valueOf(config.debtorId.Find(m => m.iban == map.iban)?.debtorId);
                account.DebtorName = valueOf(config.debtorName.Find(m => m.iban == map.iban)?.debtorName);
                accounts.Add(account);
            }

            // Keys and values go into unbound rows, and btnSave_Click reads them back by cell
            // position.
            foreach (InitiatingPartyMap party in config.initiatingParty)
            {
                dgvInitiatingParty.Rows.Add(valueOf(party.key), valueOf(party.value));
            }
        }

        /* "not_set" stands for an empty value in a saved config */
        private static String valueOf(String value)
        {
            // For example, null and "not_set" both give "", while "SEK" stays "SEK".
            return value == null || value == "not_set" ? "" : value;
        }

        private void cmbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared country gives a null DataSource, which empties the bank list.
            cmbBank.DataSource = (cmbCountry.SelectedItem as SupportedCountry)?.SupportedBanks;
            // Called directly so the formats and check boxes follow even when the rebinding raises
            // no event.
            cmbBank_SelectedIndexChanged(cmbBank, EventArgs.Empty);
        }

        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            SupportedBank bank = cmbBank.SelectedItem as SupportedBank;
            cmbFormat.DataSource = bank?.Formats;
            // A box is only usable when a bank is selected and supports that step; with no bank,
            // all three are disabled.
            chkConvert.Enabled = bank != null && bank.Convert;
            chkSign.Enabled = bank != null && bank.Sign;
            chkSend.Enabled = bank != null && bank.Send;
        }

        private void btnNewAccount_Click(object sender, EventArgs e)
        {
            // The new row starts with null fields, which btnSave_Click rejects until account and
            // IBAN are filled in.
            accounts.Add(new AccountSetting());
        }

        private void btnRemoveAccount_Click(object sender, EventArgs e)
        {
            if (dgvAccounts.CurrentRow != null)
            {
                // The grid is bound to the BindingList, which does not sort, so the row index is
                // also the index in accounts.
                accounts.RemoveAt(dgvAccounts.CurrentRow.Index);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            log.Trace("Save payment settings");
            // Commits the cell being edited, so its text reaches the AccountSetting or row before
            // it is checked and read.
            dgvAccounts.EndEdit();
            dgvInitiatingParty.EndEdit();
            // An empty account list passes this check and is saved as empty maps.
            if (accounts.Any(account => String.IsNullOrEmpty(account.Account) || String.IsNullOrEmpty(account.Iban)))
            {
                lblMessage.Text = "Varje konto måste ha kontonummer och IBAN.";
                return;
            }

            ConfigRequest request = new ConfigRequest();
            request.companyId = "1002";
            // Text is the display name, the same string showConfig searches for, or "" when
            // nothing is selected.
            request.country = cmbCountry.Text;
            request.bank = cmbBank.Text;
            request.format = cmbFormat.Text;
            // For example, a bank without signing support and a saved sign=true leave chkSign
            // disabled but checked, and the request sends sign=false.
            request.convert = chkConvert.Enabled && chkConvert.Checked;
            request.sign = chkSign.Enabled && chkSign.Checked;
            request.send = chkSend.Enabled && chkSend.Checked;
            // Each account is split into six entries keyed by its IBAN, the form that showConfig
            // joins back together. The three debtor fields become "" when never filled in.
            foreach (AccountSetting account in accounts)
            {
                request.iban.Add(new IbanMap(account.Account, account.Iban));
                request.bic.Add(new BicMap(account.Iban, account.Bic));
                request.currency.Add(new CurrencyMap(account.Iban, account.Currency));
                request.debtorCode.Add(new IbanDebtorCodeMap(account.Iban, account.DebtorCode ?? ""));
                request.debtorId.Add(new IbanDebtorIdMap(account.Iban, account.DebtorId ?? ""));
                request.debtorName.Add(new IbanDebtorNameMap(account.Iban, account.DebtorName ?? ""));
            }
            foreach (DataGridViewRow row in dgvInitiatingParty.Rows)
            {
                // Skips the empty row for new entries at the bottom of the grid; Convert.ToString
                // turns an empty cell into "".
                if (!row.IsNewRow)
                {
                    request.initiatingParty.Add(new InitiatingPartyMap(Convert.ToString(row.Cells[0].Value), Convert.ToString(row.Cells[1].Value)));
                }
            }

            try
            {
                String json = serializer.Serialize(request);
                log.Trace("Config: " + json);
                HttpResponseMessage response = authHandler.CreateAuthorizedClient().PostAsync(apiHost + "config", new StringContent(json, Encoding.UTF8, "application/json")).Result;
                String jsonResponse = response.Content.ReadAsStringAsync().Result;
                log.Trace("Response: " + jsonResponse);
                // A failed HTTP status is reported by its code, while a success whose body is not
                // ok is read again as an ErrorResponse for its message.
                if (!response.IsSuccessStatusCode)
                {
                    lblMessage.Text = "Inställningarna kunde inte sparas: " + response.StatusCode;
                }
                else if (serializer.Deserialize<ConfigResponse>(jsonResponse).IsOk())
                {
                    DialogResult = DialogResult.OK;
                    // Close is needed when the form was opened with Show, where setting
                    // DialogResult does not close it.
                    Close();
                }
                else
                {
                    lblMessage.Text = "Inställningarna kunde inte sparas: " + serializer.Deserialize<ErrorResponse>(jsonResponse).ErrorMessage;
                }
            }
            catch (Exception exc)
            {
                log.Trace("Failed to save payment settings: " + exc.GetBaseException().Message);
                lblMessage.Text = "Inställningarna kunde inte sparas: " + exc.GetBaseException().Message;
            }
        }
    }
}
