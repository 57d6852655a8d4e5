/*
 * Returns an approval configuration with approvers expanded into user records with name, email and
 * profile, where the add model holds approver strings. Its nested UserViewModel is a separate type
 * from the one in the User namespace.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class OperationApprovalConfigCompleteViewModel
  {
    public int ApprovalType { get; set; }
    public int BookImpactType { get; set; }
    public int AmountApprovals { get; set; }
    public bool Active { get; set; }
    public List<UserViewModel> Approvers { get; set; }

    public class UserViewModel {
      public string UserId { get; set; }

      public string Name { get; set; }

      public string Email { get; set; }

      public string ProfileName { get; set; }
    }

  }
}
