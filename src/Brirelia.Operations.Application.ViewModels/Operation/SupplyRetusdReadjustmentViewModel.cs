/*
 * Adds nothing to the base readjustment model; it only gives Retusd readjustments their own type.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class SupplyRetusdReadjustmentViewModel : SupplyReadjustmentViewModel
  {
  }
}
