namespace PaymentOnlineAPI
{
    /// <summary>
    /// A list of uploaded files as a COM client sees it.
    /// </summary>
    public interface IFileList
    {
        int Count { get; }
        IFile GetFileAt(int index);
    }
}
