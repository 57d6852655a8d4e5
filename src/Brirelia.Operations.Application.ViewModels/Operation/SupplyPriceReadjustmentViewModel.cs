/*
 * Adds nothing to the base readjustment model; it only gives price readjustments their own type.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class SupplyPriceReadjustmentViewModel : SupplyReadjustmentViewModel
  {
  }
}
