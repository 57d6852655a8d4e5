/*
 * Read-only submarket, month and year, with a nullable Pld that can be set.
 */
namespace Brirelia.Operations.Application.ViewModels.OperationCompose
{
    public interface IOperationComposePldViewModel
    {
        string SubmarketDescription { get; }

        int Month { get; }

        int Year { get; }

        decimal? Pld { get; set; }
    }
}
