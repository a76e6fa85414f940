namespace PaymentOnlineAPI.Sign
{
	partial class SignDialog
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignDialog));
			this.grpFileInfo = new System.Windows.Forms.GroupBox();
			this.lblReferenceValue = new System.Windows.Forms.Label();
			this.lblReference = new System.Windows.Forms.Label();
			this.lblFileInfoValue = new System.Windows.Forms.Label();
			this.lblFilenameValue = new System.Windows.Forms.Label();
			this.lblFileInfo = new System.Windows.Forms.Label();
			this.lblFilename = new System.Windows.Forms.Label();
			this.lblSignedBy = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSign = new System.Windows.Forms.Button();
			this.lblSeperator = new System.Windows.Forms.Label();
			this.lblSignedByValue = new System.Windows.Forms.Label();
			this.grpFileInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpFileInfo
			// 
			this.grpFileInfo.Controls.Add(this.lblReferenceValue);
			this.grpFileInfo.Controls.Add(this.lblReference);
			this.grpFileInfo.Controls.Add(this.lblFileInfoValue);
			this.grpFileInfo.Controls.Add(this.lblFilenameValue);
			this.grpFileInfo.Controls.Add(this.lblFileInfo);
			this.grpFileInfo.Controls.Add(this.lblFilename);
			this.grpFileInfo.Location = new System.Drawing.Point(13, 13);
			this.grpFileInfo.Name = "grpFileInfo";
			this.grpFileInfo.Size = new System.Drawing.Size(289, 101);
			this.grpFileInfo.TabIndex = 0;
			this.grpFileInfo.TabStop = false;
			this.grpFileInfo.Text = "Filinformation";
			// 
			// lblReferenceValue
			// 
			this.lblReferenceValue.AutoSize = true;
			this.lblReferenceValue.Location = new System.Drawing.Point(68, 16);
			this.lblReferenceValue.Name = "lblReferenceValue";
			this.lblReferenceValue.Size = new System.Drawing.Size(50, 13);
			this.lblReferenceValue.TabIndex = 5;
			this.lblReferenceValue.Text = "Referens";
			// 
			// lblReference
			// 
			this.lblReference.AutoSize = true;
			this.lblReference.Location = new System.Drawing.Point(11, 16);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(53, 13);
			this.lblReference.TabIndex = 4;
			this.lblReference.Text = "Referens:";
			this.lblReference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFileInfoValue
			// 
			this.lblFileInfoValue.AutoSize = true;
			this.lblFileInfoValue.Location = new System.Drawing.Point(68, 48);
			this.lblFileInfoValue.Name = "lblFileInfoValue";
			this.lblFileInfoValue.Size = new System.Drawing.Size(34, 13);
			this.lblFileInfoValue.TabIndex = 3;
			this.lblFileInfoValue.Text = "Filinfo";
			// 
			// lblFilenameValue
			// 
			this.lblFilenameValue.AutoSize = true;
			this.lblFilenameValue.Location = new System.Drawing.Point(68, 32);
			this.lblFilenameValue.Name = "lblFilenameValue";
			this.lblFilenameValue.Size = new System.Drawing.Size(33, 13);
			this.lblFilenameValue.TabIndex = 2;
			this.lblFilenameValue.Text = "namn";
			// 
			// lblFileInfo
			// 
			this.lblFileInfo.AutoSize = true;
			this.lblFileInfo.Location = new System.Drawing.Point(2, 48);
			this.lblFileInfo.Name = "lblFileInfo";
			this.lblFileInfo.Size = new System.Drawing.Size(62, 13);
			this.lblFileInfo.TabIndex = 1;
			this.lblFileInfo.Text = "Information:";
			this.lblFileInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFilename
			// 
			this.lblFilename.AutoSize = true;
			this.lblFilename.Location = new System.Drawing.Point(26, 32);
			this.lblFilename.Name = "lblFilename";
			this.lblFilename.Size = new System.Drawing.Size(38, 13);
			this.lblFilename.TabIndex = 0;
			this.lblFilename.Text = "Namn:";
			this.lblFilename.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSignedBy
			// 
			this.lblSignedBy.AutoSize = true;
			this.lblSignedBy.Location = new System.Drawing.Point(13, 121);
			this.lblSignedBy.Name = "lblSignedBy";
			this.lblSignedBy.Size = new System.Drawing.Size(69, 13);
			this.lblSignedBy.TabIndex = 1;
			this.lblSignedBy.Text = "Signeras av: ";
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(13, 148);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(54, 13);
			this.lblPassword.TabIndex = 3;
			this.lblPassword.Text = "Lösenord:";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(78, 145);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(224, 20);
			this.txtPassword.TabIndex = 4;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(146, 179);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Avbryt";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSign
			// 
			this.btnSign.Location = new System.Drawing.Point(227, 179);
			this.btnSign.Name = "btnSign";
			this.btnSign.Size = new System.Drawing.Size(75, 23);
			this.btnSign.TabIndex = 6;
			this.btnSign.Text = "Signera";
			this.btnSign.UseVisualStyleBackColor = true;
			this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
			// 
			// lblSeperator
			// 
			this.lblSeperator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSeperator.Location = new System.Drawing.Point(12, 172);
			this.lblSeperator.Name = "lblSeperator";
			this.lblSeperator.Size = new System.Drawing.Size(290, 2);
			this.lblSeperator.TabIndex = 22;
			// 
			// lblSignedByValue
			// 
			this.lblSignedByValue.AutoSize = true;
			this.lblSignedByValue.Location = new System.Drawing.Point(75, 121);
			this.lblSignedByValue.Name = "lblSignedByValue";
			this.lblSignedByValue.Size = new System.Drawing.Size(79, 13);
			this.lblSignedByValue.TabIndex = 23;
			this.lblSignedByValue.Text = "Användarnamn";
			// 
			// SignDialog
			// 
			this.AcceptButton = this.btnSign;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(312, 208);
			this.Controls.Add(this.lblSignedByValue);
			this.Controls.Add(this.lblSeperator);
			this.Controls.Add(this.btnSign);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.lblSignedBy);
			this.Controls.Add(this.grpFileInfo);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SignDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Taldato Payment Connect - Signera fil";
			this.TopMost = true;
			this.grpFileInfo.ResumeLayout(false);
			this.grpFileInfo.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.GroupBox grpFileInfo;
		private System.Windows.Forms.Label lblFileInfoValue;
		private System.Windows.Forms.Label lblFilenameValue;
		private System.Windows.Forms.Label lblFileInfo;
		private System.Windows.Forms.Label lblFilename;
		private System.Windows.Forms.Label lblSignedBy;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSign;
		private System.Windows.Forms.Label lblSeperator;
		private System.Windows.Forms.Label lblSignedByValue;
		private System.Windows.Forms.Label lblReferenceValue;
		private System.Windows.Forms.Label lblReference;
	}
}
