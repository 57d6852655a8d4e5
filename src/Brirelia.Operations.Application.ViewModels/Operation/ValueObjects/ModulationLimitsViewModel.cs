/*
 * A minimum and a maximum modulation limit as plain decimals.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.ValueObjects
{
    public class ModulationLimitsViewModel
    {
        public decimal MinimumLimit { get; set; }
        public decimal MaximumLimit { get; set; }
    }
}
