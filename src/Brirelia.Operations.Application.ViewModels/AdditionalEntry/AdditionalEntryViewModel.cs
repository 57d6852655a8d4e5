/*
 * Editable form of an additional entry. It carries the entry's identity, the ids of the company,
 * business unit, category and person, an optional link to an operation, the payment terms and
 * value, and display names shown next to those ids.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.AdditionalEntry
{
    public class AdditionalEntryViewModel
    {
        public string Id { get; set; }

        public string CompanyId { get; set; }

        public int BusinessUnitId { get; set; }

        public string EntryCategoryId { get; set; }

        public string Description { get; set; }

        public int PersonTypeId { get; set; }

        public string PersonId { get; set; }

        /// <summary>
        /// A plain bool, so it defaults to false; OperationId and OperationSequence are separate
        /// strings that are not tied to this flag.
        /// </summary>
        public bool IsOperationLinked { get; set; }

        public string OperationId { get; set; }

        public string OperationSequence { get; set; }

        /// <summary>
        /// Starts as an empty list, so code can add to it without a null check unless a caller
        /// assigns null.
        /// </summary>
        public List<string> Classifications { get; set; } = new List<string>();

        //Payment
        public int PaymentTypeId { get; set; }

        public string PaymentConditionId { get; set; }

        public int PaymentAmmountTypeId { get; set; }

        public bool IsMonthly { get; set; }

        public bool IsPeriodLinkedToOperation { get; set; }

        /// <summary>
        /// StartDate and EndDate are non-nullable, so an unset date holds DateTime.MinValue, not
        /// null.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string PaymentDescription { get; set; }

        public decimal Value { get; set; }

        public int PaymentVolumeTypeId { get; set; }

        public string CompanyName { get; set; }

        public string PersonName { get; set; }

        public string OperationCode { get; set; }

        public string Code { get; set; }
    }
}
