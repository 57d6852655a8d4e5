/*
 * Retusd terms: value, floor and ceiling, each held as a string.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.ValueObjects
{
    public class RetusdViewModel
    {
        public string Value { get; set; }
        public string Floor { get; set; }
        public string Ceiling { get; set; }
    }
}
