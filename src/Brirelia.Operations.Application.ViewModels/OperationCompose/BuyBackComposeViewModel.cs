/*
 * A flat record for listing one buyback operation. It holds the code, sequence and type, the
 * primary operation it refers to, and business unit flags. It also holds party and counterparty
 * identity, descriptions, the date range, original, contracted, final and new volumes and prices,
 * audit names and times, approval status and a draft flag. Two values are computed on each read
 * instead of stored: a business unit label taken from the flags, and the buyback period built from
 * Year and Month.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.OperationCompose
{
    public class BuyBackComposeViewModel : OperationComposeBaseViewModel
    {
        public string Code { get; set; }

        public string Sequence { get; set; }

        public string OperationType { get; set; }

        public string PrimaryOperationId { get; set; }

        public string PrimaryOperationCode { get; set; }

        public string PrimaryOperationSequence { get; set; }
        public bool IsTrading { get; set; }
        public bool IsServices { get; set; }
        public bool IsGeneration { get; set; }

        /// <summary>
        /// Checks the flags in the order Trading, Services, Generation and returns the Portuguese
        /// label of the first one set, so with IsServices and IsGeneration both true it returns
        /// "Serviços". With no flag set, it returns the not-defined text.
        /// </summary>
        public string BusinessUnitDescription
        {
            get
            {
                if (IsTrading) return "Trading";
                if (IsServices) return "Serviços";
                if (IsGeneration) return "Geração";

                return "Não Definido";
            }
        }

        public bool IsActive { get; set; }

        public string PartyCNPJ { get; set; }

        public string PartyName { get; set; }

        public string PartyAlias { get; set; }

        public string PartyAgentAcronym { get; set; }

        public string PartyAgentCode { get; set; }

        public string CounterpartyCNPJ { get; set; }

        public string CounterpartyName { get; set; }
        
        public string CounterpartyAlias { get; set; }

        public string CounterpartyAgentAcronym { get; set; }

        public string CounterpartyAgentCode { get; set; }

        public string UserOperatorName { get; set; }

        public string SubmarketDescription { get; set; }

        public string EnergySourceDescription { get; set; }

        public string PriceTypeDescription { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public int Year { get; set; }

        public int Month { get; set; }

        public decimal? OriginalVolumeMwh { get; set; }

        public decimal? OriginalPrice { get; set; }

        public decimal? ContractedVolumeMwh { get; set; }

        public decimal? FinalVolumeMwh { get; set; }

        public decimal? Price { get; set; }

        public decimal? NewVolumeMwh { get; set; }

        public decimal? NewPrice { get; set; }

        public string UserCreatedName { get; set; }

        public DateTime? CreatedAt { get; set; }

        public string UserModifiedName { get; set; }

        public DateTime? ModifiedAt { get; set; }

        public string UserDeletedName { get; set; }

        public DateTime? DeletedAt { get; set; }

        /// <summary>
        /// First day of Month in Year; for example, Month 7 gives the first of July of that year.
        /// Month outside 1–12 or Year outside 1–9999, including the defaults of 0, makes the read
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public DateTime BuyBackPeriod => new DateTime(Year, Month, 1);

        public int AprovalStatusId { get; set; }

        public string AprovalStatusDescription { get; set; }

        public bool IsDraft { get; set; }
    }
}
