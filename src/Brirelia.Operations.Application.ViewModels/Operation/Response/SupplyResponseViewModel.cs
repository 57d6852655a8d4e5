/*
 * Extends the supply view with display descriptions for the party profile, counterparty profile
 * and default product.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.Response
{
    public class SupplyResponseViewModel : SupplyViewModel
    {
        public string PartyProfileDescription { get; set; }

        public string CounterpartProfileDescription { get; set; }

        public string DefaultProductDescription { get; set; }
    }
}
