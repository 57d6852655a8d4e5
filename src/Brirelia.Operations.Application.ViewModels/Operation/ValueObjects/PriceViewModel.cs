/*
 * Price terms with base value, floor, ceiling and spread held as strings, plus a price type id.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.ValueObjects
{
    public class PriceViewModel
    {
        public string BaseValue { get; set; }
        public string Floor { get; set; }
        public string Ceiling { get; set; }
        public string Spread { get; set; }
        public int PriceTypeId { get; set; }
    }
}
