/*
 * Log search criteria: filter text, a date range in which either bound may be null, and a users
 * string.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.Log
{
    public class LogQueryRequest
    {
        public string Filter { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
        public string Users { get; set; }
    }
}
