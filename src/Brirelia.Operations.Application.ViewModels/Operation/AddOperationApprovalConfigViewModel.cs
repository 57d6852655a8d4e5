/*
 * Holds the input for adding an approval configuration: integer type codes, a required approval
 * count, an active flag and approvers as plain strings.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class AddOperationApprovalConfigViewModel
  {
    public int ApprovalType { get; set; }
    public int BookImpactType { get; set; }
    public int AmountApprovals { get; set; }
    public bool Active { get; set; }
    public List<string> Approvers { get; set; }
  }
}
