/*
 * Pairs a physical asset id with an optional volume for that asset.
 */
namespace Brirelia.Operations.Application.ViewModels.Modulation
{
    public class ModulationApportionmentViewModel
    {
        public string PhysicalAssetId { get; set; }
        public decimal? Volume { get; set; }
    }
}
