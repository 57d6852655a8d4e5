/*
 * Alert that sends a list of operations with a reference date held as text and an inbox link.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Alerts
{
    public class OperationSendAlertViewModel
    {
        /// <summary>
        /// Operations starts as an empty list, ready to be filled.
        /// </summary>
        public OperationSendAlertViewModel()
        {
            this.Operations = new List<OperationAlertViewModel>();
        }

        public string ReferenceDate { get; set; }

        public string LinkInbox { get; set; }

        public List<OperationAlertViewModel> Operations { get; set; }
    }
}
