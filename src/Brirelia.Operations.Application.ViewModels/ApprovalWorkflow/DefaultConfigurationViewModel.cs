/*
 * Groups phase types, default phases and rule options; all three lists are null until they are
 * set.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class DefaultConfigurationViewModel
    {
        public List<PhaseTypeViewModel> PhaseTypes { get; set; }

        public List<DefaultPhaseViewModel> DefaultPhases { get; set; }

        public List<ListViewModel> Rules { get; set; }
    }
}
