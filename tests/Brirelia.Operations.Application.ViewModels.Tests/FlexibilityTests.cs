/*
 * Round-trips the flexibility and adjustment requests, batch and undo commands, seasonality
 * updates, status changes and apportionment models. Several bodies are built from one shared
 * period fragment, so each of those adjustment models must read and write the same operation,
 * supply sequence, day range, month and year.
 */
using Brirelia.Operations.Application.ViewModels.Flexibility;
using Brirelia.Operations.Application.ViewModels.Operation.BackOffice;
using Brirelia.Operations.Application.ViewModels.Operation.Events;
using Brirelia.Operations.Application.ViewModels.Operation.Events.AdjustApportionConsum;
using Brirelia.Operations.Application.ViewModels.Operation.Events.AdjustList;
using Brirelia.Operations.Application.ViewModels.Operation.ValueObjects;
using Xunit;

namespace Brirelia.Operations.Application.ViewModels.Tests
{
    public class FlexibilityTests
    {
        [Fact]
        public void FlexibilityAndAdjustmentRequestsComeThrough()
        {
            // CounterParty nests a numeric Type with an id and must come back as the same object.
            Json.RoundTrip("{ 'CounterParty': { 'Type': 2, 'Id': 'cp-1' }, 'BusinessUnitTypeId': 1, 'Year': 2027, 'Month': 3 }",
                out FlexibilityListRequestViewModel _);
            Json.RoundTrip("{ 'OperationId': 'op-1', 'Sequence': '1', 'VolumeMWh': 744.0, 'FlexAdjustPercentage': 5.0, 'HasProjectedVolume': true }",
                out FlexibilityOperationViewModel _);

            // Shared by the volume, price and submarket adjustments and by PeriodInfoViewModel;
            // SupplySequence is a string, not a number.
            const string period = "'OperationId': 'op-1', 'SupplySequence': '1', 'StartDay': 1, 'EndDay': 31, 'Month': 3, 'Year': 2027";
            Json.RoundTrip("{ " + period + ", 'VolumeAdjusted': { 'Value': 700.0, 'VolumeAdjustedTypeId': 1 } }", out AdjustVolumeViewModel _);
            Json.RoundTrip("{ " + period + ", 'AdjustedPrice': 151.5 }", out AdjustPriceViewModel _);
            Json.RoundTrip("{ " + period + ", 'AdjustedSubmarketId': 'NE' }", out AdjustSubmarketViewModel _);
            Json.RoundTrip("{ 'OperationId': 'op-1', 'SupplySequence': '1', 'StartDate': '2027-03-01T00:00:00', 'HasProjectedVolume': true }",
                out AdjustProjectedVolumeViewModel _);
            // A negative FlexPercentage must keep its sign through the round trip.
            Json.RoundTrip("{ 'AdjustVolumeMWh': 700.0, 'FlexPercentage': -5.0 }", out AdjustValueViewModel _);
            Json.RoundTrip(@"{ 'Operations': [ { 'OperationId': 'op-1', 'SupplySequence': '1' } ], 'Periods': [ { 'StartDate': '2027-03-01T00:00:00' } ],
                'FlexibilityAdjustmentType': 1, 'VolumeAdjustedType': 2, 'Value': 5.0 }", out BatchAdjustVolumeViewModel _);
            Json.RoundTrip("{ 'Operations': [ { 'OperationId': 'op-1', 'SupplySequence': '1' } ], 'Date': '2027-03-01T00:00:00' }", out UndoAdjustsViewModel _);
            Json.RoundTrip("{ 'OperationId': 'op-1', 'SupplySequence': '1', 'Periods': [ { 'Year': 2027, 'Month': 3, 'Volume': 800.0 } ] }",
                out UpdateSeasonalityViewModel _);
            // Status changes carry only the operation id and the new value; Active false must be
            // written, not dropped.
            Json.RoundTrip("{ 'Id': 'op-1', 'ApprovalStatusTypeId': 2 }", out OperationApprovalStatusViewModel _);
            Json.RoundTrip("{ 'Id': 'op-1', 'Active': false }", out OperationUpdateActiveStatusViewModel _);
            // Joins the period fragment with nested Price, Submarket and Volume objects; BaseValue
            // is text while AdjustedPrice is a number.
            Json.RoundTrip("{ " + period + @", 'Price': { 'BaseValue': '150.25', 'AdjustedPrice': 151.5 },
                'Submarket': { 'ExpectedSubmarketId': 'SE', 'AdjustedSubmarketId': 'NE' },
                'Volume': { 'ExpectedVolume': 744.0, 'TopFlexibilityPercentage': 10.0, 'VolumeAdjusted': { 'Value': 700.0 } } }",
                out PeriodInfoViewModel periodInfo);
            // ReplicateApportionment is sent as 2 and must bind to FromCurrentMonth. Because the
            // body holds the integer, the enum has to be written back as its number, not its name.
            Json.RoundTrip(@"{ 'OperationId': 'op-1', 'SupplySequence': '1', 'ReplicateApportionment': 2, 'Month': 3, 'Year': 2027,
                'SupplyDate': { 'StartDate': '2027-01-01T00:00:00' }, 'CounterParty': { 'Id': 'cp-1', 'Valid': true },
                'Supply': { 'SubmarketId': 'SE', 'SupplyPeriods': [ { 'Id': 'sp-1', 'FinalVolume': 700.0, 'Month': 3, 'Year': 2027,
                    'Apportionments': [ { 'OwnerId': 'asset-1', 'Volume': 700.0, 'ConsumptionVolume': 690.0 } ] } ] } }",
                out PeriodToApportionConsumViewModel apportion);
            Json.RoundTrip("{ 'Id': 's-1', 'FinalVolume': 700.0, 'Apportionments': [ { 'OwnerId': 'asset-1', 'Volume': 700.0 } ] }", out SuppliesViewModel _);
            Json.RoundTrip("{ 'ProfileId': 'pf-1', 'Volume': 700.0, 'Sequence': '1', 'Month': 3, 'Year': 2027, 'VolumeUnitType': 1 }",
                out BackofficeApportionmentViewModel _);

            // Both values come from the nested Submarket and Volume objects and are checked as one
            // tuple.
            Assert.Equal(("NE", 744m), (periodInfo.Submarket.AdjustedSubmarketId, periodInfo.Volume.ExpectedVolume));
            Assert.Equal(ReplicateApportionment.FromCurrentMonth, apportion.ReplicateApportionment);
        }
    }
}
