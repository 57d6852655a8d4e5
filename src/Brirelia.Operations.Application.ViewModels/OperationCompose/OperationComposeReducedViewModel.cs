/*
 * Minimal operation reference: id, code and whether it is a draft.
 */
namespace Brirelia.Operations.Application.ViewModels.OperationCompose
{
    public class OperationComposeReducedViewModel
    {
        public string Id { get; set; }
        public string Code { get; set; }

        public bool IsDraft { get; set; }
    }
}
