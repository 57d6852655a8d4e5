/*
 * Flat, display-ready row for listing additional entries: related records appear as text such as
 * CompanyName, PersonName and OperationCode rather than as ids, with Value the only numeric field.
 */
namespace Brirelia.Operations.Application.ViewModels.AdditionalEntry
{
    public class AdditionalEntryListViewModel
    {
        public string Id { get; set; }
        
        public string Description { get; set; }

        public string CompanyName { get; set; }

        public string BusinessUnit { get; set; }

        public string Category { get; set; }

        public string OperationCode { get; set; }

        /// <summary>
        /// A single string here, while AdditionalEntryViewModel carries classifications as a list,
        /// so any mapping between the two must join or split them.
        /// </summary>
        public string Classifications { get; set; }

        public string PersonName { get; set; }

        public string OperationId { get; set; }

        public string OperationSequence { get; set; }
        
        public decimal Value { get; set; }

        public string Code { get; set; }
    }
}
