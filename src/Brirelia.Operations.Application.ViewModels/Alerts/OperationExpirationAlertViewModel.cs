/*
 * Carries an expiration alert's date and inbox link as strings, plus separate lists of sale and
 * purchase operation alerts.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Alerts
{
    public class OperationExpirationAlertViewModel
    {
        public string ExpirationDate { get; set; }

        public string LinkInbox { get; set; }

        public List<OperationAlertViewModel> SaleOperations { get; set; }

        public List<OperationAlertViewModel> PurchaseOperations { get; set; }

        /// <summary>
        /// Starts both lists empty, so callers can add items without null checks.
        /// </summary>
        public OperationExpirationAlertViewModel()
        {
            SaleOperations = new List<OperationAlertViewModel>();
            PurchaseOperations = new List<OperationAlertViewModel>();
        }
    }
}
