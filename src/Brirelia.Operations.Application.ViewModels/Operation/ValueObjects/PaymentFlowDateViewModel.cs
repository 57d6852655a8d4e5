/*
 * Payment timing: a day expiration type with a day count, and a period expiration type with a
 * month count.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.ValueObjects
{
    public class PaymentFlowDateViewModel
    {
        public int DayExpirationTypeId { get; set; }
        public int Days { get; set; }
        public int PeriodExpirationTypeId { get; set; }
        public int Months { get; set; }
    }
}
