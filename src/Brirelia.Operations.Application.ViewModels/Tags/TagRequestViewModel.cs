/*
 * Holds the description and integer type sent in a tag request, without an id.
 */
namespace Brirelia.Operations.Application.ViewModels.Tags
{
  public class TagRequestViewModel
  {
    public string Description { get; set; }

    public int TagTypeId { get; set; }
  }
}
