/*
 * Groups apportionments under a supply id with an optional final volume; the constructor creates
 * Apportionments as an empty list, so items can be added at once.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Operation.Events.AdjustApportionConsum
{
    public class SuppliesViewModel
    {
        public SuppliesViewModel()
        {
            Apportionments = new List<ApportionmentViewModel>();
        }

        public string Id { get; set; }

        public decimal? FinalVolume { get; set; }

        public List<ApportionmentViewModel> Apportionments { get; set; }
    }
}
