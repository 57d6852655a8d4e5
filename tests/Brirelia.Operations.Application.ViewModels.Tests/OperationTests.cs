/*
 * Checks the operation entry, response, suggestion, approval-configuration and resume models. The
 * entry body nests many supply parts, so one round trip covers periods, seasonalities,
 * flexibilities, readjustments, modulations, guarantee and automatic adjustment. The resume tests
 * trace how the sequence totals and the volume-weighted price average are derived, including the
 * zero-volume case.
 */
using System;
using Brirelia.Operations.Application.ViewModels.Operation;
using Brirelia.Operations.Application.ViewModels.Operation.Response;
using Xunit;

namespace Brirelia.Operations.Application.ViewModels.Tests
{
    public class OperationTests
    {
        [Fact]
        public void OperationEntryCarriesSuppliesWithAllTheirParts()
        {
            // FinacialDueInfo is matched by its exact spelling; a member with any other name would
            // drop it and fail the round trip.
            var written = Json.RoundTrip(@"{
                'OperationId': 'op-1', 'Code': 'C-2027-001', 'StartDate': '2027-01-01T00:00:00', 'EndDate': '2027-12-31T00:00:00',
                'PartyId': 'party', 'CounterpartyId': 'counterparty', 'OperationTypeId': 1, 'ClassificationIds': [ 'cl-1' ],
                'AuditInfo': { 'CreatedUserId': 'u-1', 'CreatedDate': '2026-12-01T10:00:00' },
                'Events': { 'UpdateCode': true, 'GroupCompanyPortfolioId': [ 'pf-1' ] },
                'Proposal': { 'ProposalId': 'pr-1', 'Code': 'P-001' },
                'Supplies': [ {
                    'Sequence': '1', 'TradeTypeId': 1, 'SubmarketId': 'SE', 'VolumePeriodicityTypeId': 2,
                    'FinacialDueInfo': { 'DayExpirationTypeId': 1, 'Days': 6 },
                    'SupplyPeriods': [ { 'Year': 2027, 'Month': 3, 'StartDay': 1, 'EndDay': 31, 'BaseValue': '150.25', 'ContractedVolume': 10.0,
                        'Flexibility': { 'BottomPercentage': 10.0, 'TopPercentage': 10.0, 'FlexibilityTypeId': 1 },
                        'Retusd': { 'Value': '5.5' }, 'AdjustedVolume': { 'Value': 9.5, 'VolumeAdjustedTypeId': 2 },
                        'Apportionments': [ { 'OwnerId': 'asset-1', 'ApportionmentOwnerTypeId': 1, 'Volume': 9.5 } ] } ],
                    'Seasonalities': [ { 'Description': 'Anual', 'BottomPercentage': 15.0, 'TopPercentage': 15.0,
                        'Periods': [ { 'Year': 2027, 'Month': 3, 'StartDay': 1, 'EndDay': 31 } ] } ],
                    'Flexibilities': [ { 'BottomPercentage': 10.0, 'TopPercentage': 10.0 } ],
                    'PriceReadjustments': [ { 'Value': 'IPCA', 'ReadjustmentFormulaTypeId': 2, 'BaseDate': '2026-01-01T00:00:00' } ],
                    'RetusdReadjustments': [ { 'Value': 'IGPM' } ],
                    'Modulations': [ { 'ModulationTypeId': 1, 'TopModulationLevel': { 'LevelHeavy': 1.2 },
                        'ModulationLimit': { 'MinimumLimit': 0.8, 'MaximumLimit': 1.2 } } ],
                    'Guarantee': { 'GuaranteeTypeIds': [ 'g-1' ], 'Value': 1000.0,
                        'Periods': [ { 'Id': 'gp-1', 'StartPeriod': '2027-01-01T00:00:00', 'GuaranteeValue': 500.0 } ] },
                    'AutomaticAdjustment': { 'IncludeNetworkLosses': true, 'IncludeLossesValue': 2.5 } } ]
            }", out OperationViewModel operation);

            // A supply period writes PeriodUniqueId as Year/Month/StartDay/EndDay, and a
            // seasonality period's GetReference returns the first day of its Year and Month.
            Assert.Equal("2027/3/1/31", (string)written["Supplies"][0]["SupplyPeriods"][0]["PeriodUniqueId"]);
            Assert.Equal(new DateTime(2027, 3, 1), operation.Supplies[0].Seasonalities[0].Periods[0].GetReference());

            // Depending on the model, Approvers is either a list of user ids or a list of user
            // objects.
            Json.RoundTrip("{ 'ApprovalType': 1, 'AmountApprovals': 2, 'Approvers': [ 'u-1' ] }", out AddOperationApprovalConfigViewModel _);
            Json.RoundTrip("{ 'ApprovalTypeId': 1, 'BookImpactTypeId': 2, 'Active': true }", out OperationApprovalConfigViewModel _);
            Json.RoundTrip("{ 'ApprovalType': 1, 'Approvers': [ { 'UserId': 'u-1', 'Email': 'ana@brirelia.com' } ] }",
                out OperationApprovalConfigCompleteViewModel _);
        }

