/*
 * Price terms for one adjusted period: base value, floor, ceiling and spread as strings, a price
 * type id, and an optional adjusted price and variable type.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.Events.AdjustList
{
    public class AdjustPriceListViewModel
    {
        public string BaseValue { get; set; }
        public string Floor { get; set; }
        public string Ceiling { get; set; }
        public string Spread { get; set; }
        public int PriceTypeId { get; set; }
        public decimal? AdjustedPrice { get; set; }

        public int? PriceVariableTypeId { get; set; }
    }
}
