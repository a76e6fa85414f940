namespace PaymentOnlineAPI
{
    /// <summary>
    /// The error dialog as a COM client sees it.
    /// </summary>
    public interface IErrorDialog
    {
        void Init(string usermessage, string timestamp, string errorCode, string errorMessage);
        void SetDialogTitle(string title);
        void Show();
    }
}
