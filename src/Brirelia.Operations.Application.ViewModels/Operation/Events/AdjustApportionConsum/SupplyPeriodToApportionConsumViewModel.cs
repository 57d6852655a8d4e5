/*
 * One period of a supply, given by year, month and a start and end day, with an optional final
 * volume, an automatic-apportionment flag and its apportionments.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Operation.Events.AdjustApportionConsum
{
    public class SupplyPeriodToApportionConsumViewModel
    {
        public SupplyPeriodToApportionConsumViewModel()
        {
            Apportionments = new List<ApportionmentViewModel>();
        }

        public string Id { get; set; }

        public decimal? FinalVolume { get; set; }

        public int Month { get; set; }

        public int StartDay { get; set; }

        public int EndDay { get; set; }

        public int Year { get; set; }

        public bool IsApportionmentAutomatic { get; set; }

        public List<ApportionmentViewModel> Apportionments { get; set; }
    }
}