        [Fact]
        public void OperationResponseAndResumeComeBackWithTheirTotals()
        {
            // Only the nested supply description is asserted here; the round trip covers the rest.
            Json.RoundTrip(@"{ 'Code': 'C-1', 'UserOperatorName': 'Ana',
                'Supplies': [ { 'Sequence': '1', 'CounterpartProfileDescription': 'Perfil B' } ] }", out OperationResponseViewModel response);
            Json.RoundTrip("{ 'Id': 'op-1', 'Code': 'C-1', 'Sequence': '2', 'StartDate': '2027-01-01T00:00:00' }", out OperationSuggestViewModel _);

            // Sequence values: volumes 100 + 300 = 400 MWh and total prices 15000 + 48000 = 63000,
            // so the average is 63000 / 400 = 157.5. That is weighted by volume, unlike the plain
            // mean of the unit prices, which would be 155.
            var written = Json.RoundTrip(@"{ 'Id': 'op-1', 'Sequences': [ { 'Sequence': '1',
                'Volumes': [ { 'Year': 2027, 'Month': 'Jan', 'VolumeMwh': 100.0, 'VolumeMWm': 0.1344 },
                             { 'Year': 2027, 'Month': 'Fev', 'VolumeMwh': 300.0, 'VolumeMWm': 0.4464 } ],
                'Prices': [ { 'Year': 2027, 'Month': 'Jan', 'UnitPrice': 150.0, 'TotalPrice': 15000.0, 'PriceTypeId': 1 },
                            { 'Year': 2027, 'Month': 'Fev', 'UnitPrice': 160.0, 'TotalPrice': 48000.0, 'PriceTypeId': 1 } ] } ] }",
                out OperationResume resume);

            Assert.Equal("Perfil B", response.Supplies[0].CounterpartProfileDescription);
            var sequence = written["Sequences"][0];
            Assert.Equal(157.5m, (decimal)sequence["PriceAverage"]);
            Assert.Equal(63000m, (decimal)sequence["ResumeTotalPrice"]);
            // The volume totals are not written at all, because a written null would come back as
            // a JValue and fail Assert.Null. The bound model still reports 400, the sum of the two
            // volumes.
            Assert.Null(sequence["VolumeTotalMwh"]);
            Assert.Null(sequence["VolumeTotalMwm"]);
            Assert.Equal(400m, resume.Sequences[0].VolumeTotalMwh);
        }

        [Fact]
        public void ResumePriceAverageIsZeroWithNoVolume()
        {
            // A null VolumeMwh leaves a total volume of zero, so the average is 0 instead of a
            // division by zero, while the price total still sums to 15000.
            var written = Json.RoundTrip(@"{ 'Sequences': [ { 'Sequence': '1',
                'Volumes': [ { 'Year': 2027, 'Month': 'Jan', 'VolumeMwh': null } ],
                'Prices': [ { 'Year': 2027, 'Month': 'Jan', 'TotalPrice': 15000.0, 'PriceTypeId': 1 } ] } ] }", out OperationResume _);

            Assert.Equal(0m, (decimal)written["Sequences"][0]["PriceAverage"]);
            Assert.Equal(15000m, (decimal)written["Sequences"][0]["ResumeTotalPrice"]);
        }
    }
}
