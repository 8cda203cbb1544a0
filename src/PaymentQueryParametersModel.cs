/*
 * Carries four string values that a URI provider places in a payment address's query.
 */
namespace Monetization.Payments
{
    public class PaymentQueryParametersModel
    {
        public string Country { get; set; }
        public string Price { get; set; }
        public string ProductName { get; set; }
        public string Referrer { get; set; }
    }
}
