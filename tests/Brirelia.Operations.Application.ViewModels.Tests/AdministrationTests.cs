/*
 * Round-trips the administration models through the Json helper: readjustment jobs, logs, users,
 * notification modules and templates, classifications and audit data. Each call fails on a lost or
 * altered member, and the final assertion reads a manager nested inside the first body.
 */
using Brirelia.Operations.Application.ViewModels.Classification;
using Brirelia.Operations.Application.ViewModels.Log;
using Brirelia.Operations.Application.ViewModels.Operation.IntegrationEvents;
using Brirelia.Operations.Application.ViewModels.Postman;
using Brirelia.Operations.Application.ViewModels.ReadjustmentJob;
using Brirelia.Operations.Application.ViewModels.User;
using Xunit;

namespace Brirelia.Operations.Application.ViewModels.Tests
{
    public class AdministrationTests
    {
        [Fact]
        public void AdministrationModelsComeBack()
        {
            // The template Body holds markup and doubled braces; the parser treats it as plain
            // text, and it must come back verbatim.
            Json.RoundTrip(@"{ 'Id': 'job-1', 'IsActive': true, 'ManagerIds': [ 'u-1' ], 'Managers': [ { 'UserId': 'u-1', 'Email': 'ana@brirelia.com' } ],
                'Templates': [ { 'Id': 't-1', 'Subject': 'Reajuste', 'Body': '<p>{{Code}}</p>' } ] }", out ReadjustmentJobViewModel job);
            // ReadjustmentValue and ReadjustmentPercentage are sent as strings, so the model has
            // to write them back as strings; a number written in their place fails the deep
            // comparison.
            Json.RoundTrip("{ 'OperationId': 'op-1', 'ReadjustmentDate': '2027-01-01T00:00:00', 'ReadjustmentValue': '157.76', 'ReadjustmentPercentage': '5%' }",
                out ReadjustmentJobGeneratorViewModel _);
            Json.RoundTrip("{ 'Filter': 'op-1', 'StartDate': '2027-01-01T00:00:00', 'Users': 'u-1' }", out LogQueryRequest _);
            Json.RoundTrip("{ 'Id': 'l-1', 'Aggregate': 'Operation', 'Date': '2027-01-01T10:00:00', 'UserName': 'Ana' }", out LogViewModel _);
            Json.RoundTrip("{ 'Id': 'u-1', 'Name': 'Ana', 'Email': 'ana@brirelia.com' }", out UserViewModel _);
            Json.RoundTrip("{ 'Id': 'm-1', 'Name': 'Operações' }", out PostmanModule _);
            Json.RoundTrip("{ 'Id': 'n-1', 'DisplayName': 'Vencimento', 'ModuleId': 'm-1' }", out PostmanModuleNotification _);
            Json.RoundTrip("{ 'Id': 't-1', 'Name': 'Vencimento', 'ContentHTML': '<b>Vence</b>', 'ContentText': 'Vence' }", out PostmanTemplate _);
            Json.RoundTrip("{ 'Description': 'Curto prazo' }", out ClassificationRequestViewModel _);
            Json.RoundTrip("{ 'Id': 'cl-1', 'Description': 'Curto prazo' }", out ClassificationViewModel _);
            // DeletedDate is null in the body, so it must still be written as a null member; an
            // omitted member fails the helper's is-not-written check.
            Json.RoundTrip("{ 'CreatedUserId': 'u-1', 'CreatedDate': '2027-01-01T10:00:00', 'DeletedDate': null }", out AuditViewModel _);

            Assert.Equal("ana@brirelia.com", job.Managers[0].Email);
        }
    }
}
