/*
 * A submarket change for one period of an operation supply, located by day range, month and year,
 * naming the adjusted submarket id.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.Events
{
    public class AdjustSubmarketViewModel
    {
        public string OperationId { get; set; }

        public string SupplySequence { get; set; }

        public int StartDay { get; set; }

        public int EndDay { get; set; }

        public int Month { get; set; }

        public int Year { get; set; }

        public string AdjustedSubmarketId { get; set; }
    }
}
