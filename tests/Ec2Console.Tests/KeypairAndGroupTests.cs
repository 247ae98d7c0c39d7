using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Torteno.JalveRen.Ec2Console.Tests
{
    public class KeypairAndGroupTests : ConsoleTest
    {
        [Fact]
        public void NewKeypairRefusesAnEmptyNameThenSavesItsKeyAndListsIt()
        {
            Console.Rows("keypairsTab");
            Console.Menu("fileToolStripMenuItem", "newToolStripMenuItem", "keypairToolStripMenuItem");
            CreateKeypairForm dialog = Console.Dialog<CreateKeypairForm>();
            Console.Post(dialog.AcceptButton.PerformClick);
            Assert.Equal("You must specify the keypair name.", Console.Answer(DialogResult.OK));
            Assert.True(Console.Do(() => dialog.Visible));

            Assert.Equal(new[] { "deploy" }, Console.Refresh("keypairsTab", () =>
            {
                Console.Do(() => dialog.KeypairName = "deploy");
                Console.Post(dialog.AcceptButton.PerformClick);
            }));
            Assert.StartsWith("-----BEGIN RSA PRIVATE KEY-----\n", File.ReadAllText(Path.Combine(Folder, "deploy")));
            Assert.Equal("deploy", Ec2.DescribeKeyPairs(new DescribeKeyPairsType()).keySet.Single().keyName);

            string key = File.ReadAllText(Path.Combine(Folder, "deploy"));
            Console.Menu("fileToolStripMenuItem", "newToolStripMenuItem", "keypairToolStripMenuItem");
            dialog = Console.Dialog<CreateKeypairForm>();
            Console.Do(() => dialog.KeypairName = "deploy");
            Console.Post(dialog.AcceptButton.PerformClick);
            Assert.Equal("The key pair 'deploy' already exists.", Console.Answer(DialogResult.OK));
            Assert.Equal(key, File.ReadAllText(Path.Combine(Folder, "deploy")));
        }

        [Fact]
        public void NewGroupRefusesAnEmptyNameThenCreatesItWithItsDescription()
        {
            Console.Rows("groupsTab");
            Console.Menu("fileToolStripMenuItem", "newToolStripMenuItem", "groupToolStripMenuItem");
            CreateGroupForm dialog = Console.Dialog<CreateGroupForm>();
            Console.Do(() => dialog.GroupDescription = "Web servers");
            Console.Post(dialog.AcceptButton.PerformClick);
            Assert.Equal("You must specify the group name.", Console.Answer(DialogResult.OK));

            Assert.Equal(new[] { "default", "web" }, Console.Refresh("groupsTab", () =>
            {
                Console.Do(() => dialog.GroupName = "web");
                Console.Post(dialog.AcceptButton.PerformClick);
            }));
            Assert.Contains("Web servers", Console.Text(Console.Row("web")));

            Console.Menu("fileToolStripMenuItem", "newToolStripMenuItem", "groupToolStripMenuItem");
            dialog = Console.Dialog<CreateGroupForm>();
            Console.Do(() => { dialog.GroupName = "web"; dialog.GroupDescription = "Again"; });
            Console.Post(dialog.AcceptButton.PerformClick);
            Assert.Equal("The security group 'web' already exists.", Console.Answer(DialogResult.OK));
            Assert.Equal(new[] { "default", "web" }, Console.Refresh("groupsTab"));
        }

        [Fact]
        public void DeleteAsksFirstThenRemovesTheKeypairWithItsKeyFilesOrTheGroup()
        {
            Ec2.CreateKeyPair(new CreateKeyPairType { keyName = "deploy" });
            Ec2.CreateSecurityGroup(new CreateSecurityGroupType { groupName = "web", groupDescription = "Web servers" });
            File.WriteAllText(Path.Combine(Folder, "deploy"), "key");
            File.WriteAllText(Path.Combine(Folder, "deploy.ppk"), "key");

            Console.Refresh("keypairsTab");
            Console.Select("deploy");
            Console.Click(Console.Tool("deleteButton"));
            Assert.Equal("Are you sure that you want to delete this keypair?", Console.Answer(DialogResult.No));
            Assert.Single(Ec2.DescribeKeyPairs(new DescribeKeyPairsType()).keySet);
            Assert.Empty(Console.Refresh("keypairsTab", Delete));
            Assert.Empty(Directory.GetFiles(Folder));

            string instance = Ec2.RunInstances(new RunInstancesType { imageId = "ami-1a2b3c4d", minCount = 1, maxCount = 1, groupSet = new[] { new GroupItemType { groupId = "web" } } }).instancesSet[0].instanceId;
            Console.Refresh("groupsTab");
            Console.Select("web");
            Delete();
            Assert.Equal("The security group 'web' is used by running instances.", Console.Answer(DialogResult.OK));
            Ec2.TerminateInstances(new TerminateInstancesType { instancesSet = new[] { new TerminateInstancesItemType { instanceId = instance } } });
            Assert.Equal(new[] { "default" }, Console.Refresh("groupsTab", Delete));
            Assert.Equal("default", Ec2.DescribeSecurityGroups(new DescribeSecurityGroupsType()).securityGroupInfo.Single().groupName);
        }

        private void Delete()
        {
            Console.Click(Console.Tool("deleteButton"));
            Console.Answer(DialogResult.Yes);
        }

    }
}
