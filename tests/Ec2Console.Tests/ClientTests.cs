using System;
using System.Linq;
using System.Threading;
using System.Web.Services.Protocols;
using Xunit;

namespace Torteno.JalveRen.Ec2Console.Tests
{
    /// <summary>
    /// The console's client as the program builds it. The stand-in answers only requests signed
    /// over their Body with the certificate they carry, and with no WS-Addressing headers.
    /// </summary>
    public class ClientTests : ConsoleTest
    {
        [Fact]
        public void PlainBeginEndAndAsyncCallsAreSignedAndAnswered()
        {
            AmazonEC2 ec2 = Ec2;
            CreateKeyPairResponseType created = ec2.CreateKeyPair(new CreateKeyPairType { keyName = "deploy" });
            Assert.StartsWith("-----BEGIN RSA PRIVATE KEY-----", created.keyMaterial);

            IAsyncResult pending = ec2.BeginDescribeKeyPairs(new DescribeKeyPairsType(), null, "mine");
            Assert.Equal("mine", pending.AsyncState);
            Assert.Equal(created.keyFingerprint, ec2.EndDescribeKeyPairs(pending).keySet.Single().keyFingerprint);

            DescribeSecurityGroupsCompletedEventArgs completed = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            ec2.DescribeSecurityGroupsCompleted += (sender, e) => { completed = e; done.Set(); };
            ec2.DescribeSecurityGroupsAsync(new DescribeSecurityGroupsType(), "groups");
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal("groups", completed.UserState);
            Assert.Equal("default", completed.Result.securityGroupInfo.Single().groupName);
        }

        [Fact]
        public void TheStandInsFaultsAreRaisedByEveryFormOfCall()
        {
            AmazonEC2 ec2 = Ec2;
            ec2.CreateKeyPair(new CreateKeyPairType { keyName = "deploy" });

            SoapException duplicate = Assert.Throws<SoapException>(() => ec2.CreateKeyPair(new CreateKeyPairType { keyName = "deploy" }));
            Assert.Equal("InvalidKeyPair.Duplicate", duplicate.Code.Name);
            Assert.Contains("deploy", duplicate.Message);

            IAsyncResult pending = ec2.BeginDeleteSecurityGroup(new DeleteSecurityGroupType { groupName = "none" }, null, null);
            Assert.Equal("InvalidGroup.NotFound", Assert.Throws<SoapException>(() => ec2.EndDeleteSecurityGroup(pending)).Code.Name);

            RunInstancesCompletedEventArgs completed = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            ec2.RunInstancesCompleted += (sender, e) => { completed = e; done.Set(); };
            ec2.RunInstancesAsync(new RunInstancesType { imageId = "aki-3c4d5e6f", minCount = 1, maxCount = 1 });
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            Assert.IsType<SoapException>(completed.Error);
            Assert.Contains("not a machine image", Assert.ThrowsAny<Exception>(() => completed.Result).InnerException.Message);
        }
    }
}
