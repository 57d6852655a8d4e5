/*
 * Holds a module's string id and name, with no further behaviour.
 */
namespace Brirelia.Operations.Application.ViewModels.Postman
{
  public class PostmanModule
  {
    public string Id { get; set; }

    public string Name { get; set; }
  }
}
