/*
 * Defines the calls a COM host makes. The example host calls Init with a log file and then Logon
 * before anything else. Company-scoped calls report failure through their return value, and
 * details are read afterwards from GetErrorResponse, which may return null. GetErrorDialog shows
 * those details.
 */
using System;

namespace PaymentOnlineAPI
{
    /// <summary>
    /// The COM interface that the host program calls; PaymentOnlineAPI implements it.
    /// </summary>
    public interface IPaymentOnlineAPI_v1_0
    {
        void Init(String LogFile);
        String Logon();
        IFetchableFilesResponse FetchableFiles(String companyId, String fileType, Int32 numberOfDays);
        IFileList GetFiles(String companyId, String category, String status, Int32 numberOfDays, Boolean additionalInfo);
        IUploadFileResponse UploadFile(String originalFilename, String fileName, String fileFormat, String companyId, String encoding);
        ISignFileResponse SignFile(String companyId, String fileReference);
        bool GetFile(String companyId, String filetype, String fileReference, String newFileName);
        IErrorResponse GetErrorResponse();
        void ShowPaymentOnlineProfileSettingsGui();
        void ShowPaymentOnlineCertificateGui();
        IErrorDialog GetErrorDialog();
    }
}
