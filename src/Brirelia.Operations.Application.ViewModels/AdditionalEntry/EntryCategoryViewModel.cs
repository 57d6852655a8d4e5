/*
 * Category of an additional entry, with boolean switches and payment and invoice types given as
 * both id and name; its namespace is spelled AddtionalEntry, so users must import that spelling.
 */
namespace Brirelia.Operations.Application.ViewModels.AddtionalEntry
{
    public class EntryCategoryViewModel
    {
        public string Id { get; set; }

        public string Description { get; set; }

        public bool ReleaseFinancial { get; set; }

        public bool ImpactBook { get; set; }

        public bool GroupAbstract { get; set; }

        public int PaymentTypeId { get; set; }
        
        public string PaymentTypeName { get; set; }

        public string InvoiceTypeId { get; set; }

        public string InvoiceTypeName { get; set; }
    }
}
