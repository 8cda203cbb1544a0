/*
 * Contract for turning payment query parameters into a payment address.
 */
using System;

namespace Monetization.Payments
{
    public interface IUriProvider
    {
        Uri ProvideUri(PaymentQueryParametersModel queryParameters);
    }
}
