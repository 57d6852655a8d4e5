/*
 * Gives one operation supply, by id and sequence, a list of month periods, each with its day
 * range, month, year and volume.
 */
using Brirelia.Operations.Application.ViewModels.Operation.ValueObjects;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Operation.Events
{
    public class UpdateSeasonalityViewModel
    {
        public string OperationId { get; set; }

        public string SupplySequence { get; set; }

        public List<MonthPeriodSeasonalityViewModel> Periods { get; set; }
    }
}
