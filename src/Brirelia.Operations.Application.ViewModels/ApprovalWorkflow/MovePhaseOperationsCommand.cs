/*
 * Batch move of many operations to one NextPhaseId in WorkflowId; OperationIds starts empty and
 * there is no IgnoreValidation option.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class MovePhaseOperationsCommand
    {
        public string NextPhaseId { get; set; }

        public string WorkflowId { get; set; }

        public List<string> OperationIds { get; set; } = new List<string>();
    }
}
