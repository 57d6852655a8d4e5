/*
 * Data-only command naming several operations to move to one target phase of a workflow; its
 * operation list starts empty rather than null.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class MovePhaseProposalsCommand
    {
        public List<string> OperationIds { get; set; } = new List<string>();
        public string NextPhaseId { get; set; }
        public string WorkflowId { get; set; }
    }
}
