/*
 * Defines a phase type view model that adds no members to BaseTypeViewModel.
 */
using Brirelia.Operations.Application.ViewModels.Types;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class PhaseTypeViewModel : BaseTypeViewModel
    {
    }
}
