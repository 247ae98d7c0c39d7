using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Torteno.JalveRen.Ec2Console.Tests
{
    public class TabTests : ConsoleTest
    {
        [Fact]
        public void RunningInstancesListsWhatIsNotTerminatedWithStateImageLinkUptimeAndKey()
        {
            Assert.Empty(Console.Rows("runningInstancesTab"));
            Assert.True(Console.Find<Label>("noRunningInstancesLabel").Visible);

            Ec2.CreateKeyPair(new CreateKeyPairType { keyName = "web-key" });
            ReservationInfoType reservation = Ec2.RunInstances(new RunInstancesType { imageId = "ami-1a2b3c4d", minCount = 2, maxCount = 2, keyName = "web-key" });
            string running = reservation.instancesSet[0].instanceId, terminated = reservation.instancesSet[1].instanceId;
            Ec2.TerminateInstances(new TerminateInstancesType { instancesSet = new[] { new TerminateInstancesItemType { instanceId = terminated } } });

            Assert.Equal(new[] { running }, Console.Refresh("runningInstancesTab"));
            Assert.False(Console.Find<Label>("noRunningInstancesLabel").Visible);
            string text = Console.Text(Console.Row(running));
            Assert.Contains(running + " (running)", text);
            Assert.Contains("Using image ID ami-1a2b3c4d", text);
            Assert.Contains(running + ".ec2.standin", text);
            Assert.Contains("Up since " + DateTime.Now.ToString("MMMM d, yyyy"), text);
            Assert.Contains("(0 days, 00:00:", text);
            Assert.Contains("Using key web-key", text);
        }

        [Fact]
        public void ImagesAreFilteredByOwnersExecutorsAndIdsAndResetClearsTheFilters()
        {
            Assert.Equal(new[] { "ami-1a2b3c4d", "ami-2b3c4d5e" }, Console.Rows("imagesTab"));
            string text = Console.Text(Console.Row("ami-2b3c4d5e"));
            Assert.Contains("ami-2b3c4d5e (private, available)", text);
            Assert.Contains("/standin-images/private-db.manifest.xml", text);
            Assert.Contains("Owned by user ID 100000000001", text);

            Assert.Equal(new[] { "aki-3c4d5e6f", "ari-4d5e6f70", "ami-5e6f7081" },
                Filter(() => { Check("ownedByMeCheckBox", false); Type("ownersTextBox", "200000000002"); }));
            Assert.Equal(new[] { "ami-1a2b3c4d", "ami-2b3c4d5e", "aki-3c4d5e6f", "ari-4d5e6f70", "ami-5e6f7081" },
                Filter(() => Check("ownedByMeCheckBox", true)));
            Assert.Equal(new[] { "aki-3c4d5e6f", "ami-5e6f7081" },
                Filter(() => Type("imageIDsTextBox", "aki-3c4d5e6f ami-5e6f7081 ami-6f708192")));

            Console.Do(() => Console.Find<Button>("resetFilterButton").PerformClick());
            Assert.Equal(new[] { "", "", "" }, new[] { "ownersTextBox", "executorsTextBox", "imageIDsTextBox" }.Select(box => Console.Find<TextBox>(box).Text));
            Assert.False(Console.Find<CheckBox>("ownedByMeCheckBox").Checked);
            Assert.Equal(new[] { "ami-1a2b3c4d", "aki-3c4d5e6f", "ari-4d5e6f70", "ami-5e6f7081" },
                Filter(() => Type("executorsTextBox", "200000000002")));
            Assert.Equal(new[] { "ami-1a2b3c4d", "ami-2b3c4d5e", "aki-3c4d5e6f", "ari-4d5e6f70", "ami-5e6f7081" },
                Filter(() => { Type("executorsTextBox", ""); Check("executableByMeCheckBox", true); }));
        }

        [Fact]
        public void KeypairsAreListedWithFingerprintsAndFillTheToolbarList()
        {
            CreateKeyPairResponseType key = Ec2.CreateKeyPair(new CreateKeyPairType { keyName = "deploy" });

            Assert.Equal(new[] { "deploy" }, Console.Refresh("keypairsTab"));
            Assert.Contains(key.keyFingerprint, Console.Text(Console.Row("deploy")));
            Assert.Equal(new object[] { "deploy" }, Console.Do(() => ((ToolStripComboBox)Console.Tool("keypairDropdown")).Items.Cast<object>().ToArray()));

            // A refresh that cannot reach EC2 says so, and the tab stops loading.
            standIn.Stop();
            Console.Click(Console.Tool("refreshButton"));
            Assert.Contains("Connection refused", Console.Answer(DialogResult.OK));
            Console.WaitUntil(() => !Console.Find<Label>("loadingLabel").Visible);
        }

        [Fact]
        public void GroupsAreListedWithDescriptionsAndFillTheToolbarList()
        {
            Ec2.CreateSecurityGroup(new CreateSecurityGroupType { groupName = "web", groupDescription = "Web servers" });

            Assert.Equal(new[] { "default", "web" }, Console.Refresh("groupsTab"));
            Assert.Contains("Web servers", Console.Text(Console.Row("web")));
            Assert.Equal(new object[] { "default", "web" }, Console.Do(() => ((ToolStripComboBox)Console.Tool("groupDropdown")).Items.Cast<object>().ToArray()));
        }

        [Fact]
        public void SelectingARowHighlightsItAndEnablesWhatTheTabAllows()
        {
            Console.Rows("imagesTab");
            Filter(() => Check("ownedByMeCheckBox", false));

            Console.Select("ami-5e6f7081");
            Assert.Equal(Color.FromArgb(183, 196, 255).ToArgb(), Console.Do(() => Console.Row("ami-5e6f7081").BackColor.ToArgb()));
            Assert.Equal(Color.White.ToArgb(), Console.Do(() => Console.Row("ami-1a2b3c4d").BackColor.ToArgb()));
            Assert.Equal(new[] { true, true, true, true, true, false }, Enabled());

            Console.Select("aki-3c4d5e6f");
            Assert.Equal(Color.White.ToArgb(), Console.Do(() => Console.Row("ami-5e6f7081").BackColor.ToArgb()));
            Assert.Equal(new[] { false, false, false, true, true, false }, Enabled());

            Ec2.RunInstances(new RunInstancesType { imageId = "ami-1a2b3c4d", minCount = 1, maxCount = 1 });
            Console.Select(Console.Refresh("runningInstancesTab").Single());
            Assert.Equal(new[] { false, false, false, true, false, true }, Enabled());
        }


        /// <summary>Start instance, its keypair and group lists, Delete, Properties and Terminate.</summary>
        private bool[] Enabled()
        {
            return new[] { "startInstanceButton", "keypairDropdown", "groupDropdown", "propertiesButton", "deleteButton", "terminateInstanceButton" }
                .Select(name => Console.Do(() => Console.Tool(name).Enabled)).ToArray();
        }

        private string[] Filter(Action set)
        {
            Console.Do(set);
            return Console.Refresh("imagesTab", () => Console.Post(Console.Find<Button>("okFilterButton").PerformClick));
        }

        private void Check(string box, bool check)
        {
            Console.Find<CheckBox>(box).Checked = check;
        }

        private void Type(string box, string text)
        {
            Console.Find<TextBox>(box).Text = text;
        }
    }
}
