/*
 * Adds a formula string to BaseTypeViewModel's integer id and name.
 */
namespace Brirelia.Operations.Application.ViewModels.Types
{
    public class ReadjustmentFormulaTypeViewModel : BaseTypeViewModel
    {
        public string Formula { get; set; }
    }
}
