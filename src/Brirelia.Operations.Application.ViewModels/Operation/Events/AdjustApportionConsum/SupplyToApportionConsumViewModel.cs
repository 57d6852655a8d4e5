/*
 * A supply's energy source, submarket, optional volume unit type and a flag for volume that
 * differs by period, plus its periods, which the constructor starts as an empty list.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Operation.Events.AdjustApportionConsum
{
    public class SupplyToApportionConsumViewModel
    {
        public SupplyToApportionConsumViewModel()
        {
            SupplyPeriods = new List<SupplyPeriodToApportionConsumViewModel>();
        }

        public string EnergySourceId { get; set; }

        public string SubmarketId { get; set; }

        public int? UnityVolumeTypeId { get; set; }

        public bool HasDifferentiatedVolumeByPeriod { get; set; }

        public List<SupplyPeriodToApportionConsumViewModel> SupplyPeriods { get; set; }
    }
}
