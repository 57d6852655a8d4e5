/*
 * Checks the composed operation lists, buy-back lists, exports and seasonality rows. Each body
 * goes through Json.RoundTrip, and the tests then read members the models derive: the
 * business-unit name, the _Link path chosen by operation type, period dates built from Year and
 * Month, the buy-back PeriodUniqueId, periodicity flags, profile class names, the flexibility
 * group and the seasonality edit flag.
 */
using System;
using Brirelia.Operations.Application.ViewModels.BuyBackOperation;
using Brirelia.Operations.Application.ViewModels.BuyBackOperation.Response;
using Brirelia.Operations.Application.ViewModels.OperationCompose;
using Xunit;

namespace Brirelia.Operations.Application.ViewModels.Tests
{
    public class OperationComposeTests
    {
        [Fact]
        public void OperationListAndItsPartsComeBack()
        {
            var written = Json.RoundTrip(@"{ 'Id': 'op-1', 'OperationTypeId': 1, 'Code': 'C-1', 'Sequence': '1', 'IsTrading': true,
                'PartyName': 'Brirelia', 'StartDate': '2027-01-01T00:00:00', 'ContractedVolumeMwh': 744.0, 'BasePrice': 150.25, 'Year': 2027 }",
                out OperationComposeViewModel _);
            Json.RoundTrip("{ 'Id': 'op-2', 'OperationTypeId': 2, 'Code': 'C-2', 'TradeType': 'Venda' }", out OperationComposeInvertedViewModel _);
            Json.RoundTrip("{ 'Id': 'op-1', 'Code': 'C-1', 'IsDraft': true }", out OperationComposeReducedViewModel _);
            Json.RoundTrip("{ 'Id': 'op-1', 'Version': '2027-01-02T03:04:05' }", out OperationVersionViewModel _);
            Json.RoundTrip("{ 'Ids': [ 'op-1', 'op-2' ] }", out OperationIdsRequestViewModel _);
            // CeillingPrice is matched by its exact spelling, so the round trip fails if the model
            // names it differently.
            var period = Json.RoundTrip("{ 'Year': 2027, 'Month': 3, 'Sequence': '1', 'FinalVolumeMwh': 10.0, 'CeillingPrice': 200.0 }",
                out OperationComposePeriodInformation _);
            Json.RoundTrip("{ 'OperationId': 'op-1', 'LimitDate': '2027-01-01T00:00:00', 'Year': 2027, 'TopSeasonality': 15.0 }",
                out OperationSeasonalityViewModel _);

            // From the first body: IsTrading gives the Trading name, OperationTypeId 1 links to
            // operations/ plus the id, and Year with Month build Period as the first day of that
            // month.
            Assert.Equal("Trading", (string)written["BusinessUnitDescription"]);
            Assert.Equal("operations/op-1", (string)written["_Link"]);
            Assert.Equal(new DateTime(2027, 3, 1), (DateTime)period["Period"]);
        }

        [Fact]
        public void BuyBacksComeBackKeyedByTheirPeriod()
        {
            var written = Json.RoundTrip(@"{ 'StartDate': '2027-03-01T00:00:00', 'PrimaryOperationId': 'op-1', 'PrimaryOperationSequence': '1',
                'Year': 2027, 'Month': 3, 'StartDay': 1, 'EndDay': 31, 'BaseValue': '150.25', 'Volume': 5.0,
                'Code': 'R-1', 'PrimaryPrice': 140.0, 'NewVolume': 4.0 }", out BuyBackOperationResponseViewModel _);
            var compose = Json.RoundTrip(@"{ 'Id': 'bb-1', 'OperationTypeId': 4, 'Code': 'R-1', 'Year': 2027, 'Month': 3,
                'OriginalVolumeMwh': 10.0, 'NewPrice': 145.0 }", out BuyBackComposeViewModel _);

            // PeriodUniqueId joins Year, Month, StartDay and EndDay with slashes, both on the
            // response model and on a BuyBackOperationViewModel built in code. With
            // OperationTypeId 4, the link gains the buybacks segment.
            Assert.Equal("2027/3/1/31", (string)written["PeriodUniqueId"]);
            Assert.Equal("2027/3/1/31", new BuyBackOperationViewModel { Year = 2027, Month = 3, StartDay = 1, EndDay = 31 }.PeriodUniqueId);
            Assert.Equal(new DateTime(2027, 3, 1), (DateTime)compose["BuyBackPeriod"]);
            Assert.Equal("operations/buybacks/bb-1", (string)compose["_Link"]);
        }

        [Theory]
        [InlineData("{ 'IsTrading': true, 'IsServices': true }", "Trading")]
        [InlineData("{ 'IsServices': true, 'IsGeneration': true }", "Serviços")]
        [InlineData("{ 'IsGeneration': true }", "Geração")]
        [InlineData("{ }", "Não Definido")]
        public void ListsNameTheBusinessUnit(string body, string description)
        {
            Assert.Equal(description, (string)Json.RoundTrip(body, out OperationComposeViewModel _)["BusinessUnitDescription"]);
            // Replace puts Year and Month at the front of each body, so the buy-back model binds a
            // period along with the flags.
            var buyBack = Json.RoundTrip(body.Replace("{", "{ 'Year': 2027, 'Month': 3,"), out BuyBackComposeViewModel _);
            Assert.Equal(description, (string)buyBack["BusinessUnitDescription"]);
        }

