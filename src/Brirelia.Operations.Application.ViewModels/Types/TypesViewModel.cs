/*
 * Gathers the lists of type models into one object, with one property for each kind. None of the
 * lists is initialized, so each stays null until assigned and must be checked before use. Every
 * list except Situations holds a BaseTypeViewModel subclass with an integer id and a name.
 * Situations holds ProposalSituationTypeViewModel, which does not derive from that base and has a
 * string Id.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Types
{
    public class TypesViewModel
    {
        public List<CounterpartyTypeViewModel> CounterpartyTypes { get; set; }
        public List<DayExpirationTypeViewModel> DayExpirationTypes { get; set; }
        public List<FlexibilityTypeViewModel> FlexibilityTypes { get; set; }
        public List<MarketTypeViewModel> MarketTypes { get; set; }
        public List<ModulationFormTypeViewModel> ModulationFormTypes { get; set; }
        public List<ModulationInsertionTypeViewModel> ModulationInsertionTypes { get; set; }
        public List<ModulationTypeViewModel> ModulationTypes { get; set; }
        public List<OperationTypeViewModel> OperationTypes { get; set; }
        public List<OriginTypeViewModel> OriginTypes { get; set; }
        public List<PeriodExpirationTypeViewModel> PeriodExpirationTypes { get; set; }
        public List<PricePeriodicityTypeViewModel> PricePeriodicityTypes { get; set; }
        public List<PriceTypeViewModel> PriceTypes { get; set; }
        public List<ReadjustmentPeriodTypeViewModel> ReadjustmentPeriodTypes { get; set; }
        public List<ReadjustmentTypeViewModel> ReadjustmentTypes { get; set; }
        public List<ReadjustmentValueTypeViewModel> ReadjustmentValueTypes { get; set; }
        public List<TradeTypeViewModel> TradeTypes { get; set; }
        public List<UnitVolumeTypeViewModel> UnitVolumeTypes { get; set; }
        public List<VolumeAdjustedTypeViewModel> VolumeAdjustedTypes { get; set; }
        public List<VolumePeriodicityTypeViewModel> VolumePeriodicityTypes { get; set; }
        public List<ApprovalStatusTypeViewModel> ApprovalStatusTypes { get; set; }
        public List<GuaranteeValueTypeViewModel> GuaranteeValueTypes { get; set; }
        public List<BusinessUnitTypeViewModel> BusinessUnitTypes { get; set; }
        /// <summary>
        /// Entries in PriceVariableTypes and ReadjustmentFormulaTypes also carry a Formula string
        /// beyond id and name.
        /// </summary>
        public List<PriceVariableTypeViewModel> PriceVariableTypes { get; set; }
        public List<ReadjustmentFormulaTypeViewModel> ReadjustmentFormulaTypes { get; set; }
        public List<ApportionmentOwnerTypeViewModel> ApportionmentOwnerTypes { get; set; }
        public List<PaymentTypeViewModel> PaymentTypes { get; set; }
        public List<InvoiceTypeViewModel> InvoiceTypes { get; set; }
        /// <summary>
        /// This property and the next three have singular names, such as AdditionalPaymentType,
        /// even though each holds a list.
        /// </summary>
        public List<AdditionalPaymentTypeViewModel> AdditionalPaymentType { get; set; }
        public List<AdditionalPersonTypeViewModel> AdditionalPersonType { get; set; }
        public List<PaymentAmountTypeViewModel> PaymentAmountType { get; set; }
    public List<PaymentVolumeTypeViewModel> PaymentVolumeType { get; set; }
    /// <summary>
    /// Written with the qualifier Types.ProposalSituationTypeViewModel. Its entries have a string
    /// Id, and Name holds the situation text.
    /// </summary>
    public   List<Types.ProposalSituationTypeViewModel> Situations { get; set; }
  }
}
