/*
 * Proposal response whose new Operation property hides the base one. Through a ProposalViewModel
 * reference, the base property is read instead.
 */
namespace Brirelia.Operations.Application.ViewModels.FrontOffice.Response
{
    using Operation = Brirelia.Operations.Application.ViewModels.Operation.Response;

    public class ProposalResponseViewModel : ProposalViewModel
    {
        public new Operation.OperationResponseViewModel Operation { get; set; }
    }
}
