/*
 * Optional adjusted volumes in MWh and MWm and an optional flexibility percentage.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.Events
{
    public class AdjustValueViewModel
    {
        public decimal? AdjustVolumeMWh { get; set; }

        public decimal? AdjustVolumeMWm { get; set; }

        public decimal? FlexPercentage { get; set; }
    }
}
