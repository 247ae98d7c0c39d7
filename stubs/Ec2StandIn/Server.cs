// Stand-in for the Amazon EC2 SOAP service (API 2008-02-01), which commands real machines and is
// not rebuilt: it keeps images, instances, keypairs and security groups in memory for as long as
// it runs, and serves the actions that the EC2 Console calls. Each request must be signed over its
// Body with the certificate it carries (WS-Security), and must hold no WS-Addressing headers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace Ec2StandIn
{
    public class Server
    {
        public const string Account = "100000000001";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string SecurityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string UtilityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private const string AddressingNamespace = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
        private static readonly XNamespace ec2 = "http://ec2.amazonaws.com/doc/2008-02-01/";

        private readonly HttpListener listener = new HttpListener();
        private readonly object state = new object();
        private readonly List<Image> images;
        private readonly List<Reservation> reservations = new List<Reservation>();
        private readonly SortedDictionary<string, string> keyPairs = new SortedDictionary<string, string>();
        private readonly SortedDictionary<string, Group> groups = new SortedDictionary<string, Group>();
        private int lastId = 0x1000;

        public Server(string prefix, string imagesFile)
        {
            listener.Prefixes.Add(prefix);
            images = XDocument.Load(imagesFile).Root.Elements("image").Select(image => new Image
            {
                Id = (string)image.Attribute("imageId"),
                Location = (string)image.Attribute("imageLocation"),
                State = (string)image.Attribute("imageState"),
                Owner = (string)image.Attribute("imageOwnerId"),
                IsPublic = (bool)image.Attribute("isPublic"),
                Type = (string)image.Attribute("imageType"),
            }).ToList();
            groups["default"] = new Group { Name = "default", Description = "default group" };
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(Serve, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
            }
            catch (Exception) when (!listener.IsListening)
            {
                return;
            }
            listener.BeginGetContext(Serve, null);

            XElement body;
            try
            {
                XmlDocument request = new XmlDocument { PreserveWhitespace = true };
                request.Load(context.Request.InputStream);
                XElement action = XElement.Parse(Verify(request).OuterXml);
                lock (state)
                    body = Answer(action);
            }
            catch (Exception ex)
            {
                Fault fault = ex as Fault ?? new Fault("InvalidRequest", ex.Message);
                context.Response.StatusCode = 500;
                body = new XElement(XName.Get("Fault", SoapNamespace),
                    new XElement("faultcode", fault.Code), new XElement("faultstring", fault.Message));
            }

            XNamespace soap = SoapNamespace;
            byte[] content = Encoding.UTF8.GetBytes(new XElement(soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", SoapNamespace), new XElement(soap + "Body", body)).ToString());
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(content, 0, content.Length);
            context.Response.Close();
        }

        /// <summary>
        /// Checks the WS-Security header and returns the action element of the Body.
        /// </summary>
        private static XmlElement Verify(XmlDocument request)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", SoapNamespace);
            ns.AddNamespace("wsse", SecurityNamespace);
            ns.AddNamespace("wsa", AddressingNamespace);
            ns.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            if (request.SelectSingleNode("/soap:Envelope/soap:Header/wsa:*", ns) != null)
                throw new Fault("InvalidRequest", "WS-Addressing headers are not accepted.");

            XmlElement body = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body", ns);
            XmlElement token = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Header/wsse:Security/wsse:BinarySecurityToken", ns);
            XmlElement signature = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Header/wsse:Security/ds:Signature", ns);
            if (token == null || signature == null)
                throw new Fault("AuthFailure", "The request carries no BinarySecurityToken or no signature.");

            SignedXml signed = new UtilityIdSignedXml(request);
            signed.LoadXml(signature);
            string bodyId = body.GetAttribute("Id", UtilityNamespace);
            bool bodySigned = bodyId != "" && signed.SignedInfo.References.Cast<Reference>().Any(reference => reference.Uri == "#" + bodyId);
            if (!bodySigned || !signed.CheckSignature(new X509Certificate2(Convert.FromBase64String(token.InnerText)), true))
                throw new Fault("AuthFailure", "The signature over the Body does not verify with the request's certificate.");

            XmlElement action = body.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            if (action == null || action.NamespaceURI != ec2.NamespaceName)
                throw new Fault("InvalidRequest", "The Body holds no EC2 2008-02-01 action.");
            return action;
        }

        private XElement Answer(XElement request)
        {
            string action = request.Name.LocalName;
            XElement answer = new XElement(ec2 + (action + "Response"));
            switch (action)
            {
                case "DescribeImages": answer.Add(DescribeImages(request)); break;
                case "RunInstances": answer.Add(RunInstances(request)); break;
                case "DescribeInstances": answer.Add(new XElement(ec2 + "reservationSet", reservations.Select(r => ReservationItem(r)))); break;
                case "TerminateInstances": answer.Add(TerminateInstances(request)); break;
                case "CreateKeyPair": answer.Add(CreateKeyPair(Text(request, "keyName"))); break;
                case "DescribeKeyPairs": answer.Add(new XElement(ec2 + "keySet", keyPairs.Select(k => Item("keyName", k.Key, "keyFingerprint", k.Value)))); break;
                case "DeleteKeyPair": FindKeyPair(Text(request, "keyName")); keyPairs.Remove(Text(request, "keyName")); answer.Add(Return()); break;
                case "CreateSecurityGroup": answer.Add(CreateSecurityGroup(request)); break;
                case "DeleteSecurityGroup": answer.Add(DeleteSecurityGroup(Text(request, "groupName"))); break;
                case "DescribeSecurityGroups": answer.Add(new XElement(ec2 + "securityGroupInfo", groups.Values.Select(g => GroupItem(g)))); break;
                case "AuthorizeSecurityGroupIngress": answer.Add(ChangeIngress(request, true)); break;
                case "RevokeSecurityGroupIngress": answer.Add(ChangeIngress(request, false)); break;
                default: throw new Fault("InvalidAction", "The action " + action + " is not served by the EC2 stand-in.");
            }
            return answer;
        }

        private object DescribeImages(XElement request)
        {
            List<string> owners = Items(request, "ownersSet").Select(item => Self(Text(item, "owner"))).ToList();
            List<string> users = Items(request, "executableBySet").Select(item => Self(Text(item, "user"))).ToList();
            List<string> ids = Items(request, "imagesSet").Select(item => Text(item, "imageId")).ToList();
            return new XElement(ec2 + "imagesSet", images
                .Where(image => image.IsPublic || image.Owner == Account)
                .Where(image => owners.Count == 0 || owners.Contains(image.Owner))
                .Where(image => users.Count == 0 || users.Any(user => image.IsPublic || image.Owner == user))
                .Where(image => ids.Count == 0 || ids.Contains(image.Id))
                .Select(image => Item("imageId", image.Id, "imageLocation", image.Location, "imageState", image.State,
                    "imageOwnerId", image.Owner, "isPublic", image.IsPublic, "imageType", image.Type)));
        }

        private object RunInstances(XElement request)
        {
            string imageId = Text(request, "imageId");
            Image image = images.FirstOrDefault(i => i.Id == imageId && (i.IsPublic || i.Owner == Account));
            if (image == null)
                throw new Fault("InvalidAMIID.NotFound", "The AMI ID '" + imageId + "' does not exist.");
            if (image.Type != "machine")
                throw new Fault("InvalidParameterValue", "The image '" + imageId + "' is a " + image.Type + " image, not a machine image.");
            string keyName = Text(request, "keyName");
            if (keyName != null)
                FindKeyPair(keyName);
            List<string> groupNames = Items(request, "groupSet").Select(item => Text(item, "groupId")).ToList();
            if (groupNames.Count == 0)
                groupNames.Add("default");
            groupNames.ForEach(name => FindGroup(name));
            int minCount = (int)request.Element(ec2 + "minCount"), maxCount = (int)request.Element(ec2 + "maxCount");
            if (minCount < 1 || minCount > maxCount)
                throw new Fault("InvalidParameterValue", "minCount must be at least 1 and no more than maxCount.");

            Reservation reservation = new Reservation { Id = NewId("r-"), Groups = groupNames };
            for (int i = 0; i < maxCount; i++)
                reservation.Instances.Add(new Instance { Id = NewId("i-"), ImageId = imageId, KeyName = keyName, LaunchIndex = i, LaunchTime = DateTime.UtcNow, State = "pending" });
            reservations.Add(reservation);
            object answer = ReservationItem(reservation).Elements().ToList();
            reservation.Instances.ForEach(instance => instance.State = "running");
            return answer;
        }

        private object TerminateInstances(XElement request)
        {
            List<Instance> instances = Items(request, "instancesSet").Select(item => Text(item, "instanceId")).Select(id =>
                reservations.SelectMany(r => r.Instances).FirstOrDefault(instance => instance.Id == id)
                ?? throw new Fault("InvalidInstanceID.NotFound", "The instance ID '" + id + "' does not exist.")).ToList();
            return new XElement(ec2 + "instancesSet", instances.Select(instance =>
            {
                XElement previous = StateElement("previousState", instance.State);
                instance.State = "terminated";
                return Item("instanceId", instance.Id, "shutdownState", StateElement("shutdownState", instance.State).Elements(), "previousState", previous.Elements());
            }).ToList());
        }

        private object CreateKeyPair(string name)
        {
            if (keyPairs.ContainsKey(name))
                throw new Fault("InvalidKeyPair.Duplicate", "The key pair '" + name + "' already exists.");
            byte[] der;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048))
            {
                RSAParameters key = rsa.ExportParameters(true);
                der = Der(0x30, new[] { new byte[] { 0 }, key.Modulus, key.Exponent, key.D, key.P, key.Q, key.DP, key.DQ, key.InverseQ }
                    .SelectMany(Integer).ToArray());
            }
            string fingerprint = String.Join(":", SHA1.Create().ComputeHash(der).Select(b => b.ToString("x2")));
            string material = "-----BEGIN RSA PRIVATE KEY-----\n" + Regex.Replace(Convert.ToBase64String(der), ".{1,64}", "$0\n") + "-----END RSA PRIVATE KEY-----\n";
            keyPairs[name] = fingerprint;
            return new[] { new XElement(ec2 + "keyName", name), new XElement(ec2 + "keyFingerprint", fingerprint), new XElement(ec2 + "keyMaterial", material) };
        }

        private object CreateSecurityGroup(XElement request)
        {
            string name = Text(request, "groupName");
            if (groups.ContainsKey(name))
                throw new Fault("InvalidGroup.Duplicate", "The security group '" + name + "' already exists.");
            groups[name] = new Group { Name = name, Description = Text(request, "groupDescription") };
            return Return();
        }

        private object DeleteSecurityGroup(string name)
        {
            FindGroup(name);
            if (reservations.Any(r => r.Groups.Contains(name) && r.Instances.Any(instance => instance.State != "terminated")))
                throw new Fault("InvalidGroup.InUse", "The security group '" + name + "' is used by running instances.");
            groups.Remove(name);
            return Return();
        }

        private object ChangeIngress(XElement request, bool authorize)
        {
            Group group = FindGroup(Text(request, "groupName"));
            List<Permission> permissions = Items(request, "ipPermissions").Select(item => new Permission
            {
                Protocol = Text(item, "ipProtocol"),
                FromPort = (int)item.Element(ec2 + "fromPort"),
                ToPort = (int)item.Element(ec2 + "toPort"),
                CidrIps = Items(item, "ipRanges").Select(range => Text(range, "cidrIp")).ToList(),
            }).ToList();
            foreach (Permission permission in permissions)
            {
                if (!new[] { "tcp", "udp", "icmp" }.Contains(permission.Protocol))
                    throw new Fault("InvalidPermission.Malformed", "Invalid IP protocol: '" + permission.Protocol + "'.");
                if (authorize == group.Permissions.Contains(permission))
                    throw authorize ?
                        new Fault("InvalidPermission.Duplicate", "The permission " + permission + " has already been authorized in '" + group.Name + "'.") :
                        new Fault("InvalidPermission.NotFound", "The permission " + permission + " is not authorized in '" + group.Name + "'.");
            }
            foreach (Permission permission in permissions)
            {
                if (authorize)
                    group.Permissions.Add(permission);
                else
                    group.Permissions.Remove(permission);
            }
            return Return();
        }

        private XElement ReservationItem(Reservation reservation)
        {
            return Item("reservationId", reservation.Id, "ownerId", Account,
                "groupSet", reservation.Groups.Select(name => Item("groupId", name)),
                "instancesSet", reservation.Instances.Select(instance => Item(
                    "instanceId", instance.Id, "imageId", instance.ImageId,
                    "instanceState", StateElement("instanceState", instance.State).Elements(),
                    "privateDnsName", instance.State == "running" ? instance.Id + ".internal.standin" : "",
                    "dnsName", instance.State == "running" ? instance.Id + ".ec2.standin" : "",
                    "keyName", instance.KeyName ?? "", "amiLaunchIndex", instance.LaunchIndex,
                    "instanceType", "m1.small", "launchTime", instance.LaunchTime)));
        }

        private static XElement GroupItem(Group group)
        {
            return Item("groupName", group.Name, "groupDescription", group.Description,
                "ipPermissions", group.Permissions.Select(p => Item("ipProtocol", p.Protocol, "fromPort", p.FromPort, "toPort", p.ToPort,
                    "ipRanges", p.CidrIps.Select(cidrIp => Item("cidrIp", cidrIp)))));
        }

        private static XElement StateElement(string name, string state)
        {
            int code = new[] { "pending", "running", "shutting-down", "terminated" }.ToList().IndexOf(state) * 16;
            return new XElement(ec2 + name, new XElement(ec2 + "code", code), new XElement(ec2 + "name", state));
        }

        /// <summary>
        /// An item element from name and content pairs.
        /// </summary>
        private static XElement Item(params object[] pairs)
        {
            XElement item = new XElement(ec2 + "item");
            for (int i = 0; i < pairs.Length; i += 2)
                item.Add(new XElement(ec2 + (string)pairs[i], pairs[i + 1]));
            return item;
        }

        private static XElement Return()
        {
            return new XElement(ec2 + "return", true);
        }

        private static string Text(XElement parent, string name)
        {
            return (string)parent.Element(ec2 + name);
        }

        private static IEnumerable<XElement> Items(XElement parent, string set)
        {
            XElement items = parent.Element(ec2 + set);
            return items == null ? Enumerable.Empty<XElement>() : items.Elements(ec2 + "item");
        }

        private static string Self(string id)
        {
            return id == "self" ? Account : id;
        }

        private string NewId(string prefix)
        {
            return prefix + (++lastId).ToString("x8");
        }

        private void FindKeyPair(string name)
        {
            if (name == null || !keyPairs.ContainsKey(name))
                throw new Fault("InvalidKeyPair.NotFound", "The key pair '" + name + "' does not exist.");
        }

        private Group FindGroup(string name)
        {
            Group group;
            if (name == null || !groups.TryGetValue(name, out group))
                throw new Fault("InvalidGroup.NotFound", "The security group '" + name + "' does not exist.");
            return group;
        }

        private static byte[] Integer(byte[] value)
        {
            byte[] digits = value.SkipWhile(b => b == 0).ToArray();
            return Der(0x02, digits.Length == 0 || digits[0] >= 0x80 ? new byte[] { 0 }.Concat(digits).ToArray() : digits);
        }

        private static byte[] Der(byte tag, byte[] content)
        {
            byte[] length = BitConverter.GetBytes(content.Length).Reverse().SkipWhile(b => b == 0).ToArray();
            IEnumerable<byte> header = content.Length < 0x80 ?
                new[] { tag, (byte)content.Length } : new[] { tag, (byte)(0x80 | length.Length) }.Concat(length);
            return header.Concat(content).ToArray();
        }

        private class Image
        {
            public string Id, Location, State, Owner, Type;
            public bool IsPublic;
        }

        private class Instance
        {
            public string Id, ImageId, KeyName, State;
            public int LaunchIndex;
            public DateTime LaunchTime;
        }

        private class Reservation
        {
            public string Id;
            public List<string> Groups;
            public List<Instance> Instances = new List<Instance>();
        }

        private class Group
        {
            public string Name, Description;
            public List<Permission> Permissions = new List<Permission>();
        }

        private class Permission
        {
            public string Protocol;
            public int FromPort, ToPort;
            public List<string> CidrIps;

            public override bool Equals(object obj)
            {
                Permission other = obj as Permission;
                return other != null && other.Protocol == Protocol && other.FromPort == FromPort && other.ToPort == ToPort && other.CidrIps.SequenceEqual(CidrIps);
            }

            public override int GetHashCode()
            {
                return ToString().GetHashCode();
            }

            public override string ToString()
            {
                return Protocol + " " + FromPort + "-" + ToPort + " " + String.Join(",", CidrIps);
            }
        }

        private class Fault : Exception
        {
            public Fault(string code, string message) : base(message)
            {
                Code = code;
            }

            public string Code { get; private set; }
        }

        private class UtilityIdSignedXml : SignedXml
        {
            public UtilityIdSignedXml(XmlDocument document) : base(document)
            {
            }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                return document.GetElementsByTagName("*").OfType<XmlElement>()
                    .FirstOrDefault(element => element.GetAttribute("Id", UtilityNamespace) == idValue)
                    ?? base.GetIdElement(document, idValue);
            }
        }
    }
}
