/*
 * Defines a phase view model that inherits PhaseDto and adds no members.
 */
namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class DefaultPhaseViewModel : PhaseDto
    {
    }
}
