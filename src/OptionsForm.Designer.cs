namespace Torteno.JalveRen.Ec2Console
{
    partial class OptionsForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.keypairsDirectoryTextBox = new System.Windows.Forms.TextBox();
            this.keypairsDirectoryLabel = new System.Windows.Forms.Label();
            this.keypairsDirectoryBrowseButton = new System.Windows.Forms.Button();
            this.awsCertificateDropdown = new System.Windows.Forms.ComboBox();
            this.awsCertificateLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.pathToSSHTextBox = new System.Windows.Forms.TextBox();
            this.pathToSSHLabel = new System.Windows.Forms.Label();
            this.pathToSSHBrowseButton = new System.Windows.Forms.Button();
            this.pathToSFTPBrowseButton = new System.Windows.Forms.Button();
            this.pathToSFTPLabel = new System.Windows.Forms.Label();
            this.pathToSFTPTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // keypairsDirectoryTextBox
            // 
            this.keypairsDirectoryTextBox.Location = new System.Drawing.Point(124, 19);
            this.keypairsDirectoryTextBox.Name = "keypairsDirectoryTextBox";
            this.keypairsDirectoryTextBox.Size = new System.Drawing.Size(197, 20);
            this.keypairsDirectoryTextBox.TabIndex = 0;
            // 
            // keypairsDirectoryLabel
            // 
            this.keypairsDirectoryLabel.AutoSize = true;
            this.keypairsDirectoryLabel.Location = new System.Drawing.Point(25, 22);
            this.keypairsDirectoryLabel.Name = "keypairsDirectoryLabel";
            this.keypairsDirectoryLabel.Size = new System.Drawing.Size(93, 13);
            this.keypairsDirectoryLabel.TabIndex = 1;
            this.keypairsDirectoryLabel.Text = "Keypairs directory:";
            this.keypairsDirectoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // keypairsDirectoryBrowseButton
            // 
            this.keypairsDirectoryBrowseButton.Image = ((System.Drawing.Image)(resources.GetObject("keypairsDirectoryBrowseButton.Image")));
            this.keypairsDirectoryBrowseButton.Location = new System.Drawing.Point(326, 18);
            this.keypairsDirectoryBrowseButton.Name = "keypairsDirectoryBrowseButton";
            this.keypairsDirectoryBrowseButton.Size = new System.Drawing.Size(24, 22);
            this.keypairsDirectoryBrowseButton.TabIndex = 2;
            this.keypairsDirectoryBrowseButton.UseVisualStyleBackColor = true;
            this.keypairsDirectoryBrowseButton.Click += new System.EventHandler(this.keypairsDirectoryBrowseButton_Click);
            // 
            // awsCertificateDropdown
            // 
            this.awsCertificateDropdown.FormattingEnabled = true;
            this.awsCertificateDropdown.Location = new System.Drawing.Point(124, 46);
            this.awsCertificateDropdown.Name = "awsCertificateDropdown";
            this.awsCertificateDropdown.Size = new System.Drawing.Size(161, 21);
            this.awsCertificateDropdown.TabIndex = 3;
            // 
            // awsCertificateLabel
            // 
            this.awsCertificateLabel.AutoSize = true;
            this.awsCertificateLabel.Location = new System.Drawing.Point(34, 49);
            this.awsCertificateLabel.Name = "awsCertificateLabel";
            this.awsCertificateLabel.Size = new System.Drawing.Size(84, 13);
            this.awsCertificateLabel.TabIndex = 4;
            this.awsCertificateLabel.Text = "AWS certificate:";
            this.awsCertificateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(113, 141);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(195, 141);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // pathToSSHTextBox
            // 
            this.pathToSSHTextBox.Location = new System.Drawing.Point(124, 74);
            this.pathToSSHTextBox.Name = "pathToSSHTextBox";
            this.pathToSSHTextBox.Size = new System.Drawing.Size(197, 20);
            this.pathToSSHTextBox.TabIndex = 7;
            // 
            // pathToSSHLabel
            // 
            this.pathToSSHLabel.AutoSize = true;
            this.pathToSSHLabel.Location = new System.Drawing.Point(49, 77);
            this.pathToSSHLabel.Name = "pathToSSHLabel";
            this.pathToSSHLabel.Size = new System.Drawing.Size(69, 13);
            this.pathToSSHLabel.TabIndex = 8;
            this.pathToSSHLabel.Text = "Path to SSH:";
            this.pathToSSHLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pathToSSHBrowseButton
            // 
            this.pathToSSHBrowseButton.Image = ((System.Drawing.Image)(resources.GetObject("pathToSSHBrowseButton.Image")));
            this.pathToSSHBrowseButton.Location = new System.Drawing.Point(326, 73);
            this.pathToSSHBrowseButton.Name = "pathToSSHBrowseButton";
            this.pathToSSHBrowseButton.Size = new System.Drawing.Size(24, 22);
            this.pathToSSHBrowseButton.TabIndex = 9;
            this.pathToSSHBrowseButton.UseVisualStyleBackColor = true;
            this.pathToSSHBrowseButton.Click += new System.EventHandler(this.pathToSSHBrowseButton_Click);
            // 
            // pathToSFTPBrowseButton
            // 
            this.pathToSFTPBrowseButton.Image = ((System.Drawing.Image)(resources.GetObject("pathToSFTPBrowseButton.Image")));
            this.pathToSFTPBrowseButton.Location = new System.Drawing.Point(326, 99);
            this.pathToSFTPBrowseButton.Name = "pathToSFTPBrowseButton";
            this.pathToSFTPBrowseButton.Size = new System.Drawing.Size(24, 22);
            this.pathToSFTPBrowseButton.TabIndex = 12;
            this.pathToSFTPBrowseButton.UseVisualStyleBackColor = true;
            this.pathToSFTPBrowseButton.Click += new System.EventHandler(this.pathToSFTPBrowseButton_Click);
            // 
            // pathToSFTPLabel
            // 
            this.pathToSFTPLabel.AutoSize = true;
            this.pathToSFTPLabel.Location = new System.Drawing.Point(44, 103);
            this.pathToSFTPLabel.Name = "pathToSFTPLabel";
            this.pathToSFTPLabel.Size = new System.Drawing.Size(74, 13);
            this.pathToSFTPLabel.TabIndex = 11;
            this.pathToSFTPLabel.Text = "Path to SFTP:";
            this.pathToSFTPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pathToSFTPTextBox
            // 
            this.pathToSFTPTextBox.Location = new System.Drawing.Point(124, 100);
            this.pathToSFTPTextBox.Name = "pathToSFTPTextBox";
            this.pathToSFTPTextBox.Size = new System.Drawing.Size(197, 20);
            this.pathToSFTPTextBox.TabIndex = 10;
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(374, 183);
            this.Controls.Add(this.pathToSFTPBrowseButton);
            this.Controls.Add(this.pathToSFTPLabel);
            this.Controls.Add(this.pathToSFTPTextBox);
            this.Controls.Add(this.pathToSSHBrowseButton);
            this.Controls.Add(this.pathToSSHLabel);
            this.Controls.Add(this.pathToSSHTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.awsCertificateLabel);
            this.Controls.Add(this.awsCertificateDropdown);
            this.Controls.Add(this.keypairsDirectoryBrowseButton);
            this.Controls.Add(this.keypairsDirectoryLabel);
            this.Controls.Add(this.keypairsDirectoryTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox keypairsDirectoryTextBox;
        private System.Windows.Forms.Label keypairsDirectoryLabel;
        private System.Windows.Forms.Button keypairsDirectoryBrowseButton;
        private System.Windows.Forms.ComboBox awsCertificateDropdown;
        private System.Windows.Forms.Label awsCertificateLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.TextBox pathToSSHTextBox;
        private System.Windows.Forms.Label pathToSSHLabel;
        private System.Windows.Forms.Button pathToSSHBrowseButton;
        private System.Windows.Forms.Button pathToSFTPBrowseButton;
        private System.Windows.Forms.Label pathToSFTPLabel;
        private System.Windows.Forms.TextBox pathToSFTPTextBox;
    }
}
