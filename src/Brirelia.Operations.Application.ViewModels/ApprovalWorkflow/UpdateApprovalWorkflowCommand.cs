/*
 * Input for editing an existing workflow, with the same fields as the create command plus Id on
 * the workflow and on each phase. All lists start empty, and rules and approvers reuse RuleDto and
 * ApproverDto.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class UpdateApprovalWorkflowCommand
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool Active { get; set; }

        public bool IsDefaultWorkflow { get; set; }

        public bool ActiveApproversMasters { get; set; }

        public List<UpdatePhaseDto> Phases { get; set; } = new List<UpdatePhaseDto>();

        public List<RuleDto> Rules { get; set; } = new List<RuleDto>();

        public List<string> MasterApprovers { get; set; } = new List<string>();
    }

    /// <summary>
    /// Same as PhaseDto except for Id, which appears to let a phase be matched to a stored one.
    /// </summary>
    public class UpdatePhaseDto
    {
        /// <summary>
        /// Matching by Id is left to the handling code.
        /// </summary>
        public string Id { get; set; }

        public string Name { get; set; }

        public int TypeId { get; set; }

        public int Order { get; set; }

        public bool IsDefault { get; set; }

        public bool ActiveValidation { get; set; }

        public List<ApproverDto> Approvers { get; set; } = new List<ApproverDto>();
    }
}
