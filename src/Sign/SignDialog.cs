using System;
using System.Windows.Forms;

namespace PaymentOnlineAPI.Sign
{
	public partial class SignDialog : Form
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="username"></param>
		/// <param name="file"></param>
		public SignDialog(string username, IFile file)
		{
			InitializeComponent();

			lblSignedByValue.Text = username;

			populateFileInfo(file);
		}

		/// <summary>
		/// Exposes the Password.
		/// </summary>
		public string Password
		{
			// Stays null if the dialog is closed without pressing either button.
			get;
			private set;
		}

		/// <summary>
		/// Exposes the DoSign boolean. This controls if the user wants to Sign the file or not. 
		/// </summary>
		public bool DoSign
		{
			// False unless Sign was pressed; closing the window or pressing Escape leaves it
			// false.
			get;
			private set;
		}

		// Populate the file information.
		private void populateFileInfo(IFile file)
		{
			// A null file hides the file information group instead of failing.
			if (file != null)
			{
				grpFileInfo.Visible = true;
				lblFilenameValue.Text = file.name;
				lblReferenceValue.Text = file.reference;

				string info = "";

				for (int i = 0; i < file.SummaryCount; i++)
				{
					ISummary summary = file.GetSummaryAt(i);
					// One line per summary; with no summaries the label is empty.
					info += summary.Amount + " " + summary.Currency + ", Antal: " + summary.Transactions + "\n";
				}

				lblFileInfoValue.Text = info;
			}
			else
			{
				grpFileInfo.Visible = false;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Password = "";
			DoSign = false;
			Close();
		}

		private void btnSign_Click(object sender, EventArgs e)
		{
			DoSign = true;
			Password = txtPassword.Text;
			Close();
		}
	}
}
