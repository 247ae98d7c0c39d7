using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Torteno.JalveRen.Ec2Console
{
	public partial class AuthorizationsForm : Form
	{
		private IContainer components;
		private DataGridView authorizationsDataGrid;
		private Button deleteButton;
		private Button createNewButton;
		private GroupBox authorizationGroupBox;
		private CheckedListBox securityGroupsListBox;
		private ListBox ipRangesListBox;
		private TextBox ipTextBox4;
		private Label label3;
		private TextBox ipTextBox3;
		private Label label2;
		private TextBox ipTextBox2;
		private Label label1;
		private TextBox ipTextBox1;
		private Label portsLabel;
		private Label protocolLabel;
		private ComboBox protocolDropdown;
		private TextBox endPortTextBox;
		private TextBox startPortTextBox;
		private Label securityGroupsLabel;
		private Label ipRangesLabel;
		private Button cancelButton;
		private Button okButton;
		private TextBox ipMaskTextBox;
		private Label label6;
		private Button ipAddressCancelButton;
		private Button ipAddressOKButton;
		private Button deleteIPRangeButton;
		private Button addIPRangeButton;
		private Label portsDividerLabel;
		private DataGridViewTextBoxColumn Protocol;
		private DataGridViewTextBoxColumn Ports;
		private DataGridViewTextBoxColumn IPRanges;

		/// <summary>
		/// Disposes the designer-made components along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposing clears the grid's selection, which under Mono raises SelectionChanged:
			// nothing is committed or checked once the dialog has closed.
			this.suppressRowEventHandler = true;
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.authorizationsDataGrid = new System.Windows.Forms.DataGridView();
			this.Protocol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ports = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IPRanges = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.deleteButton = new System.Windows.Forms.Button();
			this.createNewButton = new System.Windows.Forms.Button();
			this.authorizationGroupBox = new System.Windows.Forms.GroupBox();
			this.portsDividerLabel = new System.Windows.Forms.Label();
			this.ipAddressCancelButton = new System.Windows.Forms.Button();
			this.ipAddressOKButton = new System.Windows.Forms.Button();
			this.deleteIPRangeButton = new System.Windows.Forms.Button();
			this.addIPRangeButton = new System.Windows.Forms.Button();
			this.ipMaskTextBox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.securityGroupsLabel = new System.Windows.Forms.Label();
			this.ipRangesLabel = new System.Windows.Forms.Label();
			this.securityGroupsListBox = new System.Windows.Forms.CheckedListBox();
			this.ipRangesListBox = new System.Windows.Forms.ListBox();
			this.ipTextBox4 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.ipTextBox3 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.ipTextBox2 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ipTextBox1 = new System.Windows.Forms.TextBox();
			this.portsLabel = new System.Windows.Forms.Label();
			this.protocolLabel = new System.Windows.Forms.Label();
			this.protocolDropdown = new System.Windows.Forms.ComboBox();
			this.endPortTextBox = new System.Windows.Forms.TextBox();
			this.startPortTextBox = new System.Windows.Forms.TextBox();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.authorizationsDataGrid)).BeginInit();
			this.authorizationGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// authorizationsDataGrid
			// 
			this.authorizationsDataGrid.AllowUserToAddRows = false;
			this.authorizationsDataGrid.AllowUserToDeleteRows = false;
			this.authorizationsDataGrid.AllowUserToResizeColumns = false;
			this.authorizationsDataGrid.AllowUserToResizeRows = false;
			this.authorizationsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.authorizationsDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Protocol,
            this.Ports,
            this.IPRanges});
			this.authorizationsDataGrid.Location = new System.Drawing.Point(12, 12);
			this.authorizationsDataGrid.Name = "authorizationsDataGrid";
			this.authorizationsDataGrid.RowHeadersVisible = false;
			this.authorizationsDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.authorizationsDataGrid.Size = new System.Drawing.Size(622, 141);
			this.authorizationsDataGrid.TabIndex = 0;
			this.authorizationsDataGrid.SelectionChanged += new System.EventHandler(this.authorizationsDataGrid_SelectionChanged);
			// 
			// Protocol
			// 
			this.Protocol.HeaderText = "Protocol";
			this.Protocol.Name = "Protocol";
			this.Protocol.ReadOnly = true;
			this.Protocol.Width = 60;
			// 
			// Ports
			// 
			this.Ports.HeaderText = "Port(s)";
			this.Ports.Name = "Ports";
			this.Ports.ReadOnly = true;
			this.Ports.Width = 110;
			// 
			// IPRanges
			// 
			this.IPRanges.HeaderText = "IP Ranges";
			this.IPRanges.Name = "IPRanges";
			this.IPRanges.ReadOnly = true;
			this.IPRanges.Width = 273;
			// 
			// deleteButton
			// 
			this.deleteButton.Location = new System.Drawing.Point(559, 160);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(75, 23);
			this.deleteButton.TabIndex = 16;
			this.deleteButton.Text = "Delete";
			this.deleteButton.UseVisualStyleBackColor = true;
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// createNewButton
			// 
			this.createNewButton.Location = new System.Drawing.Point(459, 160);
			this.createNewButton.Name = "createNewButton";
			this.createNewButton.Size = new System.Drawing.Size(94, 23);
			this.createNewButton.TabIndex = 17;
			this.createNewButton.Text = "Create New";
			this.createNewButton.UseVisualStyleBackColor = true;
			this.createNewButton.Click += new System.EventHandler(this.createNewButton_Click);
			// 
			// authorizationGroupBox
			// 
			this.authorizationGroupBox.Controls.Add(this.portsDividerLabel);
			this.authorizationGroupBox.Controls.Add(this.ipAddressCancelButton);
			this.authorizationGroupBox.Controls.Add(this.ipAddressOKButton);
			this.authorizationGroupBox.Controls.Add(this.deleteIPRangeButton);
			this.authorizationGroupBox.Controls.Add(this.addIPRangeButton);
			this.authorizationGroupBox.Controls.Add(this.ipMaskTextBox);
			this.authorizationGroupBox.Controls.Add(this.label6);
			this.authorizationGroupBox.Controls.Add(this.securityGroupsLabel);
			this.authorizationGroupBox.Controls.Add(this.ipRangesLabel);
			this.authorizationGroupBox.Controls.Add(this.securityGroupsListBox);
			this.authorizationGroupBox.Controls.Add(this.ipRangesListBox);
			this.authorizationGroupBox.Controls.Add(this.ipTextBox4);
			this.authorizationGroupBox.Controls.Add(this.label3);
			this.authorizationGroupBox.Controls.Add(this.ipTextBox3);
			this.authorizationGroupBox.Controls.Add(this.label2);
			this.authorizationGroupBox.Controls.Add(this.ipTextBox2);
			this.authorizationGroupBox.Controls.Add(this.label1);
			this.authorizationGroupBox.Controls.Add(this.ipTextBox1);
			this.authorizationGroupBox.Controls.Add(this.portsLabel);
			this.authorizationGroupBox.Controls.Add(this.protocolLabel);
			this.authorizationGroupBox.Controls.Add(this.protocolDropdown);
			this.authorizationGroupBox.Controls.Add(this.endPortTextBox);
			this.authorizationGroupBox.Controls.Add(this.startPortTextBox);
			this.authorizationGroupBox.Location = new System.Drawing.Point(12, 189);
			this.authorizationGroupBox.Name = "authorizationGroupBox";
			this.authorizationGroupBox.Size = new System.Drawing.Size(622, 236);
			this.authorizationGroupBox.TabIndex = 18;
			this.authorizationGroupBox.TabStop = false;
			this.authorizationGroupBox.Text = "Authorization";
			// 
			// portsDividerLabel
			// 
			this.portsDividerLabel.AutoSize = true;
			this.portsDividerLabel.Location = new System.Drawing.Point(112, 67);
			this.portsDividerLabel.Name = "portsDividerLabel";
			this.portsDividerLabel.Size = new System.Drawing.Size(10, 13);
			this.portsDividerLabel.TabIndex = 39;
			this.portsDividerLabel.Text = "-";
			// 
			// ipAddressCancelButton
			// 
			this.ipAddressCancelButton.Location = new System.Drawing.Point(256, 66);
			this.ipAddressCancelButton.Name = "ipAddressCancelButton";
			this.ipAddressCancelButton.Size = new System.Drawing.Size(66, 23);
			this.ipAddressCancelButton.TabIndex = 38;
			this.ipAddressCancelButton.Text = "Cancel";
			this.ipAddressCancelButton.UseVisualStyleBackColor = true;
			this.ipAddressCancelButton.Click += new System.EventHandler(this.ipAddressCancelButton_Click);
			// 
			// ipAddressOKButton
			// 
			this.ipAddressOKButton.Location = new System.Drawing.Point(198, 66);
			this.ipAddressOKButton.Name = "ipAddressOKButton";
			this.ipAddressOKButton.Size = new System.Drawing.Size(52, 23);
			this.ipAddressOKButton.TabIndex = 37;
			this.ipAddressOKButton.Text = "OK";
			this.ipAddressOKButton.UseVisualStyleBackColor = true;
			this.ipAddressOKButton.Click += new System.EventHandler(this.ipAddressOKButton_Click);
			// 
			// deleteIPRangeButton
			// 
			this.deleteIPRangeButton.Location = new System.Drawing.Point(257, 201);
			this.deleteIPRangeButton.Name = "deleteIPRangeButton";
			this.deleteIPRangeButton.Size = new System.Drawing.Size(65, 23);
			this.deleteIPRangeButton.TabIndex = 36;
			this.deleteIPRangeButton.Text = "Delete";
			this.deleteIPRangeButton.UseVisualStyleBackColor = true;
			this.deleteIPRangeButton.Click += new System.EventHandler(this.deleteIPRangeButton_Click);
			// 
			// addIPRangeButton
			// 
			this.addIPRangeButton.Location = new System.Drawing.Point(198, 201);
			this.addIPRangeButton.Name = "addIPRangeButton";
			this.addIPRangeButton.Size = new System.Drawing.Size(52, 23);
			this.addIPRangeButton.TabIndex = 35;
			this.addIPRangeButton.Text = "Add";
			this.addIPRangeButton.UseVisualStyleBackColor = true;
			this.addIPRangeButton.Click += new System.EventHandler(this.addIPRangeButton_Click);
			// 
			// ipMaskTextBox
			// 
			this.ipMaskTextBox.Location = new System.Drawing.Point(387, 37);
			this.ipMaskTextBox.Name = "ipMaskTextBox";
			this.ipMaskTextBox.Size = new System.Drawing.Size(24, 20);
			this.ipMaskTextBox.TabIndex = 29;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(371, 40);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(12, 13);
			this.label6.TabIndex = 33;
			this.label6.Text = "/";
			// 
			// securityGroupsLabel
			// 
			this.securityGroupsLabel.AutoSize = true;
			this.securityGroupsLabel.Location = new System.Drawing.Point(438, 18);
			this.securityGroupsLabel.Name = "securityGroupsLabel";
			this.securityGroupsLabel.Size = new System.Drawing.Size(83, 13);
			this.securityGroupsLabel.TabIndex = 32;
			this.securityGroupsLabel.Text = "Security groups:";
			// 
			// ipRangesLabel
			// 
			this.ipRangesLabel.AutoSize = true;
			this.ipRangesLabel.Location = new System.Drawing.Point(195, 18);
			this.ipRangesLabel.Name = "ipRangesLabel";
			this.ipRangesLabel.Size = new System.Drawing.Size(55, 13);
			this.ipRangesLabel.TabIndex = 31;
			this.ipRangesLabel.Text = "IP ranges:";
			// 
			// securityGroupsListBox
			// 
			this.securityGroupsListBox.FormattingEnabled = true;
			this.securityGroupsListBox.Location = new System.Drawing.Point(441, 37);
			this.securityGroupsListBox.Name = "securityGroupsListBox";
			this.securityGroupsListBox.Size = new System.Drawing.Size(166, 184);
			this.securityGroupsListBox.TabIndex = 30;
			// 
			// ipRangesListBox
			// 
			this.ipRangesListBox.FormattingEnabled = true;
			this.ipRangesListBox.Location = new System.Drawing.Point(198, 97);
			this.ipRangesListBox.Name = "ipRangesListBox";
			this.ipRangesListBox.Size = new System.Drawing.Size(213, 95);
			this.ipRangesListBox.TabIndex = 29;
			this.ipRangesListBox.SelectedIndexChanged += new System.EventHandler(this.ipRangesListBox_SelectedIndexChanged);
			// 
			// ipTextBox4
			// 
			this.ipTextBox4.Location = new System.Drawing.Point(336, 37);
			this.ipTextBox4.Name = "ipTextBox4";
			this.ipTextBox4.Size = new System.Drawing.Size(32, 20);
			this.ipTextBox4.TabIndex = 28;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(325, 43);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(10, 13);
			this.label3.TabIndex = 27;
			this.label3.Text = ".";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// ipTextBox3
			// 
			this.ipTextBox3.Location = new System.Drawing.Point(290, 37);
			this.ipTextBox3.Name = "ipTextBox3";
			this.ipTextBox3.Size = new System.Drawing.Size(32, 20);
			this.ipTextBox3.TabIndex = 26;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(279, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(10, 13);
			this.label2.TabIndex = 25;
			this.label2.Text = ".";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// ipTextBox2
			// 
			this.ipTextBox2.Location = new System.Drawing.Point(244, 37);
			this.ipTextBox2.Name = "ipTextBox2";
			this.ipTextBox2.Size = new System.Drawing.Size(32, 20);
			this.ipTextBox2.TabIndex = 24;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(233, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(10, 13);
			this.label1.TabIndex = 23;
			this.label1.Text = ".";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// ipTextBox1
			// 
			this.ipTextBox1.Location = new System.Drawing.Point(198, 37);
			this.ipTextBox1.Name = "ipTextBox1";
			this.ipTextBox1.Size = new System.Drawing.Size(32, 20);
			this.ipTextBox1.TabIndex = 22;
			// 
			// portsLabel
			// 
			this.portsLabel.AutoSize = true;
			this.portsLabel.Location = new System.Drawing.Point(25, 67);
			this.portsLabel.Name = "portsLabel";
			this.portsLabel.Size = new System.Drawing.Size(34, 13);
			this.portsLabel.TabIndex = 20;
			this.portsLabel.Text = "Ports:";
			this.portsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// protocolLabel
			// 
			this.protocolLabel.AutoSize = true;
			this.protocolLabel.Location = new System.Drawing.Point(10, 40);
			this.protocolLabel.Name = "protocolLabel";
			this.protocolLabel.Size = new System.Drawing.Size(49, 13);
			this.protocolLabel.TabIndex = 19;
			this.protocolLabel.Text = "Protocol:";
			this.protocolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// protocolDropdown
			// 
			this.protocolDropdown.FormattingEnabled = true;
			this.protocolDropdown.Items.AddRange(new object[] {
            "ICMP",
            "TCP",
            "UDP"});
			this.protocolDropdown.Location = new System.Drawing.Point(65, 37);
			this.protocolDropdown.Name = "protocolDropdown";
			this.protocolDropdown.Size = new System.Drawing.Size(81, 21);
			this.protocolDropdown.TabIndex = 18;
			this.protocolDropdown.SelectedIndexChanged += new System.EventHandler(this.protocolDropdown_SelectedIndexChanged);
			// 
			// endPortTextBox
			// 
			this.endPortTextBox.Location = new System.Drawing.Point(123, 64);
			this.endPortTextBox.Name = "endPortTextBox";
			this.endPortTextBox.Size = new System.Drawing.Size(45, 20);
			this.endPortTextBox.TabIndex = 17;
			// 
			// startPortTextBox
			// 
			this.startPortTextBox.Location = new System.Drawing.Point(65, 64);
			this.startPortTextBox.Name = "startPortTextBox";
			this.startPortTextBox.Size = new System.Drawing.Size(45, 20);
			this.startPortTextBox.TabIndex = 16;
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(559, 433);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 19;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(478, 433);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 20;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// AuthorizationsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(647, 468);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.authorizationGroupBox);
			this.Controls.Add(this.createNewButton);
			this.Controls.Add(this.deleteButton);
			this.Controls.Add(this.authorizationsDataGrid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AuthorizationsForm";
			this.Text = "Authorizations";
			((System.ComponentModel.ISupportInitialize)(this.authorizationsDataGrid)).EndInit();
			this.authorizationGroupBox.ResumeLayout(false);
			this.authorizationGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
