namespace Brirelia.Operations.Application.ViewModels.Types
{
  /// <summary>
  /// Does not derive from BaseTypeViewModel, so Id is a string here.
  /// </summary>
  public class ProposalSituationTypeViewModel
  {
    /// <summary>
    /// ID da entidade
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Descrição da situação da proposta.
    /// </summary>
    public string Name { get; set; }
  }
}
