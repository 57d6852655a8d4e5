/*
 * Row that describes an operation for modulation: its period and hours, counterparty, trade type,
 * contracted and adjusted volumes in MWh and MWmed, flexibility bounds, submarket and source
 * codes, modulation result and draft flag. Flexibility state is derived from FlexibilityType and
 * AdjustedVolumeMWh.
 */
namespace Brirelia.Operations.Application.ViewModels.Modulation
{
    public class ModulationOperationViewModel
    {
        public string OperationId { get; set; }
        public int OperationTypeId { get; set; }
        public string Sequence { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public int HoursInPeriod { get; set; }
        public string Code { get; set; }
        public string CounterPartyName { get; set; }
        public string TradeType { get; set; }
        public decimal VolumeMWh { get; set; }
        public decimal VolumeMWmed { get; set; }
        public decimal? AdjustedVolumeMWh { get; set; }
        public int? FlexibilityType { get; set; }

        /// <summary>
        /// Any non-null FlexibilityType, including 0, counts as having flexibility.
        /// </summary>
        public bool HasFlexibility { get { return FlexibilityType.HasValue; } }

        /// <summary>
        /// Three states. It is null when there is no flexibility. Otherwise it is true only for an
        /// adjusted volume above zero, so a null, zero or negative adjusted volume gives false.
        /// </summary>
        public bool? IsFlexibilityComplete
        {
            get
            {
                if (HasFlexibility) return AdjustedVolumeMWh.HasValue && AdjustedVolumeMWh.Value > 0;
                return null;
            }
        }

        public decimal? UpperFlexibilityMWh { get; set; }
        public decimal? LowerFlexibilityMWh { get; set; }

        public decimal? AdjustedVolumeMWmed { get; set; }
        public decimal? UpperFlexibilityMWmed { get; set; }
        public decimal? LowerFlexibilityMWmed { get; set; }
        public string SubmarketCode { get; set; }
        public string EnergySourceCode { get; set; }
        public string OperatorName { get; set; }
        public decimal? ModulationResult { get; set; }
        public string PartyName { get; set; }
        public string ModulationInsertionType { get; set; }
        public string ModulationFormType { get; set; }
        public bool IsDraft { get; set; }
    }
}
