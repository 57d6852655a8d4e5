/*
 * Sets the operation with the given id to an approval status type id.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.Events
{
    public class OperationApprovalStatusViewModel
    {
        public string Id { get; set; }
        public int ApprovalStatusTypeId { get; set; }
    }
}
