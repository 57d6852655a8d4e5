/*
 * Pairs the expected submarket id of a period with the submarket id it was adjusted to.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.Events.AdjustList
{
    public class AdjustSubmarketListViewModel
    {
        public string ExpectedSubmarketId { get; set; }
        public string AdjustedSubmarketId { get; set; }
    }
}
