/*
 * Round-trips the modulation editors, operations, saves and apportionments and checks their
 * derived members: the sign multiplier, the flexibility flags, cost and volume differences, row
 * values and out-of-bounds flags.
 */
using Brirelia.Operations.Application.ViewModels.HourlyModulation;
using Brirelia.Operations.Application.ViewModels.Modulation;
using Xunit;

namespace Brirelia.Operations.Application.ViewModels.Tests
{
    public class ModulationTests
    {
        [Fact]
        public void ModulationEditorsAndSavesComeBack()
        {
            var editor = Json.RoundTrip(@"{ 'OperationId': 'op-1', 'Sequence': '1', 'Year': 2027, 'Month': 3, 'VolumeMWh': 744.0, 'TradeTypeId': 1, 'BusinessUnitTypeId': 1,
                'Weeks': [ { 'Year': 2027, 'Month': 3, 'WeekNum': 1, 'StartDate': '2027-03-01T00:00:00' } ],
                'Modulations': [ { 'Week': { 'WeekNum': 1 }, 'EnergyLevelId': 'heavy', 'AllocatedVolumeMWh': 100.0, 'Price': 150.0 } ],
                'EnergyLevels': [ { 'Id': 'heavy', 'Name': 'Pesada' } ],
                'Limits': { 'UpperHeavy': 1.2, 'LowerHeavy': 0.8 } }", out ModulationEditorViewModel _);
            var operation = Json.RoundTrip("{ 'OperationId': 'op-1', 'Code': 'C-1', 'VolumeMWh': 744.0, 'FlexibilityType': 1, 'AdjustedVolumeMWh': 700.0 }",
                out ModulationOperationViewModel _);
            Json.RoundTrip("{ 'Day': 1, 'Hour': 13, 'Volume': 1.5 }", out SaveModulationViewModel _);
            Json.RoundTrip("{ 'PhysicalAssetId': 'asset-1', 'Volume': 2.5 }", out ModulationApportionmentViewModel _);
            var hourly = Json.RoundTrip(@"{ 'FlatCost': 1000.0, 'ModulatedCost': 900.0, 'TradeTypeId': 2, 'BusinessUnitTypeId': 1,
                'Items': [ { 'Day': 1, 'Hour': 13, 'FlatVolume': 1.0, 'LowerLimit': 0.5, 'UpperLimit': 1.5, 'ModulatedVolume': 1.2, 'Price': 150.0 } ] }",
                out HourlyModulationEditorViewModel _);

            // Worked values from the bodies above: the multiplier is -1 with TradeTypeId 1 and
            // BusinessUnitTypeId 1; the hourly Difference is 1000 - 900 = 100; the first row's
            // Value is 1.2 × 150 = 180.
            Assert.Equal(-1m, (decimal)editor["Multiplier"]);
            Assert.True((bool)operation["HasFlexibility"]);
            Assert.True((bool)operation["IsFlexibilityComplete"]);
            Assert.Equal(100m, (decimal)hourly["Difference"]);
            Assert.Equal(180m, (decimal)hourly["Items"][0]["Value"]);
        }

        [Theory]
        [InlineData(0.4, true)]
        [InlineData(1.2, false)]
        [InlineData(1.6, true)]
        public void HourlyRowIsOutOfBoundsOutsideItsLimits(decimal modulated, bool outOfBounds)
        {
            // Limits run from 0.5 to 1.5 around a flat volume of 1. 0.4 lies below and 1.6 above,
            // so both are out of bounds, while 1.2 is inside. Difference is modulated minus flat,
            // and Value is modulated times the price of 100, so 1.6 gives 0.6 and 160.
            var row = new HourlyModulationEditorRowViewModel { FlatVolume = 1m, LowerLimit = 0.5m, UpperLimit = 1.5m, ModulatedVolume = modulated, Price = 100m };

            // A row built in code has no body to compare against, so it is only serialized.
            var written = Json.Write(row);

            Assert.Equal(outOfBounds, (bool)written["OutOfBounds"]);
            Assert.Equal(modulated - 1m, (decimal)written["Difference"]);
            Assert.Equal(modulated * 100m, (decimal)written["Value"]);
        }

        [Theory]
        [InlineData(1, 1, -1)]
        [InlineData(2, 1, 1)]
        [InlineData(1, 2, 1)]
        public void EditorsTurnAPurchaseInTradingNegative(int tradeTypeId, int businessUnitTypeId, int multiplier)
        {
            // The doubled braces in the interpolated string produce literal JSON braces.
            var body = $"{{ 'TradeTypeId': {tradeTypeId}, 'BusinessUnitTypeId': {businessUnitTypeId} }}";

            // Both editors must agree, and only the case with both ids equal to 1 gives -1.
            Assert.Equal(multiplier, (decimal)Json.RoundTrip(body, out HourlyModulationEditorViewModel _)["Multiplier"]);
            Assert.Equal(multiplier, (decimal)Json.RoundTrip(body, out ModulationEditorViewModel _)["Multiplier"]);
        }

        [Theory]
        [InlineData("{ 'AdjustedVolumeMWh': 10.0 }", null)]
        [InlineData("{ 'FlexibilityType': 1 }", false)]
        [InlineData("{ 'FlexibilityType': 1, 'AdjustedVolumeMWh': 0.0 }", false)]
        [InlineData("{ 'FlexibilityType': 1, 'AdjustedVolumeMWh': 10.0 }", true)]
        public void ModulationOperationIsCompleteOnceItsFlexibilityIsAdjusted(string body, bool? complete)
        {
            // With no FlexibilityType, the completion flag is null and HasFlexibility is false,
            // even when an adjusted volume is sent. With a type, completion is false for a missing
            // or zero adjusted volume and true for 10.
            var written = Json.RoundTrip(body, out ModulationOperationViewModel _);

            Assert.Equal(complete, (bool?)written["IsFlexibilityComplete"]);
            Assert.Equal(complete.HasValue, (bool)written["HasFlexibility"]);
        }
    }
}
