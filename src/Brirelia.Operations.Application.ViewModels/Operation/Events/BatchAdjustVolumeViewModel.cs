/*
 * Describes one volume adjustment applied across several operation supplies and date periods at
 * once, with a flexibility adjustment type, an adjusted volume type and an optional value. Neither
 * list is created here, so both are null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Operation.Events
{
    public class BatchAdjustVolumeViewModel
    {
        public List<AdjustOperationViewModel> Operations { get; set; }

        public List<AdjustPeriodViewModel> Periods { get; set; }

        public int FlexibilityAdjustmentType { get; set; }

        public int VolumeAdjustedType { get; set; }

        public decimal? Value { get; set; }
    }

    public class AdjustOperationViewModel
    {
        public string OperationId { get; set; }
        public string SupplySequence { get; set; }
    }

    public class AdjustPeriodViewModel
    {
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
