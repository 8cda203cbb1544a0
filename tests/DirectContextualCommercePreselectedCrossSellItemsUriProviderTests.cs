/*
 * Checks the checkout address that the contextual commerce URI provider builds for each
 * environment. A small provider that always reports one fixed environment feeds the environment
 * in, and every call shares one parameter set. Production must give an https address on a host
 * starting with "direct.", the path /ContextualCommerce, and the split test group name at the end
 * of the query. Staging must give http on a host starting with "staging-direct.".
 */
using Common.Tools;
using Monetization.Payments.DefaultPaymentUriProviders;
using SplitTesting;
using SplitTesting.Tests;
using Xunit;

namespace Monetization.Payments.Tests
{
    public class DirectContextualCommercePreselectedCrossSellItemsUriProviderTests
    {
        private class EnvironmentProvider(ApplicationEnvironment environment) : IEnvironmentProvider
        {
            public ApplicationEnvironment GetEnvironment() => environment;
        }

        private static readonly PaymentQueryParametersModel Parameters = new PaymentQueryParametersModel
        {
            Country = "US",
            Price = "9.99",
            ProductName = "Pro Suite",
            Referrer = "home",
        };

        /// <summary>
        /// Uri.Query keeps the leading question mark and shows the space in "Pro Suite" as a plus;
        /// each assertion appends the expected group name.
        /// </summary>
        private const string Query = "?country=US&price=9.99&productName=Pro+Suite&referrer=home&preselectedCrossSellItemsExperiment=";

        [Fact]
        public void ProductionGivesHttpsCheckoutAddressWithSplitTestGroup()
        {
            IUriProvider provider = new DirectContextualCommercePreselectedCrossSellItemsUriProvider(new EnvironmentProvider(ApplicationEnvironment.Production));

            var uri = provider.ProvideUri(Parameters);
            Assert.Equal("https", uri.Scheme);
            Assert.StartsWith("direct.", uri.Host);
            Assert.Equal("/ContextualCommerce", uri.AbsolutePath);
            Assert.Equal(Query + "OnePreselected", uri.Query);

            // SplitTests keeps groups in a static dictionary, so this group stays set for every
            // later call in the same test run.
            SplitTests.Add<PreselectedCrossSellItemsSplitTest>(PreselectedCrossSellItemsSplitTest.Groups.NonePreselected);
            Assert.Equal(Query + "NonePreselected", provider.ProvideUri(Parameters).Query);
        }

        [Fact]
        public void OtherEnvironmentGivesHttpStagingAddress()
        {
            var uri = new DirectContextualCommercePreselectedCrossSellItemsUriProvider(new EnvironmentProvider(ApplicationEnvironment.Staging)).ProvideUri(Parameters);

            Assert.Equal("http", uri.Scheme);
            Assert.StartsWith("staging-direct.", uri.Host);
        }
    }
}
