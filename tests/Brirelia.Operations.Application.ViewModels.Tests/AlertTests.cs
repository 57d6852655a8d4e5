/*
 * Round-trips the alert mail models. Three of them share one operations fragment, so each must
 * bind and write the same sale and purchase lists, inbox link and expiration text.
 */
using Brirelia.Operations.Application.ViewModels.Alerts;
using Xunit;

namespace Brirelia.Operations.Application.ViewModels.Tests
{
    public class AlertTests
    {
        [Fact]
        public void AlertMailsComeBackWithTheirOperations()
        {
            // ExpirationDate is not in ISO form, so the parser keeps it as a string, and the model
            // must return the same text.
            const string operations = @"'SaleOperations': [ { 'OperationId': 'op-1', 'OperationCode': 'C-1', 'CounterPartyName': 'Cliente', 'BusinessUnitTypeId': 1 } ],
                'PurchaseOperations': [ { 'OperationId': 'op-2', 'TradeType': 'Compra' } ], 'LinkInbox': 'https://ops/inbox', 'ExpirationDate': '10/03/2027'";

            Json.RoundTrip("{ " + operations + " }", out FlexibilityAlertViewModel flexibility);
            Json.RoundTrip("{ " + operations + " }", out ModulationAlertViewModel _);
            Json.RoundTrip("{ " + operations + " }", out OperationExpirationAlertViewModel _);
            Json.RoundTrip("{ 'ReferenceDate': '03/2027', 'LinkInbox': 'https://ops/inbox', 'Operations': [ { 'OperationId': 'op-1' } ] }",
                out OperationSendAlertViewModel _);
            // Here Operations is a list of codes, not of operation objects.
            Json.RoundTrip("{ 'Operations': [ 'C-1', 'C-2' ], 'LinkInbox': 'https://ops/inbox' }", out BatchAdjustAlertViewModel _);
            Json.RoundTrip("{ 'OperationId': 'op-1', 'BaseDate': '2026-01-01T00:00:00', 'ReadjustmentPeriodTypeId': 1, 'EndDate': '2027-12-31T00:00:00' }",
                out OperationReadjustmentAlertViewModel _);

            Assert.Equal("Cliente", flexibility.SaleOperations[0].CounterPartyName);
        }
    }
}
