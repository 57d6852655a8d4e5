/*
 * Base for operation rows, holding Id and the type id. _Link gives operations/buybacks/Id for type
 * 4 and operations/Id for every other type.
 */
namespace Brirelia.Operations.Application.ViewModels.OperationCompose
{
    public abstract class OperationComposeBaseViewModel
    {
        public string Id { get; set; }

        public int OperationTypeId { get; set; }

        public string _Link =>
            OperationTypeId == 4 ? $"operations/buybacks/{Id}" : $"operations/{Id}";
    }
}
