namespace PaymentOnlineAPI.Certificate
{
	partial class CertificateDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblBank = new System.Windows.Forms.Label();
			this.lblBankValue = new System.Windows.Forms.Label();
			this.lblSignerId = new System.Windows.Forms.Label();
			this.txtSignerId = new System.Windows.Forms.TextBox();
			this.lblFile = new System.Windows.Forms.Label();
			this.txtFile = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnUpload = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblBank
			// 
			this.lblBank.AutoSize = true;
			this.lblBank.Location = new System.Drawing.Point(13, 16);
			this.lblBank.Name = "lblBank";
			this.lblBank.Text = "Bank:";
			// 
			// lblBankValue
			// 
			this.lblBankValue.AutoSize = true;
			this.lblBankValue.Location = new System.Drawing.Point(100, 16);
			this.lblBankValue.Name = "lblBankValue";
			// 
			// lblSignerId
			// 
			this.lblSignerId.AutoSize = true;
			this.lblSignerId.Location = new System.Drawing.Point(13, 42);
			this.lblSignerId.Name = "lblSignerId";
			this.lblSignerId.Text = "Signerar-id:";
			// 
			// txtSignerId
			// 
			this.txtSignerId.Location = new System.Drawing.Point(100, 39);
			this.txtSignerId.Name = "txtSignerId";
			this.txtSignerId.Size = new System.Drawing.Size(202, 20);
			this.txtSignerId.TabIndex = 0;
			// 
			// lblFile
			// 
			this.lblFile.AutoSize = true;
			this.lblFile.Location = new System.Drawing.Point(13, 68);
			this.lblFile.Name = "lblFile";
			this.lblFile.Text = "Certifikat:";
			// 
			// txtFile
			// 
			this.txtFile.Location = new System.Drawing.Point(100, 65);
			this.txtFile.Name = "txtFile";
			this.txtFile.Size = new System.Drawing.Size(202, 20);
			this.txtFile.TabIndex = 1;
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(308, 64);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(75, 23);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "Bläddra…";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(13, 94);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(370, 30);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(227, 130);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Stäng";
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// btnUpload
			// 
			this.btnUpload.Location = new System.Drawing.Point(308, 130);
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.Size = new System.Drawing.Size(75, 23);
			this.btnUpload.TabIndex = 3;
			this.btnUpload.Text = "Ladda upp";
			this.btnUpload.UseVisualStyleBackColor = true;
			this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
			// 
			// CertificateDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(395, 165);
			this.Controls.Add(this.lblBank);
			this.Controls.Add(this.lblBankValue);
			this.Controls.Add(this.lblSignerId);
			this.Controls.Add(this.txtSignerId);
			this.Controls.Add(this.lblFile);
			this.Controls.Add(this.txtFile);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnUpload);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CertificateDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ladda upp certifikat";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblBank;
		private System.Windows.Forms.Label lblBankValue;
		private System.Windows.Forms.Label lblSignerId;
		private System.Windows.Forms.TextBox txtSignerId;
		private System.Windows.Forms.Label lblFile;
		private System.Windows.Forms.TextBox txtFile;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnUpload;
	}
}
