/*
 * Builds the payment-page address: the constructor picks a production or staging host once, and
 * each ProvideUri call adds a fixed path and a query made from the caller's parameters plus the
 * current split-test group.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

using Common.Tools;
using SplitTesting;
using SplitTesting.Tests;

namespace Monetization.Payments.DefaultPaymentUriProviders
{
    public class DirectContextualCommercePreselectedCrossSellItemsUriProvider : IUriProvider
    {
        private readonly Uri _baseUri;

        public DirectContextualCommercePreselectedCrossSellItemsUriProvider(IEnvironmentProvider environmentProvider)
        {
            // Any environment other than Production gets the staging host, which uses HTTP rather
            // than HTTPS.
            _baseUri = environmentProvider.GetEnvironment() == ApplicationEnvironment.Production
                                ? new Uri("https://direct.dravoto.com")
                                : new Uri("http://staging-direct.dravoto.com");
        }

        public Uri ProvideUri(PaymentQueryParametersModel queryParameters)
        {
            // When the split test was not added, the group falls back to OnePreselected, so the
            // experiment parameter still gets a value.
            var preselectedCrossSellItemsSplitTestGroup = SplitTests.WasAdded<PreselectedCrossSellItemsSplitTest>()
                ? SplitTests.GetSplitTestGroupFor<PreselectedCrossSellItemsSplitTest>()
                : PreselectedCrossSellItemsSplitTest.Groups.OnePreselected;

            // FormUrlEncodedContent percent-encodes the pairs as key=value joined by &, and
            // .Result blocks until that text is read.
            var uriBuilder = new UriBuilder(_baseUri)
            {
                Path = "/ContextualCommerce",
                Query = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    {"country", queryParameters.Country},
                    {"price", queryParameters.Price},
                    {"productName", queryParameters.ProductName},
                    {"referrer", queryParameters.Referrer},
                    {"preselectedCrossSellItemsExperiment", preselectedCrossSellItemsSplitTestGroup.GroupName},
                }).ReadAsStringAsync().Result
            };
            return uriBuilder.Uri;
        }
    }
}
