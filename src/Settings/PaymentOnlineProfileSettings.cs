/*
 * Wraps a settings form built once in the constructor from the logger, API base address and auth
 * handler; Show opens it modally, so callers resume only after the form is closed.
 */
using System;
using System.Net.Http;
using PaymentOnlineAPI.Logon;
using PaymentOnlineAPI.utils;

namespace PaymentOnlineAPI.Settings
{
    public class PaymentOnlineProfileSettings : IPaymentOnlineProfileSettings
    {
        private Logger log;
        private String apiHost;
        private PaymentOnlineProfileSettingsForm settingsForm;

        public PaymentOnlineProfileSettings(Logger log, String apiHost, AuthHandler authHandler)
        {
            this.log = log;
            this.apiHost = apiHost;

            settingsForm = new PaymentOnlineProfileSettingsForm(log, apiHost, authHandler);
        }

        public void Show()
        {
            settingsForm.ShowDialog();
        }
        
    }
}
