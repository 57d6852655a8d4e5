/*
 * Extends the operation alert with readjustment timing; BaseDate and FirstReadjustDate may be
 * null, while EndDate always holds a value, which is DateTime.MinValue if never set.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.Alerts
{
    public class OperationReadjustmentAlertViewModel : OperationAlertViewModel
    {
        public DateTime? BaseDate { get; set; }

        public DateTime? FirstReadjustDate { get; set; }

        public int ReadjustmentPeriodTypeId { get; set; }

        public DateTime EndDate { get; set; }
    }
}
