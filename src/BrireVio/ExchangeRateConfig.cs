/*
 * Holds one currency's custom, middle and buying rates; it carries no key or table attributes.
 */
namespace DataAccess.Core.Entities.BrireVio
{
    public class ExchangeRateConfig
    {

        public string CurrencyName { get; set; }
        public decimal Custom_Rate { get; set; }
        public decimal MiddleRate { get; set; }
        public decimal Buyingrate { get; set; }

    }
}
