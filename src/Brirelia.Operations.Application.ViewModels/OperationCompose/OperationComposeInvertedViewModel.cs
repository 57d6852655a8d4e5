/*
 * Same shape as OperationComposeViewModel, under its own type name.
 */
namespace Brirelia.Operations.Application.ViewModels.OperationCompose
{
    public class OperationComposeInvertedViewModel : OperationComposeViewModel
    {
    }
}
