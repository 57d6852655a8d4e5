/*
 * An optional start date and end date; either may be null.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.Operation.ValueObjects
{
    public class SupplyDateViewModel
    {
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
