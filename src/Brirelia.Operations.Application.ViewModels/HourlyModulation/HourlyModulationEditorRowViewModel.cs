/*
 * One day-and-hour row of the hourly modulation editor, holding flat and modulated volumes, limits
 * and price. Difference, Value and OutOfBounds are computed on each read.
 */
namespace Brirelia.Operations.Application.ViewModels.HourlyModulation
{
    public class HourlyModulationEditorRowViewModel
    {
        public int Day { get; set; }
        public int Hour { get; set; }
        public decimal FlatVolume { get; set; }
        public decimal LowerLimit { get; set; }
        public decimal UpperLimit { get; set; }
        public decimal ModulatedVolume { get; set; }

        public decimal Difference { get => ModulatedVolume - FlatVolume; }
        public decimal Price { get; set; }

        public decimal Value { get => Price * ModulatedVolume; }
        /// <summary>
        /// Limits are inclusive: a volume equal to LowerLimit or UpperLimit is not out of bounds.
        /// </summary>
        public bool OutOfBounds { get => ModulatedVolume < LowerLimit || ModulatedVolume > UpperLimit; }
    }
}
