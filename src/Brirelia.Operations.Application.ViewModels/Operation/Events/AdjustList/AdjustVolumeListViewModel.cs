/*
 * A period's expected volume, its bottom and top flexibility percentages, and the adjusted volume
 * value with its type.
 */
using Brirelia.Operations.Application.ViewModels.Operation.ValueObjects;

namespace Brirelia.Operations.Application.ViewModels.Operation.Events.AdjustList
{
    public class AdjustVolumeListViewModel
    {
        public decimal ExpectedVolume { get; set; }
        public decimal BottomFlexibilityPercentage { get; set; }
        public decimal TopFlexibilityPercentage { get; set; }
        public VolumeAdjustedViewModel VolumeAdjusted { get; set; }
    }
}
