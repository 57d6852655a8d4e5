/*
 * Describes one operation supply to be apportioned by consumption. It holds the operation id and
 * supply sequence, an optional month, year and business unit type, and nested supply date,
 * counterparty and supply details.
 */
using Brirelia.Operations.Application.ViewModels.Operation.ValueObjects;

namespace Brirelia.Operations.Application.ViewModels.Operation.Events.AdjustApportionConsum
{
    public class PeriodToApportionConsumViewModel
    {
        /// <summary>
        /// Creates SupplyDate, CounterParty and Supply as empty objects, so those three are not
        /// null on a new instance; ReplicateApportionment keeps its default.
        /// </summary>
        public PeriodToApportionConsumViewModel()
        {
            SupplyDate = new SupplyDateViewModel();
            CounterParty = new CounterPartyViewModel();
            Supply = new SupplyToApportionConsumViewModel();
        }

        public string OperationId { get; set; }

        public string SupplySequence { get; set; }

        public ReplicateApportionment ReplicateApportionment { get; set; }

        public int? Month { get; set; }

        public int? Year { get; set; }

        public int? BusinessUnitTypeId { get; set; }

        public SupplyDateViewModel SupplyDate { get; set; }

        public CounterPartyViewModel CounterParty { get; set; }

        public SupplyToApportionConsumViewModel Supply { get; set; }

        public string PartyId { get; set; }

        public int OperationTypeId { get; set; }
    }
}
