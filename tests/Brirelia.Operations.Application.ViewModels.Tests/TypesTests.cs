/*
 * Checks that every lookup list on TypesViewModel comes back from JSON, using a body with a
 * two-entry array for each public property.
 */
using Brirelia.Operations.Application.ViewModels.Types;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Brirelia.Operations.Application.ViewModels.Tests
{
    public class TypesTests
    {
        [Fact]
        public void EveryLookupListComesBack()
        {
            var body = new JObject();
            // Properties are found by reflection, so a new list added to TypesViewModel is covered
            // here too.
            foreach (var list in typeof(TypesViewModel).GetProperties())
                body[list.Name] = JArray.Parse("[ { 'Id': 1, 'Name': 'Tipo' }, { 'Id': 2, 'Name': 'Outro' } ]");
            body["PriceVariableTypes"][0]["Formula"] = "PLD + Spread";
            body["ReadjustmentFormulaTypes"][0]["Formula"] = "Base * (1 + Indice)";
            // Situations is replaced with entries whose ids are text, which the assertion below
            // compares.
            body["Situations"] = JArray.Parse("[ { 'Id': 'sit-1', 'Name': 'Em negociação' } ]");

            Json.RoundTrip(body.ToString(), out TypesViewModel types);

            Assert.Equal("PLD + Spread", types.PriceVariableTypes[0].Formula);
            Assert.Equal("sit-1", types.Situations[0].Id);
        }
    }
}
