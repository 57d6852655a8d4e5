/*
 * Holds a counterparty id, a validity flag and an optional counterparty type id.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.Events.AdjustApportionConsum
{
    public class CounterPartyViewModel
    {
        public string Id { get; set; }

        public bool Valid { get; set; }

        public int? CounterpartyTypeId { get; set; }
    }
}
