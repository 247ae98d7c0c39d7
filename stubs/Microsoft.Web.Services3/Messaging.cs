// Stand-in for WSE 3.0's SoapClient, SoapServiceAttribute and SoapMethodAttribute
// (Microsoft.Web.Services3.Messaging), which no package registry serves: only the members that
// the EC2 Console calls.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services3.Design;

namespace Microsoft.Web.Services3.Messaging
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SoapServiceAttribute : Attribute
    {
        public SoapServiceAttribute(string targetNamespace)
        {
            TargetNamespace = targetNamespace;
        }

        public string TargetNamespace { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class SoapMethodAttribute : Attribute
    {
        public SoapMethodAttribute(string action)
        {
            Action = action;
        }

        public string Action { get; private set; }
    }

    /// <summary>
    /// Sends request-response messages over HTTP to Destination, through the filters of the
    /// policy's assertions.
    /// </summary>
    public abstract class SoapClient
    {
        public const string AddressingNamespace = "http://schemas.xmlsoap.org/ws/2004/08/addressing";

        private Policy policy = new Policy();

        protected SoapClient(Uri destination)
        {
            Destination = destination;
        }

        public Uri Destination { get; set; }

        protected SoapServiceAttribute SoapServiceAttribute
        {
            get { return (SoapServiceAttribute)Attribute.GetCustomAttribute(GetType(), typeof(SoapServiceAttribute)); }
        }

        public void SetPolicy(Policy policy)
        {
            this.policy = policy;
        }

        protected SoapEnvelope SendRequestResponse(string action, object body)
        {
            // One policy and one destination for the whole call, whatever another thread sets.
            Policy policy = this.policy;
            Uri destination = Destination;
            FilterCreationContext context = new FilterCreationContext();

            SoapEnvelope request = new SoapEnvelope();
            AddAddressingHeader(request, "Action", action);
            AddAddressingHeader(request, "MessageID", "uuid:" + Guid.NewGuid());
            AddAddressingHeader(request, "To", destination.ToString());
            request.SetBodyObject(body, SoapServiceAttribute.TargetNamespace);
            foreach (PolicyAssertion assertion in policy.Assertions)
            {
                SoapFilter filter = assertion.CreateClientOutputFilter(context);
                if (filter != null)
                    filter.ProcessMessage(request);
            }

            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(destination);
            http.Method = "POST";
            http.ContentType = "text/xml; charset=utf-8";
            http.Headers.Add("SOAPAction", "\"" + action + "\"");
            byte[] content = Encoding.UTF8.GetBytes(request.OuterXml);
            using (Stream stream = http.GetRequestStream())
                stream.Write(content, 0, content.Length);

            SoapEnvelope response = new SoapEnvelope();
            try
            {
                using (WebResponse answer = http.GetResponse())
                    response.Load(answer.GetResponseStream());
            }
            catch (WebException ex)
            {
                // A fault comes with an error status; its envelope says what went wrong.
                if (ex.Response == null)
                    throw;
                using (WebResponse answer = ex.Response)
                    response.Load(answer.GetResponseStream());
            }

            foreach (PolicyAssertion assertion in policy.Assertions)
            {
                SoapFilter filter = assertion.CreateClientInputFilter(context);
                if (filter != null)
                    filter.ProcessMessage(response);
            }

            XmlElement fault = response.Body["Fault", SoapEnvelope.EnvelopeNamespace];
            if (fault != null)
                throw new SoapException(fault["faultstring"].InnerText, ReadFaultCode(fault));
            return response;
        }

        protected IAsyncResult BeginSendRequestResponse(string action, object body, AsyncCallback callback, object state)
        {
            Task<SoapEnvelope> call = Task.Factory.StartNew(s => SendRequestResponse(action, body), state);
            if (callback != null)
                call.ContinueWith(finished => callback(finished));
            return call;
        }

        protected SoapEnvelope EndSendRequestResponse(IAsyncResult asyncResult)
        {
            // Waits for the call and rethrows its own exception, not a wrapper.
            return ((Task<SoapEnvelope>)asyncResult).GetAwaiter().GetResult();
        }

        private static void AddAddressingHeader(SoapEnvelope envelope, string name, string value)
        {
            XmlElement header = envelope.CreateElement("wsa", name, AddressingNamespace);
            header.InnerText = value;
            envelope.Header.AppendChild(header);
        }

        private static XmlQualifiedName ReadFaultCode(XmlElement fault)
        {
            string code = fault["faultcode"].InnerText.Trim();
            int colon = code.IndexOf(':');
            if (colon < 0)
                return new XmlQualifiedName(code);
            return new XmlQualifiedName(code.Substring(colon + 1), fault["faultcode"].GetNamespaceOfPrefix(code.Substring(0, colon)));
        }
    }
}
