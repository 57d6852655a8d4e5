/*
 * Optional bottom and top flexibility percentages with a required flexibility type id.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.ValueObjects
{
    public class FlexibilityViewModel
    {
        public decimal? BottomPercentage { get; set; }
        public decimal? TopPercentage { get; set; }
        public int FlexibilityTypeId { get; set; }
    }
}
