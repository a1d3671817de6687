/*
 * Builds a WCF client for the integration service over net.tcp and attaches per-call headers to
 * it. GetClient splits an optional tenant off the server address and builds the binding and
 * endpoint through the private helpers. It lifts the serializer item limit on each operation, then
 * makes an operation context for the client's channel current and adds a tenant header and an
 * encrypted credential header to it. The remaining methods split a backslash-separated identity
 * into its parts.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMember.Global
namespace PRILANO.TimeView.Integration.ElriTra
{
    public static class Factory
    {
        public static SyverexIntegrationServiceContractClient GetClient(string serveraddress, string username, string password)
        {
            var DatabaseTenant = string.Empty;

            // Hvis ServerAdresse indeholder tenant path skal denne clippes fra
            if (serveraddress.Contains(@"\"))
            {
                // For "host\tenant" the separator is at index 4, so the tenant is Substring(5, 6)
                // = "tenant" and Remove(4, 7) leaves "host"; without a backslash the tenant stays
                // empty and no tenant header is added.
                var seperatorPos = serveraddress.IndexOf(@"\");
                DatabaseTenant = serveraddress.Substring(seperatorPos + 1, serveraddress.Length - seperatorPos - 1);
                serveraddress = serveraddress.Remove(seperatorPos, serveraddress.Length - seperatorPos);
            }

            var serviceClient = new SyverexIntegrationServiceContractClient(GetNetTCPBinding(), GetEndpointAddress(serveraddress, 23069, "", "TimeViewServer"));

            serviceClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.None;

            SetBehaviors(serviceClient.Endpoint);

            // create the token to send to the service
            string headerToken = null;

            // Build the token: the intended use of the token is for each call to contain the User's credentials, 
            // and on the server side we decompose the value to check if the user is logged in
            // encrypt the token	
            headerToken = "wkbyr" + "|" +
                          StringCipherWK.Encrypt(("1" + "|") +
                                                 (username + "|") +
                                                 DateTime.Now.ToUniversalTime().ToString("s") + "|" +
                                                 password, "YOUR_TOKEN_CIPHER_KEY");

            // The scope makes a new operation context for this channel current on the calling
            // thread, which is why the headers are added only after this line; they go out with
            // calls made through this client while that context is current.
            new OperationContextScope(serviceClient.InnerChannel);

            if (!string.IsNullOrEmpty(DatabaseTenant))
            {
                var databaseTenantHeader = MessageHeader.CreateHeader("TimeViewTenantIdHeader", "http://tenant-headers.example", DatabaseTenant);
                OperationContext.Current?.OutgoingMessageHeaders.Add(databaseTenantHeader);
            }

            // The token is a fixed prefix, a pipe, then the encrypted text of "1", the user name,
            // the UTC time in sortable "s" format and the password, joined by pipes.
            var header = MessageHeader.CreateHeader("Bearer", "http://tenant-headers.example", headerToken);
            OperationContext.Current?.OutgoingMessageHeaders.Add(header);

            return serviceClient;
        }

        private static EndpointAddress GetEndpointAddress(string serverAdress, int pPort, string pVirtualDirectory, string serviceIdentity)
        {
            return new EndpointAddress(new Uri("net.tcp://" + serverAdress + ":" + pPort), EndpointIdentity.CreateDnsIdentity(serviceIdentity), new AddressHeaderCollection());
        }
        private static void SetBehaviors(ServiceEndpoint pEndpoint)
        {
            foreach (var op in pEndpoint.Contract.Operations)
            {
                // Only operations carrying a DataContractSerializer behavior change; an item limit
                // of int.MaxValue lets large object graphs deserialize.
                if (op.Behaviors[typeof(DataContractSerializerOperationBehavior)] is DataContractSerializerOperationBehavior dcsOperationBehavior)
                    dcsOperationBehavior.MaxItemsInObjectGraph = int.MaxValue;
            }
        }



        private static NetTcpBinding GetNetTCPBinding()
        {
            // Ten-minute timeouts and size quotas of int.MaxValue let large, slow exchanges
            // complete; the binding itself sends no client credential.
            return new NetTcpBinding
            {
                Name = "netTCPBindingTransportSec",
                CloseTimeout = new TimeSpan(0, 10, 00),
                OpenTimeout = new TimeSpan(0, 10, 00),
                SendTimeout = new TimeSpan(0, 10, 00),
                MaxBufferPoolSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas =
                {
                    MaxDepth = int.MaxValue, //default 32
                    MaxStringContentLength = int.MaxValue, //Default 8192
                    MaxArrayLength = int.MaxValue, //Default 16384
                    MaxBytesPerRead = int.MaxValue, //Default 4096
                    MaxNameTableCharCount = int.MaxValue //Default 16384
                },
                Security =
                {
                    Mode = SecurityMode.Message,
                    Message =
                    {
                        ClientCredentialType = MessageCredentialType.None
                    }
                }
            };
        }

        public static string GetDomain(string identity)
        {
            var pos = identity.IndexOf("\\");
            if (pos <= -1)
                return string.Empty;
            return identity.Substring(0, pos);
        }

        public static string GetTenant(string identity)
        {
            // Returns the same text as GetDomain: everything before the first backslash, or empty
            // when there is none.
            var pos = identity.IndexOf("\\");
            if (pos <= -1)
                return string.Empty;
            return identity.Substring(0, pos);
        }

        public static string GetLogin(string identity)
        {
            var pos = identity.IndexOf("\\");
            if (pos <= -1)
                return string.Empty;
            return identity.Substring(pos + 1, identity.Length - pos - 1);
        }

    }
}
