/*
 * Identifies one operation supply, by operation id and supply sequence, whose adjustments are
 * undone.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.Events
{
    public class UndoAdjustsOperationViewModel
    {
        public string OperationId { get; set; }

        public string SupplySequence { get; set; }
    }
}
