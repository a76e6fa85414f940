namespace PaymentOnlineAPI.Settings
{
	partial class PaymentOnlineProfileSettingsForm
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
			this.lblCountry = new System.Windows.Forms.Label();
			this.cmbCountry = new System.Windows.Forms.ComboBox();
			this.lblBank = new System.Windows.Forms.Label();
			this.cmbBank = new System.Windows.Forms.ComboBox();
			this.lblFormat = new System.Windows.Forms.Label();
			this.cmbFormat = new System.Windows.Forms.ComboBox();
			this.chkConvert = new System.Windows.Forms.CheckBox();
			this.chkSign = new System.Windows.Forms.CheckBox();
			this.chkSend = new System.Windows.Forms.CheckBox();
			this.lblAccounts = new System.Windows.Forms.Label();
			this.dgvAccounts = new System.Windows.Forms.DataGridView();
			this.colAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIban = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colBic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCurrency = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colDebtorCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDebtorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDebtorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnNewAccount = new System.Windows.Forms.Button();
			this.btnRemoveAccount = new System.Windows.Forms.Button();
			this.lblInitiatingParty = new System.Windows.Forms.Label();
			this.dgvInitiatingParty = new System.Windows.Forms.DataGridView();
			this.colKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvInitiatingParty)).BeginInit();
			this.SuspendLayout();
			// 
			// lblCountry
			// 
			this.lblCountry.AutoSize = true;
			this.lblCountry.Location = new System.Drawing.Point(13, 16);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Text = "Land:";
			// 
			// cmbCountry
			// 
			this.cmbCountry.DisplayMember = "Country";
			this.cmbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCountry.Location = new System.Drawing.Point(100, 13);
			this.cmbCountry.Name = "cmbCountry";
			this.cmbCountry.Size = new System.Drawing.Size(200, 21);
			this.cmbCountry.TabIndex = 0;
			this.cmbCountry.SelectedIndexChanged += new System.EventHandler(this.cmbCountry_SelectedIndexChanged);
			// 
			// lblBank
			// 
			this.lblBank.AutoSize = true;
			this.lblBank.Location = new System.Drawing.Point(13, 43);
			this.lblBank.Name = "lblBank";
			this.lblBank.Text = "Bank:";
			// 
			// cmbBank
			// 
			this.cmbBank.DisplayMember = "Name";
			this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBank.Location = new System.Drawing.Point(100, 40);
			this.cmbBank.Name = "cmbBank";
			this.cmbBank.Size = new System.Drawing.Size(200, 21);
			this.cmbBank.TabIndex = 1;
			this.cmbBank.SelectedIndexChanged += new System.EventHandler(this.cmbBank_SelectedIndexChanged);
			// 
			// lblFormat
			// 
			this.lblFormat.AutoSize = true;
			this.lblFormat.Location = new System.Drawing.Point(13, 70);
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.Text = "Format:";
			// 
			// cmbFormat
			// 
			this.cmbFormat.DisplayMember = "Name";
			this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFormat.Location = new System.Drawing.Point(100, 67);
			this.cmbFormat.Name = "cmbFormat";
			this.cmbFormat.Size = new System.Drawing.Size(200, 21);
			this.cmbFormat.TabIndex = 2;
			// 
			// chkConvert
			// 
			this.chkConvert.AutoSize = true;
			this.chkConvert.Location = new System.Drawing.Point(320, 13);
			this.chkConvert.Name = "chkConvert";
			this.chkConvert.TabIndex = 3;
			this.chkConvert.Text = "Konvertera";
			this.chkConvert.UseVisualStyleBackColor = true;
			// 
			// chkSign
			// 
			this.chkSign.AutoSize = true;
			this.chkSign.Location = new System.Drawing.Point(320, 40);
			this.chkSign.Name = "chkSign";
			this.chkSign.TabIndex = 4;
			this.chkSign.Text = "Signera";
			this.chkSign.UseVisualStyleBackColor = true;
			// 
			// chkSend
			// 
			this.chkSend.AutoSize = true;
			this.chkSend.Location = new System.Drawing.Point(320, 67);
			this.chkSend.Name = "chkSend";
			this.chkSend.TabIndex = 5;
			this.chkSend.Text = "Skicka";
			this.chkSend.UseVisualStyleBackColor = true;
			// 
			// lblAccounts
			// 
			this.lblAccounts.AutoSize = true;
			this.lblAccounts.Location = new System.Drawing.Point(13, 100);
			this.lblAccounts.Name = "lblAccounts";
			this.lblAccounts.Text = "Konton";
			// 
			// dgvAccounts
			// 
			this.dgvAccounts.AllowUserToAddRows = false;
			this.dgvAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colAccount,
			this.colIban,
			this.colBic,
			this.colCurrency,
			this.colDebtorCode,
			this.colDebtorId,
			this.colDebtorName});
			this.dgvAccounts.Location = new System.Drawing.Point(13, 118);
			this.dgvAccounts.Name = "dgvAccounts";
			this.dgvAccounts.Size = new System.Drawing.Size(740, 150);
			this.dgvAccounts.TabIndex = 6;
			// 
			// colAccount
			// 
			this.colAccount.DataPropertyName = "Account";
			this.colAccount.HeaderText = "Konto";
			this.colAccount.Name = "colAccount";
			// 
			// colIban
			// 
			this.colIban.DataPropertyName = "Iban";
			this.colIban.HeaderText = "IBAN";
			this.colIban.Name = "colIban";
			// 
			// colBic
			// 
			this.colBic.DataPropertyName = "Bic";
			this.colBic.HeaderText = "BIC";
			this.colBic.Name = "colBic";
			// 
			// colCurrency
			// 
			this.colCurrency.DataPropertyName = "Currency";
			this.colCurrency.HeaderText = "Valuta";
			this.colCurrency.Name = "colCurrency";
			// 
			// colDebtorCode
			// 
			this.colDebtorCode.DataPropertyName = "DebtorCode";
			this.colDebtorCode.HeaderText = "Betalarkod";
			this.colDebtorCode.Name = "colDebtorCode";
			// 
			// colDebtorId
			// 
			this.colDebtorId.DataPropertyName = "DebtorId";
			this.colDebtorId.HeaderText = "Betalar-id";
			this.colDebtorId.Name = "colDebtorId";
			// 
			// colDebtorName
			// 
			this.colDebtorName.DataPropertyName = "DebtorName";
			this.colDebtorName.HeaderText = "Betalarnamn";
			this.colDebtorName.Name = "colDebtorName";
			// 
			// btnNewAccount
			// 
			this.btnNewAccount.Location = new System.Drawing.Point(13, 274);
			this.btnNewAccount.Name = "btnNewAccount";
			this.btnNewAccount.Size = new System.Drawing.Size(75, 23);
			this.btnNewAccount.TabIndex = 7;
			this.btnNewAccount.Text = "Nytt konto";
			this.btnNewAccount.UseVisualStyleBackColor = true;
			this.btnNewAccount.Click += new System.EventHandler(this.btnNewAccount_Click);
			// 
			// btnRemoveAccount
			// 
			this.btnRemoveAccount.Location = new System.Drawing.Point(94, 274);
			this.btnRemoveAccount.Name = "btnRemoveAccount";
			this.btnRemoveAccount.Size = new System.Drawing.Size(75, 23);
			this.btnRemoveAccount.TabIndex = 8;
			this.btnRemoveAccount.Text = "Ta bort";
			this.btnRemoveAccount.UseVisualStyleBackColor = true;
			this.btnRemoveAccount.Click += new System.EventHandler(this.btnRemoveAccount_Click);
			// 
			// lblInitiatingParty
			// 
			this.lblInitiatingParty.AutoSize = true;
			this.lblInitiatingParty.Location = new System.Drawing.Point(13, 310);
			this.lblInitiatingParty.Name = "lblInitiatingParty";
			this.lblInitiatingParty.Text = "Initierande part";
			// 
			// dgvInitiatingParty
			// 
			this.dgvInitiatingParty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colKey,
			this.colValue});
			this.dgvInitiatingParty.Location = new System.Drawing.Point(13, 328);
			this.dgvInitiatingParty.Name = "dgvInitiatingParty";
			this.dgvInitiatingParty.Size = new System.Drawing.Size(400, 120);
			this.dgvInitiatingParty.TabIndex = 9;
			// 
			// colKey
			// 
			this.colKey.HeaderText = "Nyckel";
			this.colKey.Name = "colKey";
			// 
			// colValue
			// 
			this.colValue.HeaderText = "Värde";
			this.colValue.Name = "colValue";
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(13, 455);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(740, 30);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(597, 490);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "Avbryt";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(678, 490);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 10;
			this.btnSave.Text = "Spara";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// PaymentOnlineProfileSettingsForm
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(766, 525);
			this.Controls.Add(this.lblCountry);
			this.Controls.Add(this.cmbCountry);
			this.Controls.Add(this.lblBank);
			this.Controls.Add(this.cmbBank);
			this.Controls.Add(this.lblFormat);
			this.Controls.Add(this.cmbFormat);
			this.Controls.Add(this.chkConvert);
			this.Controls.Add(this.chkSign);
			this.Controls.Add(this.chkSend);
			this.Controls.Add(this.lblAccounts);
			this.Controls.Add(this.dgvAccounts);
			this.Controls.Add(this.btnNewAccount);
			this.Controls.Add(this.btnRemoveAccount);
			this.Controls.Add(this.lblInitiatingParty);
			this.Controls.Add(this.dgvInitiatingParty);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PaymentOnlineProfileSettingsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Betalningsinställningar";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.PaymentOnlineProfileSettingsForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvInitiatingParty)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.ComboBox cmbCountry;
		private System.Windows.Forms.Label lblBank;
		private System.Windows.Forms.ComboBox cmbBank;
		private System.Windows.Forms.Label lblFormat;
		private System.Windows.Forms.ComboBox cmbFormat;
		private System.Windows.Forms.CheckBox chkConvert;
		private System.Windows.Forms.CheckBox chkSign;
		private System.Windows.Forms.CheckBox chkSend;
		private System.Windows.Forms.Label lblAccounts;
		private System.Windows.Forms.DataGridView dgvAccounts;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAccount;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIban;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBic;
		private System.Windows.Forms.DataGridViewComboBoxColumn colCurrency;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDebtorCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDebtorId;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDebtorName;
		private System.Windows.Forms.Button btnNewAccount;
		private System.Windows.Forms.Button btnRemoveAccount;
		private System.Windows.Forms.Label lblInitiatingParty;
		private System.Windows.Forms.DataGridView dgvInitiatingParty;
		private System.Windows.Forms.DataGridViewTextBoxColumn colKey;
		private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
	}
}
