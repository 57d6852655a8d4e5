/*
 * Reuses BaseTypeViewModel's integer id and name and adds no members.
 */
namespace Brirelia.Operations.Application.ViewModels.Types
{
    public class AdditionalPaymentTypeViewModel : BaseTypeViewModel
    {
    }
}
