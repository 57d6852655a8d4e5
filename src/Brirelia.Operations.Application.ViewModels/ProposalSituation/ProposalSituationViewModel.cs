namespace Brirelia.Operations.Application.ViewModels.ProposalSituation
{
  /// <summary>
  /// Id is a string, unlike the integer Id of BaseTypeViewModel.
  /// </summary>
  public class ProposalSituationViewModel
  {
    /// <summary>
    /// ID da entidade
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Descrição da situação da proposta.
    /// </summary>
    public string Description { get; set; }
  }
}
