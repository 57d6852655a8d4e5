namespace Brirelia.Operations.Application.ViewModels.Postman
{
  /// <summary>
  /// Every field is a string and may be null. Nothing here requires any of them.
  /// </summary>
  public  class PostmanModuleNotification
  {
    public string Id { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Descrição de notificação
    /// </summary>
    public string DisplayName { get; set; }

    /// <summary>
    /// Descrição de notificação
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// ID do módulo da notificação
    /// </summary>
    public string ModuleId { get; set; }
  }
}
