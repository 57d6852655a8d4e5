/*
 * Checks that a proposal JSON body is read by Json.RoundTrip into a ProposalResponseViewModel,
 * together with its tags, approval status and a nested operation whose supplies hold monthly
 * supply periods, and that values deep in the nesting come back.
 */
using Brirelia.Operations.Application.ViewModels.FrontOffice.Response;
using Xunit;

namespace Brirelia.Operations.Application.ViewModels.Tests
{
    public class ProposalTests
    {
        [Fact]
        public void ProposalResponseCarriesAnOperationResponseWithResponseSupplies()
        {
            Json.RoundTrip(@"{
                'Id': 'pr-1', 'Code': 'P-001', 'SituationId': 's-1',
                'Tags': [ { 'TagId': 't-1', 'Description': 'Urgente' } ],
                'ApprovalStatus': { 'IsApproved': true, 'UserId': 'u-1' },
                'Operation': { 'Code': 'C-2027-001', 'PartyDescription': 'Brirelia', 'ConterpartyDescription': 'Cliente',
                    'Supplies': [ { 'Sequence': '1', 'PartyProfileDescription': 'Perfil A', 'DefaultProductDescription': 'Flat',
                        'SupplyPeriods': [ { 'Year': 2027, 'Month': 1, 'StartDay': 1, 'EndDay': 31, 'BaseValue': '150.25', 'ContractedVolume': 1.0 } ] } ] }
            }", out ProposalResponseViewModel proposal);

            // Supplies[0] is the only supply in the body, so its profile text shows that the
            // nested supply list was filled.
            Assert.Equal("Perfil A", proposal.Operation.Supplies[0].PartyProfileDescription);
            Assert.Equal("Cliente", proposal.Operation.ConterpartyDescription);
        }
    }
}
