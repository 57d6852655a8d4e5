/*
 * Request for listing flexibility entries: a counterparty filter given by type and id, an optional
 * business unit type id, and a year and month that pick the period.
 */
namespace Brirelia.Operations.Application.ViewModels.Flexibility
{
    public class FlexibilityListRequestViewModel
    {
        public CounterPartyViewModel CounterParty { get; set; }
        public int? BusinessUnitTypeId { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }

        public class CounterPartyViewModel
        {
            public int Type { get; set; }
            public string Id { get; set; }
        }
    }
}
