/*
 * Checks that Factory splits an identity at its backslash, giving the part before it as both
 * domain and tenant and the part after it as the login, and gives empty strings for all three when
 * there is no backslash.
 */
using Xunit;

namespace PRILANO.TimeView.Integration.ElriTra.Tests
{
    public class FactoryTests
    {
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
