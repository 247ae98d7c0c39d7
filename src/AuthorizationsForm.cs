/*
 * Lets the user view and edit the inbound rules of a set of security groups, given as a
 * DescribeSecurityGroupsResponseType. The constructor merges the groups' permissions into one list
 * of rules, each shown as a grid row and mapped to the names of the groups that hold it. The
 * grid's SelectionChanged handler is the commit point: it checks the editor's values, writes them
 * into the rule of the row being left, then loads the newly selected row into the editor. Create
 * New and OK call that handler directly first and stop if commitRejected is set. After OK, the
 * caller reads Authorizations and AuthorizationMappings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Text;
using System.Windows.Forms;

namespace Torteno.JalveRen.Ec2Console
{
	public partial class AuthorizationsForm : Form
	{
		/// <summary>
		/// Maps each rule to the names of the groups that hold it; keys are the same objects as in
		/// authorizations, so lookups depend on how IpPermissionType compares.
		/// </summary>
		private Dictionary<IpPermissionType, List<string>> authorizationMappings = new Dictionary<IpPermissionType,List<string>>();
		public Dictionary<IpPermissionType, List<string>> AuthorizationMappings
		{
			get
			{
				return this.authorizationMappings;
			}
		}

		/// <summary>
		/// Rules in grid row order: index i here is row i in authorizationsDataGrid, and each add
		/// or remove in this class keeps the two in step.
		/// </summary>
		private List<IpPermissionType> authorizations = new List<IpPermissionType>();
		public List<IpPermissionType> Authorizations
		{
			get
			{
				return this.authorizations;
			}
		}

		/// <summary>
		/// Row whose values are loaded in the editor and will be committed on the next selection
		/// change; -1 when none.
		/// </summary>
		private int previouslySelectedRow = -1;
		/// <summary>
		/// While true, SelectionChanged returns at once; it is set around selection changes this
		/// class makes itself, so those neither commit nor reload.
		/// </summary>
		private bool suppressRowEventHandler = false;
		/// <summary>
		/// Set when the last commit failed a check and left the selection on its row.
		/// </summary>
		private bool commitRejected = false;

		public AuthorizationsForm(DescribeSecurityGroupsResponseType securityGroups)
		{
			this.InitializeComponent();

			StringBuilder ipRangesBuilder;

			foreach (SecurityGroupItemType group in securityGroups.securityGroupInfo)
			{
				foreach (IpPermissionType permission in group.ipPermissions)
				{
					ipRangesBuilder = new StringBuilder();

					for (int i = 0; i < permission.ipRanges.Length; i++)
					{
						ipRangesBuilder.Append(permission.ipRanges[i].cidrIp);
						if (i < permission.ipRanges.Length - 1)
						{
							ipRangesBuilder.Append(", ");
						}
					}

					// A rule already added from an earlier group, as IpPermissionType compares
					// them, gets no second row; only this group's name is added to its list.
					if (this.authorizationMappings.ContainsKey(permission) == false)
					{
						this.authorizationMappings.Add(permission, new List<string>());
						
						// Ports column: fromPort -1 shows "N/A", equal ports show one number (22
						// to 22 gives "22"), otherwise a range such as "1000-2000".
						this.authorizationsDataGrid.Rows.Add(
							permission.ipProtocol.ToUpper(), 
							(
								permission.fromPort == -1 ? "N/A" :
								permission.toPort == permission.fromPort ? permission.fromPort.ToString() : 
								permission.fromPort.ToString() + "-" + permission.toPort.ToString()
							), 
							ipRangesBuilder.ToString()
						);

						this.authorizations.Add(permission);
					}

					this.authorizationMappings[permission].Add(group.groupName);
				}

				// Every group appears in the checklist, even one with no permissions.
				this.securityGroupsListBox.Items.Add(group.groupName);
			}
		}

		private void authorizationsDataGrid_SelectionChanged(object sender, EventArgs e)
		{
			if (this.suppressRowEventHandler == true)
			{
				return;
			}

			// Cleared on every unsuppressed call, so callers see only the result of this call.
			this.commitRejected = false;

			if (this.previouslySelectedRow != -1)
			{
				// Each failed check reselects the row being left with the handler suppressed, so
				// the user stays on it with the editor values intact.
				if (this.protocolDropdown.SelectedIndex == -1)
				{
					this.suppressRowEventHandler = true;

					this.authorizationsDataGrid.SelectedRows[0].Selected = false;
					this.authorizationsDataGrid.Rows[previouslySelectedRow].Selected = true;

					MessageBox.Show("Please select a protocol.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

					this.suppressRowEventHandler = false;
					this.commitRejected = true;
					return;
				}

				// ICMP needs no ports; other protocols need a start port and, when given, an end
				// port, each in digits only and from 0 to 65535.
				if (this.protocolDropdown.Text != "ICMP")
				{
					ushort port;
					// NumberStyles.None admits digits only, so "-1", " 80" and "70000" all fail;
					// the parsed value itself is discarded.
					if (
						UInt16.TryParse(this.startPortTextBox.Text, NumberStyles.None, null, out port) == false ||
						(this.endPortTextBox.Text != "" && UInt16.TryParse(this.endPortTextBox.Text, NumberStyles.None, null, out port) == false)
					)
					{
						this.suppressRowEventHandler = true;

						this.authorizationsDataGrid.SelectedRows[0].Selected = false;
						this.authorizationsDataGrid.Rows[previouslySelectedRow].Selected = true;

						MessageBox.Show(
							"Please enter a valid port or port range.",
							"Error",
							MessageBoxButtons.OK,
							MessageBoxIcon.Hand
						);

						this.suppressRowEventHandler = false;
						this.commitRejected = true;
						return;
					}
				}

				if (this.securityGroupsListBox.CheckedItems.Count == 0)
				{
					this.suppressRowEventHandler = true;

					this.authorizationsDataGrid.SelectedRows[0].Selected = false;
					this.authorizationsDataGrid.Rows[previouslySelectedRow].Selected = true;

					MessageBox.Show(
						"Please select at least one security group.",
						"Error",
						MessageBoxButtons.OK,
						MessageBoxIcon.Hand
					);

					this.suppressRowEventHandler = false;
					this.commitRejected = true;
					return;
				}

				// A rule has one row, with all its groups: an edit that makes this rule equal to
				// another row's rule is refused.
				IpPermissionType edited = new IpPermissionType();
				edited.ipProtocol = this.protocolDropdown.Text.ToLower();
				edited.fromPort = this.startPortTextBox.Text == "" ? -1 : Convert.ToInt32(this.startPortTextBox.Text);
				edited.toPort = this.endPortTextBox.Text == "" ? edited.fromPort : Convert.ToInt32(this.endPortTextBox.Text);
				// Built from the editor the same way as the commit below, to find another row that
				// holds an equal rule.
				edited.ipRanges = new IpRangeItemType[this.ipRangesListBox.Items.Count];
				for (int i = 0; i < edited.ipRanges.Length; i++)
				{
					edited.ipRanges[i] = new IpRangeItemType();
					edited.ipRanges[i].cidrIp = (string)this.ipRangesListBox.Items[i];
				}

				int sameRuleRow = this.authorizations.IndexOf(edited);
				if (sameRuleRow != -1 && sameRuleRow != previouslySelectedRow)
				{
					this.suppressRowEventHandler = true;

					this.authorizationsDataGrid.SelectedRows[0].Selected = false;
					this.authorizationsDataGrid.Rows[previouslySelectedRow].Selected = true;

					MessageBox.Show("This rule is already in the list.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

					this.suppressRowEventHandler = false;
					this.commitRejected = true;
					return;
				}

				// The key is taken out before the rule's fields change and added back after, so
				// the entry is stored under the rule as edited.
				this.authorizationMappings.Remove(this.authorizations[previouslySelectedRow]);

				this.authorizations[previouslySelectedRow].fromPort
					= this.startPortTextBox.Text == "" ? -1 : Convert.ToInt32(this.startPortTextBox.Text);

				// A blank end port copies the start port (start 80, end blank gives 80 to 80);
				// with the port boxes disabled, as for ICMP, both are -1.
				this.authorizations[previouslySelectedRow].toPort
					= this.endPortTextBox.Text == "" ?
					this.startPortTextBox.Enabled == true ? Convert.ToInt32(this.startPortTextBox.Text) : -1 :
					Convert.ToInt32(this.endPortTextBox.Text);

				this.authorizations[previouslySelectedRow].ipProtocol = this.protocolDropdown.Text.ToLower();

				this.authorizations[previouslySelectedRow].ipRanges = new IpRangeItemType[this.ipRangesListBox.Items.Count];

				StringBuilder rangeDisplayText = new StringBuilder();

				for (int i = 0; i < this.ipRangesListBox.Items.Count; i++)
				{
					this.authorizations[previouslySelectedRow].ipRanges[i] = new IpRangeItemType();
					this.authorizations[previouslySelectedRow].ipRanges[i].cidrIp = (string)this.ipRangesListBox.Items[i];
					rangeDisplayText.Append(this.ipRangesListBox.Items[i]);

					if (i < this.ipRangesListBox.Items.Count - 1)
					{
						rangeDisplayText.Append(", ");
					}
				}

				// The rule's group list is rebuilt from the checked items only, so unchecked
				// groups drop out.
				this.authorizationMappings.Add(this.authorizations[previouslySelectedRow], new List<string>());

				foreach (string groupName in this.securityGroupsListBox.CheckedItems)
				{	
					this.authorizationMappings[this.authorizations[previouslySelectedRow]].Add(groupName);
				}

				this.authorizationsDataGrid.Rows[previouslySelectedRow].Cells["Protocol"].Value = this.protocolDropdown.Text;

				// Same display rule as the constructor, but taken from the text boxes: start 80
				// with end 80 or blank shows "80".
				this.authorizationsDataGrid.Rows[previouslySelectedRow].Cells["Ports"].Value = (
					this.startPortTextBox.Text == "" ? "N/A" :
					this.startPortTextBox.Text == this.endPortTextBox.Text || this.endPortTextBox.Text == "" ? this.startPortTextBox.Text :
					this.startPortTextBox.Text + "-" + this.endPortTextBox.Text
				);

				this.authorizationsDataGrid.Rows[previouslySelectedRow].Cells["IPRanges"].Value = rangeDisplayText.ToString();
			}

			// With no row selected, as after a deletion, nothing is loaded and
			// previouslySelectedRow keeps its value.
			if (this.authorizationsDataGrid.SelectedRows.Count == 0)
			{
				return;
			}

			// The selected row's index picks its rule from authorizations, which rests on the two
			// lists staying in the same order.
			IpPermissionType permission = this.authorizations[this.authorizationsDataGrid.SelectedRows[0].Index];

			// Selected by index: under Mono, setting the text to "" keeps the old selection.
			this.protocolDropdown.SelectedIndex = this.protocolDropdown.Items.IndexOf(String.IsNullOrEmpty(permission.ipProtocol) ? "" : permission.ipProtocol.ToUpper());

			// ICMP clears and disables both port boxes.
			if (permission.ipProtocol != null && permission.ipProtocol.ToUpper() == "ICMP")
			{
				this.startPortTextBox.Text = "";
				this.endPortTextBox.Text = "";
				this.startPortTextBox.Enabled = false;
				this.endPortTextBox.Enabled = false;
			}
			else if (permission.fromPort >= 0)
			{
				this.startPortTextBox.Text = permission.fromPort.ToString();
				// The end box is left blank when the range is one port or toPort is 0, e.g. 22 to
				// 22 shows start "22" and end "".
				this.endPortTextBox.Text = permission.toPort == permission.fromPort || permission.toPort == 0 ? "" : permission.toPort.ToString();
				this.startPortTextBox.Enabled = true;
				this.endPortTextBox.Enabled = true;
			}
			else
			{
				// A non-ICMP rule with fromPort below 0, such as a new blank row, shows empty port
				// boxes and leaves their enabled state as it was.
				this.startPortTextBox.Text = "";
				this.endPortTextBox.Text = "";
			}

			this.ipRangesListBox.Items.Clear();

			if (permission.ipRanges != null)
			{
				foreach (IpRangeItemType range in permission.ipRanges)
				{
					this.ipRangesListBox.Items.Add(range.cidrIp);
				}
			}

			// Unchecks every group, then checks those named in this rule's mapping; the dictionary
			// lookup throws if the rule is not a key.
			for (int i = 0; i < this.securityGroupsListBox.Items.Count; i++)
			{
				this.securityGroupsListBox.SetItemChecked(i, false);

				foreach (string groupName in this.authorizationMappings[permission])
				{
					if ((string)this.securityGroupsListBox.Items[i] == groupName)
					{
						this.securityGroupsListBox.SetItemChecked(i, true);
					}
				}
			}

			// The address editor is cleared because the IP range list was just reloaded with
			// nothing selected.
			this.ipTextBox1.Text = "";
			this.ipTextBox2.Text = "";
			this.ipTextBox3.Text = "";
			this.ipTextBox4.Text = "";
			this.ipMaskTextBox.Text = "";

			// Recorded last, after a full load, so the next selection change commits this row.
			this.previouslySelectedRow = this.authorizationsDataGrid.SelectedRows[0].Index;
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void ipRangesListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ipRangesListBox.SelectedIndex == -1)
			{
				return;
			}

			string cidrIPRange = (string)this.ipRangesListBox.SelectedItem;

			string ipAddress = cidrIPRange.Split('/')[0];
			string mask = cidrIPRange.Split('/')[1];

			string[] ips = ipAddress.Split('.');

			this.ipMaskTextBox.Text = mask;
			this.ipTextBox1.Text = ips[0];
			this.ipTextBox2.Text = ips[1];
			this.ipTextBox3.Text = ips[2];
			this.ipTextBox4.Text = ips[3];
		}

		private void ipAddressCancelButton_Click(object sender, EventArgs e)
		{
			// Reloads the boxes from the selected range, dropping unsaved typing; does nothing
			// when no range is selected.
			this.ipRangesListBox_SelectedIndexChanged(null, null);
		}

		private void ipAddressOKButton_Click(object sender, EventArgs e)
		{
			if (this.ipRangesListBox.SelectedIndex != -1)
			{
				string cidrIPRange = this.ipTextBox1.Text + "." + this.ipTextBox2.Text + "." + this.ipTextBox3.Text + "." + this.ipTextBox4.Text + "/" + this.ipMaskTextBox.Text;

				if (
					Regex.IsMatch(
						cidrIPRange,
						@"^(?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?))/(?:3[0-2]{1}|[1-2]{1}[0-9]{1}|[0-9]{1})$"
					) == false
				)
				{
					MessageBox.Show(
						"IP address/mask must be in XXX.XXX.XXX.XXX/XX format",
						"Error",
						MessageBoxButtons.OK,
						MessageBoxIcon.Hand
					);

					return;
				}

				// Only the list entry changes here; the rule itself changes when the row is
				// committed on selection change, Create New or OK.
				this.ipRangesListBox.Items[this.ipRangesListBox.SelectedIndex] = cidrIPRange;
			}
		}

		private void addIPRangeButton_Click(object sender, EventArgs e)
		{
			this.ipRangesListBox.Items.Add("0.0.0.0/0");
			this.ipRangesListBox.SelectedIndex = this.ipRangesListBox.Items.Count - 1;
		}

		private void deleteIPRangeButton_Click(object sender, EventArgs e)
		{
			if (this.ipRangesListBox.SelectedIndex != -1)
			{
				this.ipRangesListBox.Items.RemoveAt(this.ipRangesListBox.SelectedIndex);
			}
		}

		private void deleteButton_Click(object sender, EventArgs e)
		{
			if (this.previouslySelectedRow != -1)
			{
				this.authorizationMappings.Remove(this.authorizations[this.previouslySelectedRow]);
				this.authorizations.RemoveAt(this.previouslySelectedRow);
				// Reset before the row is removed, so any SelectionChanged raised by the removal
				// skips the commit step.
				this.previouslySelectedRow = -1;

				this.authorizationsDataGrid.Rows.RemoveAt(this.authorizationsDataGrid.SelectedRows[0].Index);
			}
		}

		private void protocolDropdown_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Also runs when SelectionChanged sets the index while loading a row.
			if (this.protocolDropdown.Text == "ICMP")
			{
				this.startPortTextBox.Text = "";
				this.startPortTextBox.Enabled = false;
				this.endPortTextBox.Text = "";
				this.endPortTextBox.Enabled = false;
			}
			else
			{
				this.startPortTextBox.Enabled = true;
				this.endPortTextBox.Enabled = true;
			}
		}

		private void createNewButton_Click(object sender, EventArgs e)
		{
			// Commits the current row first so a new row does not shift it away unsaved; a failed
			// check adds no new row.
			this.authorizationsDataGrid_SelectionChanged(null, null);

			if (this.commitRejected == true)
			{
				return;
			}

			// A blank rule with fromPort -1 and no protocol; the next commit refuses it until a
			// protocol is chosen.
			this.authorizations.Add(new IpPermissionType());
			this.authorizations[this.authorizations.Count - 1].fromPort = -1;
			this.authorizationMappings.Add(this.authorizations[this.authorizations.Count - 1], new List<string>());

			// Suppressed so adding the row triggers no commit or reload; the selection set right
			// after raises the handler, which commits the current row again and loads the blank
			// one.
			this.suppressRowEventHandler = true;
			this.authorizationsDataGrid.Rows.Add();
			this.suppressRowEventHandler = false;
			this.authorizationsDataGrid.SelectedRows[0].Selected = false;
			this.authorizationsDataGrid.Rows[this.authorizationsDataGrid.Rows.Count - 1].Selected = true;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Commits pending edits before returning; a failed check shows its message and the
			// dialog stays open on that row.
			this.authorizationsDataGrid_SelectionChanged(null, null);

			if (this.commitRejected == true)
			{
				return;
			}

			// Set only after a successful commit, so the caller reads authorizations that include
			// the last edits.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
