/*
 * Request that assigns one operation to the workflow given by WorkflowId.
 */
using System.ComponentModel.DataAnnotations;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class ChangeOperationApprovalWorkflowCommand
    {
        public string OperationId { get; set; }

        public string WorkflowId { get; set; }
    }
}
