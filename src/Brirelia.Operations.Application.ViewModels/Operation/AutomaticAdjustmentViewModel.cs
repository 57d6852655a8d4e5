namespace Brirelia.Operations.Application.ViewModels.Operation
{
  /// <summary>
  /// The losses fields are nullable and stay null unless set, while both Include flags default to
  /// false.
  /// </summary>
  public class AutomaticAdjustmentViewModel
  {
    /// <summary>
    /// Indica se deve incluir Perdas de Rede
    /// </summary>
    public bool IncludeNetworkLosses { get; set; }

    /// <summary>
    /// Indica se deve incluir Proinfa
    /// </summary>
    public bool IncludeProinfa { get; set; }

    /// <summary>
    /// ID do indicador de Perdas
    /// </summary>
    public int? IncludeLossesId { get; set; }

    /// <summary>
    /// Porcentagem de Perdas
    /// </summary>
    public decimal? IncludeLossesValue { get; set; }

    /// <summary>
    /// Indica o mes de referencia de perda, caso negativo é o atual
    /// </summary>
    public int? IncludeLossesReferenceMonth { get; set; }
  }
}
