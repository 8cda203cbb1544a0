/*
 * Declares an interface with no members, so any class can implement it without adding code.
 */
namespace Monetization.Payments.PriceProvidersInterfaces
{
    public interface ISubscriptionPricesProvider
    {
    }
}
