namespace Brirelia.Operations.Application.ViewModels.Postman
{
  /// <summary>
  /// The HTML and text bodies are kept side by side. Either may be null, since nothing here
  /// requires them.
  /// </summary>
  public class PostmanTemplate
  {
    /// <summary>
    /// ID do template
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Nome do modelo
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Conteudo do modelo em HTML
    /// </summary>
    public string ContentHTML { get; set; }

    /// <summary>
    /// Conteudo do modelo em Texto 
    /// </summary>
    public string ContentText { get; set; }
  }
}