        [Theory]
        [InlineData(4, "operations/buybacks/id-1")]
        [InlineData(1, "operations/id-1")]
        public void LinkFollowsTheOperationType(int operationTypeId, string link)
        {
            // Only types 4 and 1 are checked: 4 links under operations/buybacks/, and 1 links
            // directly under operations/.
            var body = "{ 'Id': 'id-1', 'OperationTypeId': " + operationTypeId + " }";

            Assert.Equal(link, (string)Json.RoundTrip(body, out OperationComposeViewModel _)["_Link"]);
        }

        [Theory]
        [InlineData(typeof(OperationDailyExportViewModel), 2, 1)]
        [InlineData(typeof(OperationDailyExportViewModel), 1, 2)]
        [InlineData(typeof(OperationPivotExportViewModel), 2, 1)]
        [InlineData(typeof(OperationPivotExportViewModel), 1, 2)]
        [InlineData(typeof(OperationVigencyExportViewModel), 2, 1)]
        [InlineData(typeof(OperationVigencyExportViewModel), 1, 2)]
        public void ExportsWriteTheirOwnMembersAndTakeAPld(Type export, int volumePeriodicity, int pricePeriodicity)
        {
            var body = "{ 'SubmarketDescription': 'SE', 'Month': 3, 'Year': 2027, 'BasePrice': 150.25, 'Retusd': 5.5, " +
                $"'VolumePeriodicityTypeId': {volumePeriodicity}, 'PricePeriodicityTypeId': {pricePeriodicity} }}";

            // The non-generic overload takes the export type from the theory data and returns the
            // bound object for the casts below.
            var written = Json.RoundTrip(body, export, out var value);
            var pld = (IOperationComposePldViewModel)value;
            // Pld is not in the body; it is set on the bound object and must then appear when that
            // object is written.
            pld.Pld = 310.5m;

            // Each flag is true exactly when its periodicity id is 2, so swapping the ids swaps
            // the flags.
            Assert.Equal(volumePeriodicity == 2, (bool)written["IsVolumeByPeriod"]);
            Assert.Equal(pricePeriodicity == 2, (bool)written["IsPriceByPeriod"]);
            // The body's BasePrice is written back while the base-class BasePrice reads null, so
            // the export holds the value in a member of its own. The duplicate check makes sure
            // only one BasePrice is written.
            Assert.Null(((OperationComposeViewModel)value).BasePrice);
            Assert.Equal(("SE", 3, 2027), (pld.SubmarketDescription, pld.Month, pld.Year));
            Assert.Equal(310.5m, (decimal)Json.Write(value)["Pld"]);
        }

        [Theory]
        [InlineData("3", "Consumidor livre")]
        [InlineData("10", "Exportador")]
        [InlineData("11", null)]
        public void VigencyExportNamesTheCounterpartyProfileClass(string classId, string description)
        {
            // Class ids are strings; 3 and 10 have names, and 11 writes a null description.
            var written = Json.RoundTrip("{ 'CounterpartyProfileClassId': '" + classId + "' }", out OperationVigencyExportViewModel _);

            Assert.Equal(description, (string)written["CounterpartyProfileClassDescription"]);
        }

        [Theory]
        [InlineData("{ 'Year': 2027, 'Month': 3, 'HasFlexibility': true, 'IsFlexibilityLoadCurve': false, 'FlexibilityPercentageBottom': 10, 'FlexibilityPercentageTop': 20 }", "10/20")]
        [InlineData("{ 'Year': 2027, 'Month': 3, 'HasFlexibility': true, 'IsFlexibilityLoadCurve': false, 'FlexibilityPercentageBottom': 102, 'FlexibilityPercentageTop': 0 }", "102/0")]
        [InlineData("{ 'Year': 2027, 'Month': 3, 'HasFlexibility': true, 'IsFlexibilityLoadCurve': true, 'FlexibilityPercentageBottom': 10, 'FlexibilityPercentageTop': 20 }", "")]
        [InlineData("{ 'Year': 2027, 'Month': 3, 'HasFlexibility': false, 'IsFlexibilityLoadCurve': false, 'FlexibilityPercentageBottom': 10 }", "")]
        public void PeriodInformationGroupsFixedFlexibilities(string body, string group)
        {
            // The group is Bottom/Top when HasFlexibility is set and the curve is not a load
            // curve, with the values joined as given, even 102 and 0. A load curve or no
            // flexibility gives an empty string.
            Assert.Equal(group, (string)Json.RoundTrip(body, out OperationComposePeriodInformation _)["FlexibilityGroup"]);
        }

        [Theory]
        [InlineData(0, true)]
        [InlineData(-1, false)]
        public void SeasonalityIsEditableUntilItsLimitDate(int daysFromToday, bool editable)
        {
            // LimitDate is set to 23:59 today or yesterday; the written isEdit member is true for
            // today and false for yesterday.
            var body = "{ 'LimitDate': '" + DateTime.Today.AddDays(daysFromToday).ToString("yyyy-MM-ddT23:59:00") + "' }";

            Assert.Equal(editable, (bool)Json.RoundTrip(body, out OperationSeasonalityViewModel _)["isEdit"]);
        }
    }
}
