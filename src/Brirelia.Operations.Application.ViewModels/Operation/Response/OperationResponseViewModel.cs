/*
 * Extends the operation view with display text for the party, counterparty, operator users and
 * primary operation, and with supplies as response models; Supplies starts as an empty list.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Operation.Response
{
    public class OperationResponseViewModel : OperationViewModel
    {
        public string PartyDescription { get; set; }

        public string ConterpartyDescription { get; set; }

        public string UserOperatorName { get; set; }

        public string UserOperatorCouterPartyName { get; set; }

        public List<SupplyResponseViewModel> Supplies { get; set; }= new List<SupplyResponseViewModel>();

        public string PrimaryOperationDescription { get; set; }
    }
}
