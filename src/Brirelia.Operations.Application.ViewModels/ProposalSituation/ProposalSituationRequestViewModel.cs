/*
 * Holds only the description sent when requesting a proposal situation.
 */
namespace Brirelia.Operations.Application.ViewModels.ProposalSituation
{
  public class ProposalSituationRequestViewModel
  {
    public string Description { get; set; }
  }
}
