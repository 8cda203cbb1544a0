/*
 * Extends subscription price lookup with initial prices, period lengths and period units for both
 * a short and a long period.
 */
namespace Monetization.Payments.PriceProvidersInterfaces
{
    public interface IAdvancedSubscriptionPricesProvider : ISubscriptionPricesProvider
    {
        double GetInitialShortPeriodPrice();
        double GetInitialLongPeriodPrice();
        int GetShortPeriodLength();
        int GetLongPeriodLength();
        string GetLongPeriodUnit();
        string GetShortPeriodUnit();
    }
}
