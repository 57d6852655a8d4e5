/*
 * Request to move one operation to the phase NextPhaseId within WorkflowId.
 */
using System.ComponentModel.DataAnnotations;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class MovePhaseOperationCommand
    {
        public string OperationId { get; set; }

        public string NextPhaseId { get; set; }

        public string WorkflowId { get; set; }

        /// <summary>
        /// Defaults to false; the batch command has no such flag.
        /// </summary>
        public bool IgnoreValidation { get; set; }
    }
}
