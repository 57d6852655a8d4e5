/*
 * A month period that also carries a seasonality volume.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.ValueObjects
{
    public class MonthPeriodSeasonalityViewModel : MonthPeriodViewModel
    {
        public decimal Volume { get; set; }
    }
}
