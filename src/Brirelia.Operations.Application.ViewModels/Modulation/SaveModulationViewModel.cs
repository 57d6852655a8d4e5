/*
 * One volume for a given day and hour of a modulation to be saved.
 */
namespace Brirelia.Operations.Application.ViewModels.Modulation
{
    public class SaveModulationViewModel
    {
        public int Day { get; set; }
        public int Hour { get; set; }
        public decimal Volume { get; set; }
    }
}
