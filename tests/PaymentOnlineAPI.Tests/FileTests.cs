/*
 * Exercises payment files through one logged-on API per test. Each test saves bank, format and
 * account settings and uploads semicolon-separated lines of account, amount and currency. It then
 * finds the file again by its reference in a listing. The tests cover per-currency summaries and a
 * missing-file upload, and the Swedish failure texts of files that fail processing. They also
 * cover signing through the modal SignDialog and fetching a processed file to disk.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PaymentOnlineAPI.Sign;
using Xunit;

namespace PaymentOnlineAPI.Tests
{
    public class FileTests
    {
        [Fact]
        public void UploadedFileIsListedWithOneSummaryPerCurrency()
        {
            PaymentOnlineAPI api = Host.LoggedOn();
            Host.SaveSettings(api, "Nordbanken", "ISO20022", "5050-1055");
            // Three lines in two currencies: the SEK amounts 1000.00 and 500.00 sum to 1500.00
            // over 2 transactions, and EUR has 20.50 over 1, so two summaries are expected in that
            // order.
            String reference = Host.Upload(api, "5050-1055;1000.00;SEK\n5050-1055;500.00;SEK\n5050-1055;20.50;EUR\n");

            IFile file = Host.Find(api.GetFiles("1002", "", "all", 1, false), reference);
            Assert.Equal("FILE_PROCESSED", file.status);
            Assert.Equal(2, file.SummaryCount);
            Assert.Equal(new Object[] { "1500.00", "SEK", 2 }, new Object[] { file.GetSummaryAt(0).Amount, file.GetSummaryAt(0).Currency, file.GetSummaryAt(0).Transactions });
            Assert.Equal(new Object[] { "20.50", "EUR", 1 }, new Object[] { file.GetSummaryAt(1).Amount, file.GetSummaryAt(1).Currency, file.GetSummaryAt(1).Transactions });

            // A fresh GUID file name in the temp folder gives a path that does not exist, so the
            // upload is expected to return status error and record FILE_READ_FAILED rather than
            // throw.
            Assert.Equal("error", api.UploadFile("saknas.txt", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt"), "csv", "1002", "ISO-8859-1").Status);
            Assert.Equal("FILE_READ_FAILED", api.GetErrorResponse().ErrorType);
        }

        [Fact]
        public void FailureTextsAreShownInSwedish()
        {
            PaymentOnlineAPI api = Host.LoggedOn();
            Host.SaveSettings(api, "Nordbanken", "SEPA", "5050-1055");
            String empty = Host.Upload(api, "");
            String unparsable = Host.Upload(api, "5050-1055;tusen;EUR\n");
            String missingAccount = Host.Upload(api, "9999-0001;100.00;EUR\n");
            String credit = Host.Upload(api, "5050-1055;-100.00;EUR\n5050-1055;50.00;EUR\n");
            String notEur = Host.Upload(api, "5050-1055;100.00;SEK\n");

            // Only files with status FILE_FAILED_PROCESSING are listed, so all five uploads must
            // be found in this one list; the empty upload is expected to carry an empty message.
            IFileList files = api.GetFiles("1002", "", "FILE_FAILED_PROCESSING", 1, false);
            Assert.Equal("", Host.Find(files, empty).statusMessage);
            Assert.Equal("Okänt filformat", Host.Find(files, unparsable).statusMessage);
            Assert.Equal("Konto/bg-nummer 9999-0001 saknas i inställningarna", Host.Find(files, missingAccount).statusMessage);
            Assert.Equal("Filen innehåller en kredit som inte kan matchas mot nån betalning", Host.Find(files, credit).statusMessage);
            Assert.Equal("Filen får bara innehålla betalningar i EUR", Host.Find(files, notEur).statusMessage);
        }

        [Fact]
        public void SignIsAbortedRefusedOrDone()
        {
            PaymentOnlineAPI api = Host.LoggedOn();
            Host.SaveSettings(api, "Nordbanken", "ISO20022", "5050-1055");
            String reference = Host.Upload(api, "5050-1055;1000.00;SEK\n");
            // Before any GetFiles the dialog opens without the file's details
            Assert.Equal("SIGN_ABORTED", Dialogs.While<SignDialog, ISignFileResponse>(form => Dialogs.Get<Button>(form, "btnCancel").PerformClick(), () => api.SignFile("1002", reference)).Status);
            // This listing is what lets later sign dialogs show the file's reference, which Sign
            // asserts.
            api.GetFiles("1002", "", "all", 1, false);

            Assert.Equal("SIGN_ABORTED", Sign(api, reference, null).Status);
            // A wrong password gives a response that is not ok and records SIGN_FAILED with the
            // service's message; the logon password then signs, and the listing turns to
            // FILE_SIGNED.
            Assert.False(Sign(api, reference, "fel").IsOk());
            Assert.Equal("SIGN_FAILED", api.GetErrorResponse().ErrorType);
            Assert.Equal("Wrong password", api.GetErrorResponse().ErrorMessage);
            Assert.True(Sign(api, reference, Host.Password).IsOk());
            Assert.Equal("FILE_SIGNED", Host.Find(api.GetFiles("1002", "", "all", 1, false), reference).status);
        }

        /* Signs through the sign dialog with this password, or cancels it when null */
        private static ISignFileResponse Sign(PaymentOnlineAPI api, String reference, String password)
        {
            // The reference label is asserted inside the steps; if it fails, Dialogs.While closes
            // the dialog and rethrows the failure wrapped once SignFile returns.
            return Dialogs.While<SignDialog, ISignFileResponse>(form =>
            {
                Assert.Equal(reference, Dialogs.Get<Label>(form, "lblReferenceValue").Text);
                Dialogs.Get<TextBox>(form, "txtPassword").Text = password ?? "";
                Dialogs.Get<Button>(form, password == null ? "btnCancel" : "btnSign").PerformClick();
            }, () => api.SignFile("1002", reference));
        }

        [Fact]
        public void ProcessedFileIsFetchableAndWrittenToDisk()
        {
            PaymentOnlineAPI api = Host.LoggedOn();
            Host.SaveSettings(api, "Sparbanken", "ISO20022", "5050-1055");
            String text = "5050-1055;1000.00;SEK\n";
            String reference = Host.Upload(api, text);

            // Fetchable files are listed for the ISO20022 format.
            IFetchableFilesResponse fetchable = api.FetchableFiles("1002", "ISO20022", 1);
            Assert.True(fetchable.IsOk());
            IFileInfo found = null;
            // The loop keeps the last entry whose Reference matches; if none does, found stays
            // null and reading Format throws.
            for (int i = 0; i < fetchable.Count; i++)
            {
                if (fetchable.GetFileAt(i).Reference == reference) found = fetchable.GetFileAt(i);
            }
            Assert.Equal("ISO20022", found.Format);

            String newFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // The written file must hold exactly the uploaded text.
            Assert.True(api.GetFile("1002", "ISO20022", reference, newFile));
            Assert.Equal(text, System.IO.File.ReadAllText(newFile));
        }
    }
}
