/*
 * Operation row for a pivot export. It has the same added fields as OperationDailyExportViewModel,
 * plus the contract signing date and intercompany classifications and portfolios. It also holds
 * invoice and detail expiration and period settings, each as a type id with an amount. It
 * redeclares PriceVariableTypeId, BasePrice, Retusd, PriceVariableIndex,
 * ConsentingIntervenerCompanyName and UserOperatorCouterPartyName, hiding the inherited members.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.OperationCompose
{
    public class OperationPivotExportViewModel : OperationComposeViewModel, IOperationComposePldViewModel
    {
        public string AdjustedSubmarketDescription { get; set; }

        public string PriceVariableType { get; set; }
        public int? PriceVariableTypeId { get; set; }

        public decimal? AdjustedVolumeMwh { get; set; }
        public decimal? AdjustedVolumeMwm { get; set; }

        public decimal? BasePrice { get; set; }
        public decimal? PldScenario { get; set; }
        public decimal? Pld { get; set; }
        public decimal? SpreadScenario { get; set; }
        public decimal? Retusd { get; set; }
        public int VolumePeriodicityTypeId { get; set; }
        /// <summary>
        /// IsVolumeByPeriod and IsPriceByPeriod are true only when their periodicity id is 2.
        /// </summary>
        public bool IsVolumeByPeriod { get => VolumePeriodicityTypeId == 2; }
        public int UnitVolumeTypeId { get; set; }

        public string PaymentCondition { get; set; }

        public string FinancialObservation { get; set; }
        public int PricePeriodicityTypeId { get; set; }
        public bool IsPriceByPeriod { get => PricePeriodicityTypeId == 2; }
        public decimal? AdjustedPrice { get; set; }

        public string PriceVariableIndex { get; set; }
        public string Observations { get; set; }

        public string ConsentingIntervenerCompanyName { get; set; }

        public DateTime? ContractSignedDate { get; set; }
        /// <summary>
        /// Each schedule is a nullable pair of a type id and an amount, so any part can be absent.
        /// </summary>
        public int? InvoiceExpirationTypeId { get; set; }
        public int? InvoiceExpirationTypeAmmount { get; set; }
        public int? InvoicePeriodTypeId { get; set; }
        public int? InvoicePeriodTypeAmmount { get; set; }
        public int? DetailExpirationTypeId { get; set; }
        public int? DetailExpirationTypeAmmount { get; set; }
        public int? DetailPeriodTypeId { get; set; }
        public int? DetailPeriodTypeAmmount { get; set; }
        public string UserOperatorCouterPartyName { get; set; }

        public string IntercompanyClassifications { get; set; }

        public string IntercompanyPortfolios { get; set; }
    }
}
