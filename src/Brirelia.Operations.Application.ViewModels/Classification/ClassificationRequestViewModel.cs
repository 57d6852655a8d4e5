/*
 * Request body carrying only a classification description.
 */
namespace Brirelia.Operations.Application.ViewModels.Classification
{
    public class ClassificationRequestViewModel
    {
        public string Description { get; set; }
    }
}
