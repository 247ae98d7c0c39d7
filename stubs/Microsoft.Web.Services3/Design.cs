// Stand-in for WSE 3.0's policy types (Microsoft.Web.Services3.Design), which no package registry
// serves: only the members that the EC2 Console calls. MutualCertificate10Assertion signs each
// request with the client's X.509 certificate; it does not encrypt.
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3.Design
{
    public class FilterCreationContext
    {
    }

    public class Policy
    {
        public Policy()
        {
            Assertions = new List<PolicyAssertion>();
        }

        public List<PolicyAssertion> Assertions { get; private set; }
    }

    public abstract class PolicyAssertion
    {
        public virtual SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return null;
        }

        public virtual SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            return null;
        }
    }

    public class MessageProtectionRequirements
    {
        public bool EncryptBody { get; set; }

        public SignatureOptions SignatureOptions { get; set; }
    }

    public class ProtectionRequirements
    {
        public ProtectionRequirements()
        {
            Request = new MessageProtectionRequirements();
            Response = new MessageProtectionRequirements();
        }

        public MessageProtectionRequirements Request { get; private set; }

        public MessageProtectionRequirements Response { get; private set; }
    }

    public class MutualCertificate10Assertion : PolicyAssertion
    {
        public MutualCertificate10Assertion()
        {
            Protection = new ProtectionRequirements();
        }

        public X509TokenProvider ClientX509TokenProvider { get; set; }

        public X509TokenProvider ServiceX509TokenProvider { get; set; }

        public ProtectionRequirements Protection { get; private set; }

        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            if (Protection.Request.EncryptBody)
                throw new NotSupportedException("This WSE 3.0 stand-in signs requests but does not encrypt them.");
            return new SigningFilter(ClientX509TokenProvider, Protection.Request.SignatureOptions);
        }
    }

    /// <summary>
    /// Finds a certificate in a certificate store when a token is asked for.
    /// </summary>
    public class X509TokenProvider
    {
        private readonly StoreLocation storeLocation;
        private readonly StoreName storeName;
        private readonly string findValue;
        private readonly X509FindType findType;

        public X509TokenProvider(StoreLocation storeLocation, StoreName storeName, string findValue, X509FindType findType)
        {
            this.storeLocation = storeLocation;
            this.storeName = storeName;
            this.findValue = findValue;
            this.findType = findType;
        }

        public X509SecurityToken GetToken()
        {
            X509Store store = new X509Store(storeName, storeLocation);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                X509Certificate2Collection found = store.Certificates.Find(findType, findValue, false);
                if (found.Count == 0)
                    throw new InvalidOperationException("The certificate '" + findValue + "' was not found in the " + storeLocation + "\\" + storeName + " store.");
                return new X509SecurityToken(found[0]);
            }
            finally
            {
                store.Close();
            }
        }
    }
}
