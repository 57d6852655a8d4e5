/*
 * Row for a flexibility adjustment on one operation period. The period is identified by
 * OperationId, Sequence, Year, Month, StartDay and EndDay. Base volumes are non-nullable in both
 * MWh and MWmed. Adjusted volumes, flexibility bounds, percentages and contract balance are
 * nullable, so an unset value reads as null rather than 0.
 */
namespace Brirelia.Operations.Application.ViewModels.Flexibility
{
    public class FlexibilityOperationViewModel
    {
        public string OperationId { get; set; }
        public int OperationTypeId { get; set; }
        public string Sequence { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public string BusinessUnitType { get; set; }
        public int HoursInPeriod { get; set; }
        public string Code { get; set; }
        public string CounterPartyName { get; set; }
        public string PartyName { get; set; }
        public string TradeType { get; set; }
        /// <summary>
        /// Both units are stored side by side. Nothing here derives one from the other or from
        /// HoursInPeriod, so whoever fills this row keeps them consistent.
        /// </summary>
        public decimal VolumeMWh { get; set; }
        public decimal VolumeMWmed { get; set; }

        public decimal? AdjustedVolumeMWh { get; set; }
        public decimal? UpperFlexibilityMWh { get; set; }
        public decimal? LowerFlexibilityMWh { get; set; }

        public decimal? AdjustedVolumeMWmed { get; set; }
        public decimal? UpperFlexibilityMWmed { get; set; }
        public decimal? LowerFlexibilityMWmed { get; set; }

        public string SubmarketCode { get; set; }
        public string EnergySourceCode { get; set; }
        public string OperatorName { get; set; }

        public bool HasProjectedVolume { get; set; }

        public decimal? LowerPercentage { get; set; }
        public decimal? UpperPercentage { get; set; }

        public decimal? FlexAdjustPercentage { get; set; }

        public string AdjustmentStatusType { get; set; }

        public decimal? ContractBalance { get; set; }

        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public bool IsDraft { get; set; }
    }
}
