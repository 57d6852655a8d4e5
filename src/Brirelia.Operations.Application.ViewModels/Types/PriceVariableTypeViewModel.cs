/*
 * Adds a formula string to BaseTypeViewModel's integer id and name.
 */
namespace Brirelia.Operations.Application.ViewModels.Types
{
    public class PriceVariableTypeViewModel : BaseTypeViewModel
    {
        public string Formula { get; set; }
    }
}
