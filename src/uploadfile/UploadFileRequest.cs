namespace PaymentOnlineAPI.uploadfile
{
    /// <summary>
    /// The json part of an upload: the company and the encoding of the file.
    /// </summary>
    public class UploadFileRequest
    {
        public string companyid { get; set; }
        public string encoding { get; set; }
    }
}
