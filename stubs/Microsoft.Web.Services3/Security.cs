// Stand-in for WSE 3.0's message security (Microsoft.Web.Services3.Security and its Tokens
// namespace), which no package registry serves: a WS-Security 1.0 header with a timestamp, the
// client's certificate and an XML signature over the parts that SignatureOptions names.
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3.Security
{
    [Flags]
    public enum SignatureOptions
    {
        IncludeSoapBody = 1,
        IncludeTimestamp = 2,
    }

    internal class SigningFilter : SoapFilter
    {
        public const string SecurityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string UtilityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private const string X509TokenType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
        private const string Base64Encoding = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";

        // Mono's certificate store and key files are not safe to read from several threads at once.
        private static readonly object storeLock = new object();
        private readonly X509TokenProvider tokenProvider;
        private readonly SignatureOptions options;

        public SigningFilter(X509TokenProvider tokenProvider, SignatureOptions options)
        {
            this.tokenProvider = tokenProvider;
            this.options = options;
        }

        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            lock (storeLock)
                Sign(envelope);
            return SoapFilterResult.Continue;
        }

        private void Sign(SoapEnvelope envelope)
        {
            X509Certificate2 certificate = tokenProvider.GetToken().Certificate;

            XmlElement security = envelope.CreateElement("wsse", "Security", SecurityNamespace);
            security.SetAttribute("mustUnderstand", SoapEnvelope.EnvelopeNamespace, "1");
            envelope.Header.AppendChild(security);

            DateTime now = DateTime.UtcNow;
            XmlElement timestamp = AddElement(security, "wsu", "Timestamp", UtilityNamespace, null);
            AddElement(timestamp, "wsu", "Created", UtilityNamespace, XmlConvert.ToString(now, "yyyy-MM-ddTHH:mm:ssZ"));
            AddElement(timestamp, "wsu", "Expires", UtilityNamespace, XmlConvert.ToString(now.AddMinutes(5), "yyyy-MM-ddTHH:mm:ssZ"));

            XmlElement token = AddElement(security, "wsse", "BinarySecurityToken", SecurityNamespace, Convert.ToBase64String(certificate.RawData));
            token.SetAttribute("ValueType", X509TokenType);
            token.SetAttribute("EncodingType", Base64Encoding);

            string tokenId = SetId(token), bodyId = SetId(envelope.Body), timestampId = SetId(timestamp);

            // SignedXml reads namespaces from the attributes that declare them: reload the message
            // as it is sent, so that what is signed is what the service reads.
            envelope.LoadXml(envelope.OuterXml);
            security = envelope.Header["Security", SecurityNamespace];

            SignedXml signature = new UtilityIdSignedXml(envelope);
            signature.SigningKey = certificate.GetRSAPrivateKey();
            signature.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            signature.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            if ((options & SignatureOptions.IncludeSoapBody) != 0)
                signature.AddReference(Reference(bodyId));
            if ((options & SignatureOptions.IncludeTimestamp) != 0)
                signature.AddReference(Reference(timestampId));

            XmlElement tokenReference = envelope.CreateElement("wsse", "SecurityTokenReference", SecurityNamespace);
            XmlElement tokenLink = AddElement(tokenReference, "wsse", "Reference", SecurityNamespace, null);
            tokenLink.SetAttribute("URI", "#" + tokenId);
            tokenLink.SetAttribute("ValueType", X509TokenType);
            signature.KeyInfo = new KeyInfo();
            signature.KeyInfo.AddClause(new KeyInfoNode(tokenReference));

            signature.ComputeSignature();
            security.AppendChild(envelope.ImportNode(signature.GetXml(), true));
        }

        private static XmlElement AddElement(XmlElement parent, string prefix, string name, string ns, string text)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(prefix, name, ns);
            if (text != null)
                element.InnerText = text;
            parent.AppendChild(element);
            return element;
        }

        private static string SetId(XmlElement element)
        {
            string id = element.LocalName + "-" + Guid.NewGuid();
            element.SetAttribute("Id", UtilityNamespace, id);
            return id;
        }

        private static Reference Reference(string id)
        {
            Reference reference = new Reference("#" + id);
            reference.DigestMethod = SignedXml.XmlDsigSHA1Url;
            reference.AddTransform(new XmlDsigExcC14NTransform());
            return reference;
        }

        /// <summary>
        /// Finds the signed parts by their wsu:Id, which SignedXml does not know by itself.
        /// </summary>
        private class UtilityIdSignedXml : SignedXml
        {
            public UtilityIdSignedXml(XmlDocument document) : base(document)
            {
            }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                foreach (XmlElement element in document.GetElementsByTagName("*"))
                {
                    if (element.GetAttribute("Id", UtilityNamespace) == idValue)
                        return element;
                }
                return base.GetIdElement(document, idValue);
            }
        }
    }
}

namespace Microsoft.Web.Services3.Security.Tokens
{
    /// <summary>
    /// An X.509 certificate that signs a message.
    /// </summary>
    public class X509SecurityToken
    {
        public X509SecurityToken(X509Certificate2 certificate)
        {
            Certificate = certificate;
        }

        public X509Certificate2 Certificate { get; private set; }
    }
}
