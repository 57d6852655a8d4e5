/*
 * Groups an update-code flag with two string lists, each starting empty so items can be added
 * without a null check.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class OperationEventViewModel
  {
    public bool UpdateCode { get; set; }
    public List<string> GroupCompanyClassificationId { get; set; } = new List<string>();
    public List<string> GroupCompanyPortfolioId { get; set; } = new List<string>();
  }
}
