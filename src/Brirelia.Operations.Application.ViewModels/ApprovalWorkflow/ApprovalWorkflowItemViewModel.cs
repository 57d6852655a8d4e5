/*
 * Links a workflow to its current and next phases, reusing the phase type nested in
 * ApprovalWorkflowViewModel. MasterUserIds starts null.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class ApprovalWorkflowItemViewModel
    {
        public string WorkflowId { get; set; }

        public List<string> MasterUserIds { get; set; }
        public ApprovalWorkflowViewModel.PhaseViewModel Current { get; set; }

        public ApprovalWorkflowViewModel.PhaseViewModel Next { get; set; }
    }
}
