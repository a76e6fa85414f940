namespace PaymentOnlineAPI.Settings
{
    /// <summary>
    /// The payment settings dialog as a COM client sees it.
    /// </summary>
    public interface IPaymentOnlineProfileSettings
    {
        void Show();
    }
}
