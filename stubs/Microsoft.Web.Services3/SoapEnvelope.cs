// Stand-in for WSE 3.0's SoapEnvelope, SoapFilter and SoapFilterResult (Microsoft.Web.Services3),
// which no package registry serves: only the members that the EC2 Console calls.
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Microsoft.Web.Services3
{
    /// <summary>
    /// A SOAP 1.1 message: an Envelope holding a Header and a Body.
    /// </summary>
    public class SoapEnvelope : XmlDocument
    {
        public const string EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        public SoapEnvelope()
        {
            PreserveWhitespace = true;
            XmlElement envelope = CreateElement("soap", "Envelope", EnvelopeNamespace);
            envelope.AppendChild(CreateElement("soap", "Header", EnvelopeNamespace));
            envelope.AppendChild(CreateElement("soap", "Body", EnvelopeNamespace));
            AppendChild(envelope);
        }

        public XmlElement Envelope
        {
            get { return DocumentElement; }
        }

        public XmlElement Header
        {
            get { return Envelope["Header", EnvelopeNamespace]; }
        }

        public XmlElement Body
        {
            get { return Envelope["Body", EnvelopeNamespace]; }
        }

        /// <summary>
        /// Reads the Body's first element as an object of the given type, in the given namespace.
        /// </summary>
        public object GetBodyObject(Type type, string ns)
        {
            foreach (XmlNode node in Body.ChildNodes)
            {
                if (node is XmlElement)
                    return new XmlSerializer(type, ns).Deserialize(new XmlNodeReader(node));
            }
            throw new InvalidOperationException("The SOAP Body is empty.");
        }

        internal void SetBodyObject(object body, string ns)
        {
            StringWriter text = new StringWriter();
            new XmlSerializer(body.GetType(), ns).Serialize(text, body);
            XmlDocument document = new XmlDocument();
            document.LoadXml(text.ToString());
            Body.AppendChild(ImportNode(document.DocumentElement, true));
        }
    }

    public enum SoapFilterResult
    {
        Continue,
    }

    /// <summary>
    /// A step that reads or changes a message on its way out or in.
    /// </summary>
    public abstract class SoapFilter
    {
        public abstract SoapFilterResult ProcessMessage(SoapEnvelope envelope);
    }
}
