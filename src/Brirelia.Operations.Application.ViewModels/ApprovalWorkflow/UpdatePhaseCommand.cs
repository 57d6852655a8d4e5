/*
 * Command that mirrors PhaseViewModel field for field to save a workflow's phase settings: phases
 * with approvers, master approvers and the entered and stopped phase alert options. Its lists are
 * not initialized, so they stay null when left unset.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class UpdatePhaseCommand
    {
        public string Id { get; set; }

        /// <summary>
        /// Refers to the nested UpdatePhaseCommand.PhaseViewModel declared below, not to the
        /// top-level ApprovalWorkflow.PhaseViewModel, by C# name lookup.
        /// </summary>
        public List<PhaseViewModel> Phases { get; set; }

        public List<string> MasterApprovers { get; set; }

        public bool ActiveApproversMasters { get; set; }

        public bool EnteredOnPhaseAlert { get; set; }

        public bool StoppedOnPhaseAlert { get; set; }

        public int StoppedAlertDuration { get; set; }

        public int StoppedAlertPeriodTypeId { get; set; }

        public bool StoppedAlertRecurrent { get; set; }

        public int StoppedAlertRecurrenceDuration { get; set; }

        public int StoppedAlertRecurrencePeriodTypeId { get; set; }

        /// <summary>
        /// A copy of PhaseViewModel.PhaseLinkViewModel, including the display-only TypeName.
        /// </summary>
        public class PhaseViewModel
        {
            public string Id { get; set; }

            public string Name { get; set; }

            public int TypeId { get; set; }

            public string TypeName { get; set; }

            public int Order { get; set; }

            public bool IsDefault { get; set; }

            public bool CanNavigateToPhase { get; set; }

            public bool ActiveValidation { get; set; }

            public List<ApproverViewModel> Approvers { get; set; }
        }

        public class ApproverViewModel
        {
            public string Id { get; set; }

            public string ProfileId { get; set; }

            /// <summary>
            /// Price and volume bounds are nullable, so either end can be left open.
            /// </summary>
            public decimal? PriceFrom { get; set; }

            public decimal? PriceTo { get; set; }

            public decimal? VolumeFrom { get; set; }

            public decimal? VolumeTo { get; set; }
        }
    }
}
