/*
 * Holds an approval configuration's type ids, required approval count and active flag, without
 * approvers.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class OperationApprovalConfigViewModel
  {
    public int ApprovalTypeId { get; set; }
    public int BookImpactTypeId { get; set; }
    public int AmountApprovals { get; set; }
    public bool Active { get; set; }
  }
}
