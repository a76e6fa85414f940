// Does the host program's part: the ERP that loads PaymentOnlineAPI over COM cannot be had here.
using System;
using System.IO;

namespace PaymentOnlineAPI.Example
{
    static class Program
    {
        /// <summary>
        /// Passed as the company id to each call in Run that takes one.
        /// </summary>
        const String Company = "1002";

        /// <summary>
        /// Puts the main thread in a single-threaded apartment, which Windows Forms dialogs and
        /// apartment-threaded COM objects need.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            IPaymentOnlineAPI_v1_0 api = new PaymentOnlineAPI();
            // The first command-line argument names the log file; without one, "paymentonline.log"
            // is used.
            api.Init(args.Length > 0 ? args[0] : "paymentonline.log");
            String user = api.Logon();
            // An empty user name from Logon ends the program before any command is read.
            if (user == "")
            {
                return;
            }
            Console.WriteLine("Inloggad: " + user);

            String line;
            // Reads commands until end of input (ReadLine returns null) or until "quit".
            while ((line = Console.ReadLine()) != null)
            {
                // Runs of spaces count as one separator, so "sign  ABC" gives the two words "sign"
                // and "ABC". A blank line gives none and is skipped.
                String[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                if (words[0] == "quit") break;
                bool ok = Run(api, words);
                // The stored error is printed only when the command reported failure and the API
                // holds an error response.
                if (!ok && api.GetErrorResponse() != null)
                {
                    Console.WriteLine("Fel: " + api.GetErrorResponse().ErrorType + ": " + api.GetErrorResponse().ErrorMessage);
                }
            }
        }

        /* One command; false when the call failed */
        static bool Run(IPaymentOnlineAPI_v1_0 api, String[] w)
        {
            // The key joins the command with its argument count. For example, "getfile X R
            // out.txt" becomes "getfile 3". A wrong count falls through to default and prints the
            // command list.
            switch (w[0] + " " + (w.Length - 1))
            {
                case "upload 3":
                    // The last part of the path is sent as the original name, and the full path as
                    // the file to read.
                    IUploadFileResponse upload = api.UploadFile(Path.GetFileName(w[1]), w[1], w[2], Company, w[3]);
                    Console.WriteLine(upload.Status + " " + upload.Reference);
                    return upload.IsOk();
                case "files 3":
                    IFileList files = api.GetFiles(Company, w[1], w[2], Int32.Parse(w[3]), false);
                    // A null list prints nothing and makes the command count as failed.
                    for (int i = 0; files != null && i < files.Count; i++)
                    {
                        IFile file = files.GetFileAt(i);
                        Console.WriteLine(file.reference + " " + file.name + " " + file.status + " " + file.statusMessage);
                        for (int j = 0; j < file.SummaryCount; j++)
                        {
                            Console.WriteLine("  " + file.GetSummaryAt(j).Amount + " " + file.GetSummaryAt(j).Currency + ", antal: " + file.GetSummaryAt(j).Transactions);
                        }
                    }
                    return files != null;
                case "sign 1":
                    ISignFileResponse sign = api.SignFile(Company, w[1]);
                    Console.WriteLine(sign.Status);
                    // A signing the user canceled counts as success, so no error is printed for
                    // it.
                    return sign.IsOk() || sign.UserCanceled();
                case "fetchable 2":
                    IFetchableFilesResponse fetchable = api.FetchableFiles(Company, w[1], Int32.Parse(w[2]));
                    // Entries are listed only when the response is ok.
                    for (int i = 0; fetchable.IsOk() && i < fetchable.Count; i++)
                    {
                        IFileInfo info = fetchable.GetFileAt(i);
                        Console.WriteLine(info.Reference + " " + info.Name + " " + info.Format + " " + info.Status);
                    }
                    return fetchable.IsOk();
                case "getfile 3":
                    bool saved = api.GetFile(Company, w[1], w[2], w[3]);
                    Console.WriteLine(saved ? "Sparad: " + w[3] : "Inte sparad");
                    return saved;
                case "settings 0":
                    api.ShowPaymentOnlineProfileSettingsGui();
                    return true;
                case "certificate 0":
                    api.ShowPaymentOnlineCertificateGui();
                    return true;
                case "error 0":
                    IErrorResponse error = api.GetErrorResponse();
                    if (error == null)
                    {
                        Console.WriteLine("Inget fel");
                        return true;
                    }
                    Console.WriteLine(error.ErrorType + ": " + error.ErrorMessage + " (" + error.Timestamp + ")");
                    // After printing the error, the same error is also shown in the API's dialog.
                    api.GetErrorDialog().Show();
                    return true;
                default:
                    Console.WriteLine("Kommandon: upload PATH FORMAT ENCODING, files CATEGORY STATUS DAYS, sign REFERENCE, fetchable TYPE DAYS, getfile TYPE REFERENCE NEWFILE, settings, certificate, error, quit");
                    return true;
            }
        }
    }
}
