/*
 * References a proposal by its id and code.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.ValueObjects
{
    public class ProposalRefViewModel
    {
        public string ProposalId { get; set; }

        public string Code { get; set; }
    }
}
