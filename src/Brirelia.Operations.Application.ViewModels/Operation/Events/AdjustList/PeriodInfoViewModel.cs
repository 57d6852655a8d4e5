/*
 * Bundles one supply period of an operation, located by operation id, supply sequence, start and
 * end day, month and year, with its price, submarket and volume adjustment details.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.Events.AdjustList
{
    public class PeriodInfoViewModel
    {
        public string OperationId { get; set; }

        public string SupplySequence { get; set; }

        public int StartDay { get; set; }

        public int EndDay { get; set; }

        public int Month { get; set; }

        public int Year { get; set; }

        public AdjustPriceListViewModel Price { get; set; }

        public AdjustSubmarketListViewModel Submarket { get; set; }

        public AdjustVolumeListViewModel Volume { get; set; }

        /// <summary>
        /// Copies each argument to the matching property without checks, so null nested objects or
        /// out-of-range days and months are stored as given.
        /// </summary>
        public PeriodInfoViewModel(
             string operationId,
             string supplySequence,
             int startDay,
             int endDay,
             int month,
             int year,
             AdjustPriceListViewModel price,
             AdjustSubmarketListViewModel submarket,
             AdjustVolumeListViewModel volume)
        {
            OperationId = operationId;
            SupplySequence = supplySequence;
            StartDay = startDay;
            EndDay = endDay;
            Month = month;
            Year = year;
            Price = price;
            Submarket = submarket;
            Volume = volume;
        }
    }
}
