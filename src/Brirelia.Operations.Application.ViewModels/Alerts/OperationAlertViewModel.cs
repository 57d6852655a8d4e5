/*
 * One operation as shown in an alert, with code, trade type and party names as text; the
 * readjustment alert extends it.
 */
namespace Brirelia.Operations.Application.ViewModels.Alerts
{
    public class OperationAlertViewModel
    {
        public string OperationId { get; set; }

        public string OperationCode { get; set; }

        public string TradeType { get; set; }

        public string PartyName { get; set; }

        public string CounterPartyName { get; set; }

        /// <summary>
        /// Nullable, so an operation without these type ids leaves them null rather than 0.
        /// </summary>
        public int? CounterPartyTypeId { get; set; }

        public int? BusinessUnitTypeId { get; set; }
    }
}
