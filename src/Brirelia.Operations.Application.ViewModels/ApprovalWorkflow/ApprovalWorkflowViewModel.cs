/*
 * Full view of an approval workflow. Its nested types describe ordered phases, each with approvers
 * bounded by optional value and volume ranges, and rules given as field, condition and value. None
 * of the lists is initialized, so each is null until it is assigned, unlike the create and update
 * commands, whose lists start empty.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class ApprovalWorkflowViewModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool Active { get; set; }

        /// <summary>
        /// Profile identifiers as plain strings; whether they apply appears to be governed by
        /// ActiveApproversMasters, which is a separate flag.
        /// </summary>
        public List<string> MasterApprovers { get; set; }

        public List<PhaseViewModel> Phases { get; set; }

        public List<RuleViewModel> Rules { get; set; }

        public bool ActiveApproversMasters { get; set; }

        public bool IsDefaultWorkflow { get; set; }

        /// <summary>
        /// Nested, so inside this class the name PhaseViewModel means this type, not the top-level
        /// ApprovalWorkflow.PhaseViewModel.
        /// </summary>
        public class PhaseViewModel
        {
            public string Id { get; set; }

            public string Name { get; set; }

            public int TypeId { get; set; }

            public int Order { get; set; }

            public bool IsDefault { get; set; }

            public bool ActiveValidation { get; set; }

            public List<ApproverViewModel> Approvers { get; set; }
        }

        public class ApproverViewModel
        {
            public string ProfileId { get; set; }

            /// <summary>
            /// Each bound is nullable, so a range can be open on either side; these are named
            /// ValueFrom and ValueTo, not PriceFrom and PriceTo as in the phase view models.
            /// </summary>
            public decimal? ValueFrom { get; set; }

            public decimal? ValueTo { get; set; }

            public decimal? VolumeFrom { get; set; }

            public decimal? VolumeTo { get; set; }
        }

        public class RuleViewModel
        {
            public string Id { get; set; }

            public int FieldId { get; set; }

            public int ConditionId { get; set; }

            public string ValueId { get; set; }

            public string Value { get; set; }
        }
    }
}
