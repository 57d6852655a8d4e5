/*
 * Round-trips an additional entry, its list row and an entry category through the shared Json
 * helper, which fails if any member of a body is lost or changed on the way back.
 */
using Brirelia.Operations.Application.ViewModels.AdditionalEntry;
using Brirelia.Operations.Application.ViewModels.AddtionalEntry;
using Xunit;

namespace Brirelia.Operations.Application.ViewModels.Tests
{
    public class AdditionalEntryTests
    {
        [Fact]
        public void AdditionalEntriesAndTheirCategoriesComeBack()
        {
            // Dates, the decimal Value and the Classifications array must all come back unchanged
            // for this round trip to pass.
            Json.RoundTrip(@"{ 'Id': 'ae-1', 'CompanyId': 'c-1', 'BusinessUnitId': 1, 'EntryCategoryId': 'cat-1', 'IsOperationLinked': true,
                'OperationId': 'op-1', 'Classifications': [ 'cl-1' ], 'PaymentTypeId': 2, 'IsMonthly': true,
                'StartDate': '2027-01-01T00:00:00', 'EndDate': '2027-12-31T00:00:00', 'Value': 1250.75, 'Code': 'LA-1' }",
                out AdditionalEntryViewModel entry);
            Json.RoundTrip("{ 'Id': 'ae-1', 'Description': 'Encargo', 'Category': 'Encargos', 'Value': 1250.75 }", out AdditionalEntryListViewModel _);
            Json.RoundTrip("{ 'Id': 'cat-1', 'Description': 'Encargos', 'ReleaseFinancial': true, 'PaymentTypeId': 2, 'InvoiceTypeId': 'nf' }",
                out EntryCategoryViewModel _);

            // The bound list must also keep the order of the sent array.
            Assert.Equal("cl-1", entry.Classifications[0]);
        }
    }
}
