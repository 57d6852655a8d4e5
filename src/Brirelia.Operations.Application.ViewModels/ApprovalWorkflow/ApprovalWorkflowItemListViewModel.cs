/*
 * A flat row for one operation in an approval workflow listing. It carries party and counterparty
 * identity, period, volumes, prices, and the flexibility, seasonality, modulation, readjustment
 * and guarantee settings. It also holds approval status and audit names and times. Almost every
 * member is a plain settable property. Only Category and BusinessUnitDescription are computed, and
 * neither has a setter, so assigning to them is not possible and their values come only from the
 * getter logic.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class ApprovalWorkflowItemListViewModel
    {
        public string Id { get; set; }
        public int OperationTypeId { get; set; }
        public string Code { get; set; }
        public string Sequence { get; set; }
        public string OperationType { get; set; }
        public string TradeType { get; set; }
        public string PrimaryOperationId { get; set; }
        public string PrimaryOperationCode { get; set; }
        public string PrimaryOperationSequence { get; set; }
        public string ParentOperationId { get; set; }
        public string PhaseName { get; set; }
        /// <summary>
        /// Getter only. It returns the fixed string "ACL" whatever the other properties hold.
        /// </summary>
        public string Category { get => "ACL"; }
        public bool IsTrading { get; set; }
        public bool IsServices { get; set; }
        public bool IsGeneration { get; set; }
        /// <summary>
        /// Picks a label from the three flags in a fixed priority: IsTrading, then IsServices, then
        /// IsGeneration. If more than one flag is true, the first match wins. For example,
        /// IsTrading and IsGeneration both true gives "Trading". With all three false it falls
        /// through to "Não Definido".
        /// </summary>
        public string BusinessUnitDescription
        {
            get
            {
                if (IsTrading)
                    return "Trading";

                if (IsServices)
                    return "Serviços";

                if (IsGeneration)
                    return "Geração";

                return "Não Definido";
            }
        }

        public bool IsActive { get; set; }

        public string PartyId { get; set; }
        public string PartyCNPJ { get; set; }
        public string PartyName { get; set; }
        public string PartyAlias { get; set; }
        public string PartyAgentAcronym { get; set; }
        public string PartyAgentCode { get; set; }
        public string PartyProfileCode { get; set; }
        public string PartyProfileDescription { get; set; }

        public string CounterpartyId { get; set; }
        public string CounterpartyCNPJ { get; set; }
        public string CounterpartyName { get; set; }
        public string CounterpartyAlias { get; set; }

        public string CounterpartyAgentAcronym { get; set; }
        public string CounterpartyAgentCode { get; set; }
        public string CounterpartyProfileCode { get; set; }
        public string CounterpartyProfileDescription { get; set; }
        public bool CounterPartyIsGroupCompany { get; set; }

        public string UserOperatorName { get; set; }

        public string UserOperatorCouterPartyName { get; set; }

        public string SubmarketDescription { get; set; }
        public string EnergySourceDescription { get; set; }
        public string PriceTypeDescription { get; set; }
        public string PriceVariableIndex { get; set; }
        public int? PriceVariableTypeId { get; set; }
        /// <summary>
        /// These are non-nullable, so an unset row reports DateTime.MinValue instead of null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Volumes come in pairs of MWm and MWh for contracted, seasonality and final values. Each
        /// is nullable and set separately, and none is computed from another here.
        /// </summary>
        public decimal? ContractedVolumeMwm { get; set; }
        public decimal? ContractedVolumeMwh { get; set; }
        public decimal? SeasonalityVolumeMwh { get; set; }
        public decimal? SeasonalityVolumeMwm { get; set; }
        public decimal? FinalVolumeMwh { get; set; }
        public decimal? FinalVolumeMwm { get; set; }
        public decimal? BasePrice { get; set; }
        public decimal? Price { get; set; }
        public decimal? NominalPrice { get; set; }
        public decimal? MTM { get; set; }
        public decimal? Retusd { get; set; }
        /// <summary>
        /// A single string here, while the hierarchy item keeps classifications as a list of
        /// strings.
        /// </summary>
        public string Classifications { get; set; }
        public string Portfolios { get; set; }

        public string UserCreatedName { get; set; }
        public DateTime? CreatedAt { get; set; }

        public string UserModifiedName { get; set; }
        public DateTime? ModifiedAt { get; set; }

        public string UserDeletedName { get; set; }
        public DateTime? DeletedAt { get; set; }

        public string UserBackofficeName { get; set; }
        public string UserCommercialName { get; set; }

        public string Origin { get; set; }
        public string BbceCode { get; set; }

        /// <summary>
        /// The Has flags are plain bools, but their detail options are nullable. A detail can
        /// therefore be null or set regardless of its flag, and nothing here ties the two together.
        /// </summary>
        public bool HasFlexibility { get; set; }
        public bool? IsFlexibilityLoadCurve { get; set; }
        public bool? IsFlexibilityByPeriod { get; set; }
        public decimal? FlexibilityPercentageBottom { get; set; }
        public decimal? FlexibilityPercentageTop { get; set; }

        public bool HasSeasonality { get; set; }
        public bool? IsSeasonalityByPeriod { get; set; }
        public decimal? SeasonalityPercentageBottom { get; set; }
        public decimal? SeasonalityPercentageTop { get; set; }

        public bool HasModulation { get; set; }
        public bool? IsModulationLoadCurve { get; set; }

        public bool? HasDefaultFinancialFlow { get; set; }

        public bool HasReadjustment { get; set; }
        public string ReajustmentIndex { get; set; }
        public DateTime? ReadjustmentBaseDate { get; set; }
        public DateTime? ReadjustmentFirstDate { get; set; }

        /// <summary>
        /// Unlike most Has flags in this class, this one is nullable, so it has a third, unset
        /// state.
        /// </summary>
        public bool? HasGuarantee { get; set; }
        public decimal? GuaranteeValue { get; set; }
        public DateTime? GuaranteeDueDate { get; set; }
        public string GuaranteeTypes { get; set; }

        public bool HasRepresentativeFactor { get; set; }
        public decimal? RepresentativeFactorPercent { get; set; }
        public decimal? Losses { get; set; }
        public string CceeContractCode { get; set; }
        public string NeedApportionment { get; set; }

        public decimal? Spread { get; set; }
        public decimal? Floor { get; set; }
        public decimal? Ceiling { get; set; }

        public string BillingStatus { get; set; }
        /// <summary>
        /// The status id is an int that defaults to 0 when not set. AprovalStatusDescription is
        /// stored separately and is not derived from it.
        /// </summary>
        public int AprovalStatusId { get; set; }
        public string AprovalStatusDescription { get; set; }
        /// <summary>
        /// The period parts are plain ints and default to 0 when unset.
        /// </summary>
        public int Year { get; set; }
        public int Month { get; set; }
        public int StartDay { get; set; }
        public int EndDay { get; set; }

        public string ConsentingIntervenerCompanyName { get; set; }
        public string ProposalCode { get; set; }
        public string ProposalId { get; set; }
    }
}
