/*
 * Sets whether the operation with the given id is active.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.Events
{
    public class OperationUpdateActiveStatusViewModel
    {
        public string Id { get; set; }
        public bool Active { get; set; }
    }
}
