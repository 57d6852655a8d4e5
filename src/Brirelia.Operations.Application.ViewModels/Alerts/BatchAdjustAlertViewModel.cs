/*
 * Alert data listing operation identifiers as strings, together with a link to the inbox.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Alerts
{
    public class BatchAdjustAlertViewModel
    {
        public IEnumerable<string> Operations { get; set; }

        public string LinkInbox { get; set; }
    }
}
