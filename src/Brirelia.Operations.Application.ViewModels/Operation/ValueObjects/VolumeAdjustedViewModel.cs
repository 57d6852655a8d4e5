/*
 * An adjusted volume value paired with its volume adjusted type id.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.ValueObjects
{
    public class VolumeAdjustedViewModel
    {
        public decimal Value { get; set; }
        public int VolumeAdjustedTypeId { get; set; }
    }
}
