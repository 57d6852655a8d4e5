/*
 * Checks that a quantity-price report is read from JSON, and that after its supplies, periods and
 * prices get their parents' ids, Json.Write leaves those ids out of the output while keeping the
 * price value.
 */
using System.Linq;
using Brirelia.Operations.Application.ViewModels.QuantityPrice;
using Xunit;

namespace Brirelia.Operations.Application.ViewModels.Tests
{
    public class QuantityPriceTests
    {
        [Fact]
        public void ReportComesBackWithoutTheParentIds()
        {
            Json.RoundTrip(@"{ 'Id': 'op-1', 'Code': 'C-1', 'IsTrading': true,
                'Supplies': [ { 'Id': 's-1', 'Sequence': '1', 'SubmarketDescription': 'SE',
                    'Periods': [ { 'Id': 'p-1', 'Year': 2027, 'Month': 3, 'FinalVolumeMwh': 744.0, 'FlexibilityPercentageTop': 12.5,
                        'Prices': [ { 'Id': 'sp-1', 'ScenarioId': 'base', 'Price': 150.25, 'Pld': 310.5 } ] } ] } ] }",
                out QuantityPriceViewModel report);
            // Single throws unless the list holds exactly one entry, so these lines also confirm
            // the nesting was read as one supply, period and price.
            var supply = report.Supplies.Single();
            var period = supply.Periods.Single();
            // The body carries no parent ids, so they are set here.
            supply.OperationComposeId = "op-1";
            period.SupplyComposeId = "s-1";
            period.Prices.Single().PeriodComposeId = "p-1";

            var written = Json.Write(report);

            // Each id set above holds a value in the object, yet must not appear in the written
            // result.
            Assert.Null(written["Supplies"][0]["OperationComposeId"]);
            Assert.Null(written["Supplies"][0]["Periods"][0]["SupplyComposeId"]);
            Assert.Null(written["Supplies"][0]["Periods"][0]["Prices"][0]["PeriodComposeId"]);
            Assert.Equal(150.25m, (decimal)written["Supplies"][0]["Periods"][0]["Prices"][0]["Price"]);
        }
    }
}
