/*
 * Three modulation levels, named light, middle and heavy, as plain decimals.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.ValueObjects
{
    public class ModulationLevelsViewModel
    {
        public decimal LevelLight { get; set; }
        public decimal LevelMiddle { get; set; }
        public decimal LevelHeavy { get; set; }
    }
}
