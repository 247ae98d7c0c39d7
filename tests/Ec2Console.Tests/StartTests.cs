using System.Linq;
using System.Windows.Forms;
using Torteno.JalveRen.Ec2Console.Properties;
using Xunit;

namespace Torteno.JalveRen.Ec2Console.Tests
{
    public class StartTests : ConsoleTest
    {
        [Fact]
        public void FirstRunOpensOptionsThenLoadsTheFourTabsWithTheChosenCertificate()
        {
            Settings.Default.awsCertificate = "";
            Settings.Default.keypairsDirectory = "";

            OptionsForm options = Console.Dialog<OptionsForm>();
            Console.Do(() =>
            {
                options.AwsCertificate = Certificate;
                options.KeypairsDirectory = Folder;
                options.AcceptButton.PerformClick();
            });

            Assert.Equal(new[] { "ami-1a2b3c4d", "ami-2b3c4d5e" }, Console.Rows("imagesTab"));
            Assert.Empty(Console.Rows("keypairsTab"));
            Assert.Equal(new[] { "default" }, Console.Rows("groupsTab"));
            Assert.Empty(Console.Rows("runningInstancesTab"));
            Assert.True(Console.Find<Label>("noRunningInstancesLabel").Visible);
            Assert.Equal(Certificate, Settings.Default.awsCertificate);
        }

        [Fact]
        public void OptionsRefuseEmptyFieldsThenSaveAndTheClientSignsWithTheNewCertificate()
        {
            Console.Rows("groupsTab");
            Console.Menu("toolsToolStripMenuItem", "optionsToolStripMenuItem");
            OptionsForm options = Console.Dialog<OptionsForm>();
            ComboBox certificates = Console.Do(() => (ComboBox)options.Controls.Find("awsCertificateDropdown", false).Single());
            Assert.Contains(Certificate, Console.Do(() => certificates.Items.Cast<System.Collections.DictionaryEntry>().Select(entry => (string)entry.Value).ToArray()));

            Console.Do(() => options.AwsCertificate = "");
            Console.Post(options.AcceptButton.PerformClick);
            Assert.Equal("You must specify the AWS certificate.", Console.Answer(DialogResult.OK));
            // A name that no certificate has, typed in the box (which selects no entry).
            Console.Do(() => { certificates.SelectedIndex = -1; options.AwsCertificate = "NoSuchCertificate"; options.KeypairsDirectory = ""; });
            Console.Post(options.AcceptButton.PerformClick);
            Assert.Equal("You must specify the keypairs directory.", Console.Answer(DialogResult.OK));
            Assert.True(Console.Do(() => options.Visible));

            Console.Do(() => { options.KeypairsDirectory = Folder; options.PathToSSH = "/usr/bin/ssh"; options.AcceptButton.PerformClick(); });
            Console.WaitUntil(() => options.IsDisposed);
            Settings.Default.Reload();
            Assert.Equal(new[] { "NoSuchCertificate", Folder, "/usr/bin/ssh", "" },
                new[] { Settings.Default.awsCertificate, Settings.Default.keypairsDirectory, Settings.Default.pathToSSH, Settings.Default.pathToSFTP });
            Assert.Contains("NoSuchCertificate", Assert.ThrowsAny<System.Exception>(() => Ec2.DescribeKeyPairs(new DescribeKeyPairsType())).Message);

            Console.Menu("toolsToolStripMenuItem", "optionsToolStripMenuItem");
            options = Console.Dialog<OptionsForm>();
            Console.Do(() => { options.AwsCertificate = Certificate; options.AcceptButton.PerformClick(); });
            Console.WaitUntil(() => options.IsDisposed);
            Assert.Empty(Ec2.DescribeKeyPairs(new DescribeKeyPairsType()).keySet);
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            Console.Menu("helpToolStripMenuItem", "aboutToolStripMenuItem");
            Assert.Equal("Ec2Console 1.0.0.0", Console.Answer(DialogResult.OK));
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            Console.Rows("runningInstancesTab");
            Console.Menu("fileToolStripMenuItem", "exitToolStripMenuItem");
            Assert.True(Console.Closed);
        }
    }
}
