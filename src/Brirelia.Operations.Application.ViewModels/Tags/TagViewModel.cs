/*
 * Holds a tag's string id, description and integer tag type.
 */
namespace Brirelia.Operations.Application.ViewModels.Tags
{
  public class TagViewModel
  {
    public string Id { get; set; }
    public string Description { get; set; }
    public int TagTypeId { get; set; }
  }
}
