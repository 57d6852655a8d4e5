/*
 * A day range within one month and year; GetReference returns the first day of that month and
 * ignores StartDay, throwing ArgumentOutOfRangeException for an invalid year or month.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.Operation.ValueObjects
{
    public class MonthPeriodViewModel
    {
        public int StartDay { get; set; }

        public int EndDay { get; set; }

        public int Month { get; set; }

        public int Year { get; set; }

        public DateTime GetReference() => new DateTime(Year, Month, 1);
    }
}
