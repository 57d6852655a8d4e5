/*
 * Data-only command naming one operation, a target phase and a workflow, with a flag asking that
 * validation be skipped.
 */
namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class MovePhaseProposalCommand
    {
        public string OperationId { get; set; }
        public string NextPhaseId { get; set; }
        public string WorkflowId { get; set; }
        public bool IgnoreValidation { get; set; }
    }
}
