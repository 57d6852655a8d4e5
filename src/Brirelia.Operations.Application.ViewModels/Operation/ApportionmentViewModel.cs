/*
 * Describes one apportionment share: owner string, owner type code, volume, optional consumption
 * volume, and flags for automatic apportionment and billing by consumption.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class ApportionmentViewModel
  {
    public string OwnerId { get; set; }

    public int ApportionmentOwnerTypeId { get; set; }

    public decimal Volume { get; set; }

    public bool IsApportionmentAutomatic { get; set; }

    public decimal? ConsumptionVolume { get; set; }

    public bool IsBillingByConsumption { get; set; }
  }
}
