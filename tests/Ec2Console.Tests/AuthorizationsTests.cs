using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Torteno.JalveRen.Ec2Console.Tests
{
    public class AuthorizationsTests : ConsoleTest
    {
        [Fact]
        public void ARuleInSeveralGroupsIsOneRowAndAnEditedRuleReplacesTheOldOne()
        {
            Ec2.CreateSecurityGroup(new CreateSecurityGroupType { groupName = "web", groupDescription = "Web servers" });
            Authorize("default", "tcp", 22);
            Authorize("web", "tcp", 22);
            Authorize("web", "tcp", 80);
            AuthorizationsForm dialog = Open();

            Assert.Equal(new[] { "TCP 22 0.0.0.0/0", "TCP 80 0.0.0.0/0" }, Console.Do(() => Grid(dialog).Rows.Cast<DataGridViewRow>()
                .Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))).ToArray()));
            Assert.Equal(new object[] { "default", "web" }, Console.Do(() => Groups(dialog).CheckedItems.Cast<object>().ToArray()));

            Console.Do(() => Find<TextBox>(dialog, "startPortTextBox").Text = "2222");
            Console.Post(Find<Button>(dialog, "okButton").PerformClick);
            Console.WaitUntil(() => dialog.IsDisposed);

            Assert.Equal(new[] { "default: tcp 2222-2222 0.0.0.0/0", "web: tcp 2222-2222 0.0.0.0/0", "web: tcp 80-80 0.0.0.0/0" }, Rules());
        }

        [Fact]
        public void EachBadEntryIsRefusedWithItsMessageAndTheDialogStaysOpen()
        {
            Ec2.CreateSecurityGroup(new CreateSecurityGroupType { groupName = "web", groupDescription = "Web servers" });
            AuthorizationsForm dialog = Open();
            Console.Do(() => Find<Button>(dialog, "createNewButton").PerformClick());

            Assert.Equal("Please select a protocol.", Ok(dialog));
            Console.Do(() => { Find<ComboBox>(dialog, "protocolDropdown").SelectedItem = "TCP"; Find<TextBox>(dialog, "startPortTextBox").Text = "8o"; });
            Assert.Equal("Please enter a valid port or port range.", Ok(dialog));
            Console.Do(() => Find<TextBox>(dialog, "startPortTextBox").Text = "8080");
            Assert.Equal("Please select at least one security group.", Ok(dialog));
            Console.Do(() => Find<Button>(dialog, "addIPRangeButton").PerformClick());
            Console.Do(() => Find<TextBox>(dialog, "ipTextBox1").Text = "300");
            Console.Post(Find<Button>(dialog, "ipAddressOKButton").PerformClick);
            Assert.Equal("IP address/mask must be in XXX.XXX.XXX.XXX/XX format", Console.Answer(DialogResult.OK));
            Assert.Equal(new[] { "default: ", "web: " }, Rules());

            Console.Do(() => Groups(dialog).SetItemChecked(1, true));
            Console.Post(Find<Button>(dialog, "okButton").PerformClick);
            Console.WaitUntil(() => dialog.IsDisposed);
            Assert.Equal(new[] { "default: ", "web: tcp 8080-8080 0.0.0.0/0" }, Rules());

            // A new rule equal to another row's is refused; Cancel drops it without checking it.
            dialog = Open();
            Console.Do(() => Find<Button>(dialog, "createNewButton").PerformClick());
            Console.Do(() =>
            {
                Find<ComboBox>(dialog, "protocolDropdown").SelectedItem = "TCP";
                Find<TextBox>(dialog, "startPortTextBox").Text = "8080";
                Find<Button>(dialog, "addIPRangeButton").PerformClick();
                Groups(dialog).SetItemChecked(1, true);
            });
            Assert.Equal("This rule is already in the list.", Ok(dialog));
            Console.Post(Find<Button>(dialog, "cancelButton").PerformClick);
            Console.WaitUntil(() => dialog.IsDisposed);
            Assert.Equal(new[] { "default: ", "web: tcp 8080-8080 0.0.0.0/0" }, Rules());
        }

        private AuthorizationsForm Open()
        {
            Console.Rows("groupsTab");
            Console.Menu("toolsToolStripMenuItem", "authorizationsToolStripMenuItem");
            AuthorizationsForm dialog = Console.Dialog<AuthorizationsForm>();
            Console.WaitUntil(() => Grid(dialog).SelectedRows.Count == Grid(dialog).Rows.Count.CompareTo(0));
            return dialog;
        }

        /// <summary>Clicks OK while the check fails, and returns the message.</summary>
        private string Ok(AuthorizationsForm dialog)
        {
            Console.Post(Find<Button>(dialog, "okButton").PerformClick);
            string message = Console.Answer(DialogResult.OK);
            Assert.True(Console.Do(() => dialog.Visible));
            return message;
        }

        private void Authorize(string group, string protocol, int port)
        {
            Ec2.AuthorizeSecurityGroupIngress(new AuthorizeSecurityGroupIngressType
            {
                groupName = group,
                ipPermissions = new[] { new IpPermissionType { ipProtocol = protocol, fromPort = port, toPort = port, ipRanges = new[] { new IpRangeItemType { cidrIp = "0.0.0.0/0" } } } },
            });
        }

        /// <summary>The rules of each group, as the stand-in holds them.</summary>
        private string[] Rules()
        {
            return Ec2.DescribeSecurityGroups(new DescribeSecurityGroupsType()).securityGroupInfo.SelectMany(group => group.ipPermissions.Length == 0 ?
                new[] { group.groupName + ": " } :
                group.ipPermissions.Select(p => group.groupName + ": " + p.ipProtocol + " " + p.fromPort + "-" + p.toPort + " " + string.Join(",", p.ipRanges.Select(r => r.cidrIp))))
                .OrderBy(rule => rule).ToArray();
        }

        private static DataGridView Grid(Form dialog)
        {
            return Find<DataGridView>(dialog, "authorizationsDataGrid");
        }

        private static CheckedListBox Groups(Form dialog)
        {
            return Find<CheckedListBox>(dialog, "securityGroupsListBox");
        }

        private static T Find<T>(Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true).Single();
        }
    }
}
