namespace PaymentOnlineAPI
{
	partial class ErrorDialogForm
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
			this.lblUserMessage = new System.Windows.Forms.Label();
			this.lblTimestamp = new System.Windows.Forms.Label();
			this.lblTimestampValue = new System.Windows.Forms.Label();
			this.lblErrorCode = new System.Windows.Forms.Label();
			this.lblErrorCodeValue = new System.Windows.Forms.Label();
			this.lblErrorMessage = new System.Windows.Forms.Label();
			this.lblErrorMessageValue = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblUserMessage
			// 
			this.lblUserMessage.Location = new System.Drawing.Point(13, 13);
			this.lblUserMessage.Name = "lblUserMessage";
			this.lblUserMessage.Size = new System.Drawing.Size(370, 20);
			// 
			// lblTimestamp
			// 
			this.lblTimestamp.AutoSize = true;
			this.lblTimestamp.Location = new System.Drawing.Point(13, 40);
			this.lblTimestamp.Name = "lblTimestamp";
			this.lblTimestamp.Text = "Tidpunkt:";
			// 
			// lblTimestampValue
			// 
			this.lblTimestampValue.AutoSize = true;
			this.lblTimestampValue.Location = new System.Drawing.Point(100, 40);
			this.lblTimestampValue.Name = "lblTimestampValue";
			// 
			// lblErrorCode
			// 
			this.lblErrorCode.AutoSize = true;
			this.lblErrorCode.Location = new System.Drawing.Point(13, 60);
			this.lblErrorCode.Name = "lblErrorCode";
			this.lblErrorCode.Text = "Felkod:";
			// 
			// lblErrorCodeValue
			// 
			this.lblErrorCodeValue.AutoSize = true;
			this.lblErrorCodeValue.Location = new System.Drawing.Point(100, 60);
			this.lblErrorCodeValue.Name = "lblErrorCodeValue";
			// 
			// lblErrorMessage
			// 
			this.lblErrorMessage.AutoSize = true;
			this.lblErrorMessage.Location = new System.Drawing.Point(13, 80);
			this.lblErrorMessage.Name = "lblErrorMessage";
			this.lblErrorMessage.Text = "Felmeddelande:";
			// 
			// lblErrorMessageValue
			// 
			this.lblErrorMessageValue.Location = new System.Drawing.Point(100, 80);
			this.lblErrorMessageValue.Name = "lblErrorMessageValue";
			this.lblErrorMessageValue.Size = new System.Drawing.Size(283, 60);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(308, 145);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "Stäng";
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// ErrorDialogForm
			// 
			this.AcceptButton = this.btnClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(395, 180);
			this.Controls.Add(this.lblUserMessage);
			this.Controls.Add(this.lblTimestamp);
			this.Controls.Add(this.lblTimestampValue);
			this.Controls.Add(this.lblErrorCode);
			this.Controls.Add(this.lblErrorCodeValue);
			this.Controls.Add(this.lblErrorMessage);
			this.Controls.Add(this.lblErrorMessageValue);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ErrorDialogForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Fel";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblUserMessage;
		private System.Windows.Forms.Label lblTimestamp;
		private System.Windows.Forms.Label lblTimestampValue;
		private System.Windows.Forms.Label lblErrorCode;
		private System.Windows.Forms.Label lblErrorCodeValue;
		private System.Windows.Forms.Label lblErrorMessage;
		private System.Windows.Forms.Label lblErrorMessageValue;
		private System.Windows.Forms.Button btnClose;
	}
}
