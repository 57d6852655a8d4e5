/*
 * Alert data that splits the operations it lists into sale and purchase groups, with an inbox link
 * and a text expiration date.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Alerts
{
    public class FlexibilityAlertViewModel
    {
        /// <summary>
        /// Both lists start empty, so code that fills the alert can call Add at once; a setter can
        /// still replace either list with null.
        /// </summary>
        public FlexibilityAlertViewModel()
        {
            SaleOperations = new List<OperationAlertViewModel>();
            PurchaseOperations = new List<OperationAlertViewModel>();
        }

        public List<OperationAlertViewModel> SaleOperations { get; set; }

        public List<OperationAlertViewModel> PurchaseOperations { get; set; }

        public string LinkInbox { get; set; }

        public string ExpirationDate { get; set; }
    }
}
