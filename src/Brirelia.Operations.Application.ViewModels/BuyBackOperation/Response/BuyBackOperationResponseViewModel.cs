/*
 * Extends the buy-back input with response-only fields: code, operator name, and nullable primary
 * and new price and volume, so missing values read as null rather than 0.
 */
namespace Brirelia.Operations.Application.ViewModels.BuyBackOperation.Response
{
    public class BuyBackOperationResponseViewModel : BuyBackOperationViewModel
    {
        public string Code { get; set; }
        public string UserOperatorName { get; set; }

        public decimal? PrimaryPrice { get; set; }
        public decimal? Primaryvolume { get; set; }
        public decimal? NewPrice { get; set; }
        public decimal? NewVolume { get; set; }
    }
}
