/*
 * Input for creating an approval workflow. Phases hold approvers with optional value and volume
 * bounds, and rules pair a field and condition id with a value. Every list starts empty, so an
 * omitted collection arrives as empty rather than null unless it is set to null explicitly.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class CreateApprovalWorkflowCommand
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public bool Active { get; set; }

        public bool IsDefaultWorkflow { get; set; }

        public bool ActiveApproversMasters { get; set; }

        /// <summary>
        /// Phases carry no Id here; the update command uses UpdatePhaseDto, which adds one.
        /// </summary>
        public List <PhaseDto> Phases { get; set; } = new List<PhaseDto>();

        public List<RuleDto> Rules { get; set; } = new List<RuleDto>();

        public List<string> MasterApprovers { get; set; } = new List<string>();
    }

    /// <summary>
    /// Phase as supplied on creation, ordered by Order; the update command reuses ApproverDto but
    /// not this type.
    /// </summary>
    public class PhaseDto
    {
        public string Name { get; set; }

        public int TypeId { get; set; }

        public int Order { get; set; }

        public bool IsDefault { get; set; }

        public bool ActiveValidation { get; set; }

        public List<ApproverDto> Approvers { get; set; } = new List<ApproverDto>();
    }

    public class ApproverDto
    {
        public string ProfileId { get; set; }

        /// <summary>
        /// Same nullable ValueFrom, ValueTo, VolumeFrom and VolumeTo bounds as
        /// ApprovalWorkflowViewModel.ApproverViewModel.
        /// </summary>
        public decimal? ValueFrom { get; set; }

        public decimal? ValueTo { get; set; }

        public decimal? VolumeFrom { get; set; }

        public decimal? VolumeTo { get; set; }
    }

    /// <summary>
    /// Shared by the create and update commands.
    /// </summary>
    public class RuleDto
    {
        public int FieldId { get; set; }

        public int ConditionId { get; set; }

        public string ValueId { get; set; }

        public string Value { get; set; }
    }
}
