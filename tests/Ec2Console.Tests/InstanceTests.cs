using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Torteno.JalveRen.Ec2Console.Properties;
using Xunit;

namespace Torteno.JalveRen.Ec2Console.Tests
{
    public class InstanceTests : ConsoleTest
    {
        [Fact]
        public void StartRunsTheCountOfTheSelectedImageWithTheChosenKeypairAndGroup()
        {
            Ec2.CreateKeyPair(new CreateKeyPairType { keyName = "deploy" });
            Ec2.CreateSecurityGroup(new CreateSecurityGroupType { groupName = "web", groupDescription = "Web servers" });
            Console.Refresh("keypairsTab");
            Console.Refresh("groupsTab");
            Console.Refresh("imagesTab");
            Console.Select("ami-1a2b3c4d");
            Assert.Equal("Please enter a valid instance count.", Start("two"));
            Assert.Equal("minCount must be at least 1 and no more than maxCount.", Start("0"));
            Assert.Empty(Ec2.DescribeInstances(new DescribeInstancesType()).reservationSet);
            Console.Do(() =>
            {
                Console.Tool("instanceCountTextBox").Text = "2";
                ((ToolStripComboBox)Console.Tool("keypairDropdown")).SelectedItem = "deploy";
                ((ToolStripComboBox)Console.Tool("groupDropdown")).SelectedItem = "web";
                Console.Tool("startInstanceButton").PerformClick();
            });

            ReservationInfoType reservation = Ec2.DescribeInstances(new DescribeInstancesType()).reservationSet.Single();
            Assert.Equal("web", reservation.groupSet.Single().groupId);
            Assert.Equal(new[] { "ami-1a2b3c4d deploy", "ami-1a2b3c4d deploy" }, reservation.instancesSet.Select(i => i.imageId + " " + i.keyName));
            Assert.Equal(reservation.instancesSet.Select(i => i.instanceId), Console.Refresh("runningInstancesTab"));
        }

        [Fact]
        public void TerminateAsksFirstAndTakesTheInstanceOffTheList()
        {
            string instance = Launch(null);
            Console.Select(instance);

            Console.Click(Console.Tool("terminateInstanceButton"));
            Assert.Equal("Are you sure that you want to terminate this instance?", Console.Answer(DialogResult.No));
            Assert.Equal("running", State(instance));

            Assert.Empty(Console.Refresh("runningInstancesTab", () =>
            {
                Console.Click(Console.Tool("terminateInstanceButton"));
                Console.Answer(DialogResult.Yes);
            }));
            Assert.Equal("terminated", State(instance));
        }

        [Fact]
        public void HttpHttpsAndLinksStartTheBrowserWithTheAddress()
        {
            string instance = Launch(null), dns = instance + ".ec2.standin";
            Console.Select(instance);
            string opened = Path.Combine(Folder, "opened");
            string[] browsers = { "http:/" + dns, "https:/" + dns, "https:/s3.amazonaws.com/standin-images/base-web.manifest.xml" };
            try
            {
                foreach (string browser in browsers)
                    Script(browser, "echo \"$0\" >> '" + opened + "'");

                Console.Click(AccessVia("httpMenuOption"));
                Console.Click(AccessVia("httpsMenuOption"));
                FollowLink(Console.Row(instance));
                Console.Refresh("imagesTab");
                FollowLink(Console.Row("ami-1a2b3c4d"));

                Console.WaitUntil(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 4);
                // The browser is started with the address; the fake ones see it as their own path.
                Assert.Equal(new[] { "http://" + dns, "http://" + dns, "https://" + dns, "https://s3.amazonaws.com/standin-images/base-web.manifest.xml" },
                    File.ReadAllLines(opened).Select(line => line.Substring(line.IndexOf("http"))).OrderBy(line => line));
            }
            finally
            {
                Directory.Delete("http:", true);
                Directory.Delete("https:", true);
            }
        }

        [Fact]
        public void SshAndSftpStartTheClientsWithAPuttyKeyMadeFromTheOpenSshKey()
        {
            CreateKeyPairResponseType key = Ec2.CreateKeyPair(new CreateKeyPairType { keyName = "deploy" });
            File.WriteAllText(Path.Combine(Folder, "id_rsa-deploy"), key.keyMaterial);
            Settings.Default.pathToSSH = Script(Path.Combine(Folder, "ssh"), "printf '%s\\n' \"$@\" > '" + Folder + "/ssh.args'");
            Settings.Default.pathToSFTP = Script(Path.Combine(Folder, "sftp"), "printf '%s\\n' \"$@\" > '" + Folder + "/sftp.args'");
            string instance = Launch("deploy"), dns = instance + ".ec2.standin", ppk = Folder + "\\deploy.ppk";
            Console.Select(instance);

            Console.Click(AccessVia("sshMenuOption"));
            Console.WaitUntil(() => File.Exists(Folder + "/ssh.args"));
            Assert.Equal(new[] { "-i", ppk, "root@" + dns }, File.ReadAllLines(Folder + "/ssh.args"));
            Assert.StartsWith("PuTTY-User-Key-File-", File.ReadAllText(Path.Combine(Folder, "deploy.ppk")));

            Console.Click(AccessVia("sftpMenuOption"));
            Console.WaitUntil(() => File.Exists(Folder + "/sftp.args"));
            Assert.Equal(new[] { "sftp://root@" + dns, "/privatekey:" + ppk }, File.ReadAllLines(Folder + "/sftp.args"));
        }

        [Fact]
        public void SshWithoutTheKeyFileSaysWhichKeyIsMissing()
        {
            Ec2.CreateKeyPair(new CreateKeyPairType { keyName = "lost" });
            Console.Select(Launch("lost"));

            Console.Click(AccessVia("sshMenuOption"));
            Assert.Equal("Unable to find the key file for lost.", Console.Answer(DialogResult.OK));
        }

        /// <summary>Clicks Start with a count that is refused, and returns the message.</summary>
        private string Start(string count)
        {
            Console.Do(() => Console.Tool("instanceCountTextBox").Text = count);
            Console.Click(Console.Tool("startInstanceButton"));
            return Console.Answer(DialogResult.OK);
        }

        /// <summary>Runs an instance of ami-1a2b3c4d and shows it on the Running Instances tab.</summary>
        private string Launch(string keyName)
        {
            Ec2.RunInstances(new RunInstancesType { imageId = "ami-1a2b3c4d", minCount = 1, maxCount = 1, keyName = keyName });
            return Console.Refresh("runningInstancesTab").Single();
        }

        private string State(string instance)
        {
            return Ec2.DescribeInstances(new DescribeInstancesType()).reservationSet.SelectMany(r => r.instancesSet).Single(i => i.instanceId == instance).instanceState.name;
        }


        private ToolStripItem AccessVia(string option)
        {
            return Console.Do(() => ((ToolStripDropDownButton)Console.Tool("accessViaDropdownButton")).DropDownItems[option]);
        }

        private void FollowLink(Control row)
        {
            LinkLabel link = Console.Do(() => row.Controls[1].Controls.OfType<LinkLabel>().Single());
            Console.Post(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }));
        }

        /// <summary>Writes a shell script with its run bit, and returns its path.</summary>
        private static string Script(string path, string command)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllText(path, "#!/bin/sh\n" + command + "\n");
            System.Diagnostics.Process.Start("chmod", "+x '" + path + "'").WaitForExit();
            return path;
        }
    }
}
