/*
 * A classification as returned, with its id and description.
 */
namespace Brirelia.Operations.Application.ViewModels.Classification
{
    public class ClassificationViewModel
    {
        public string Id { get; set; }
        public string Description { get; set; }
    }
}
