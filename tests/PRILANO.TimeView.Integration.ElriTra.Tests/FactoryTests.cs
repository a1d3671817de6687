using System;
using System.Linq;
using System.ServiceModel;
using Xunit;

namespace PRILANO.TimeView.Integration.ElriTra.Tests
{
    /// <summary>A Fact that runs on .NET Framework only: under Mono, Factory.GetClient stops in SetBehaviors (see README).</summary>
    public sealed class NotOnMonoFactAttribute : FactAttribute
    {
        public NotOnMonoFactAttribute()
        {
            if (Type.GetType("Mono.Runtime") != null)
                Skip = "Mono's contract description has no DataContractSerializerOperationBehavior, which Factory.SetBehaviors reads";
        }
    }

    public class FactoryTests
    {
        private const string HeaderNs = "http://tenant-headers.example";

        [NotOnMonoFact]
        public void GetClient_CutsTenantFromServer_AndSendsTenantAndBearerHeaders()
        {
            var before = DateTime.UtcNow.ToString("s");
            var client = Factory.GetClient(@"localhost\tenant1", "jdoe", "secret");
            var after = DateTime.UtcNow.ToString("s");

            Assert.Equal(new Uri("net.tcp://localhost:23069"), client.Endpoint.Address.Uri);
            Assert.Equal("TimeViewServer", ((DnsEndpointIdentity)client.Endpoint.Address.Identity).IdentityClaim.Resource);
            var headers = OperationContext.Current.OutgoingMessageHeaders;
            Assert.Equal("tenant1", headers.GetHeader<string>("TimeViewTenantIdHeader", HeaderNs));
            var token = headers.GetHeader<string>("Bearer", HeaderNs);
            Assert.StartsWith("wkbyr|", token);
            var expected = new[] { before, after }.Select(t => StringCipherWK.Encrypt("1|jdoe|" + t + "|secret", "YOUR_TOKEN_CIPHER_KEY"));
            Assert.Contains(token.Substring("wkbyr|".Length), expected);
        }

        [NotOnMonoFact]
        public void GetClient_ServerWithoutTenant_SendsNoTenantHeader()
        {
            var client = Factory.GetClient("localhost", "jdoe", "secret");

            Assert.Equal(new Uri("net.tcp://localhost:23069"), client.Endpoint.Address.Uri);
            var headers = OperationContext.Current.OutgoingMessageHeaders;
            Assert.Equal(-1, headers.FindHeader("TimeViewTenantIdHeader", HeaderNs));
            Assert.NotEqual(-1, headers.FindHeader("Bearer", HeaderNs));
        }

        [Theory]
        [InlineData(@"acme\jdoe", "acme", "jdoe")]
        [InlineData("jdoe", "", "")]
        public void GetDomainTenantLogin_SplitIdentityAtBackslash(string identity, string domainAndTenant, string login)
        {
            Assert.Equal(domainAndTenant, Factory.GetDomain(identity));
            Assert.Equal(domainAndTenant, Factory.GetTenant(identity));
            Assert.Equal(login, Factory.GetLogin(identity));
        }
    }
}
