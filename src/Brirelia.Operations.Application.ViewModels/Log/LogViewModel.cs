/*
 * One log entry: the aggregate name and id it concerns, its type, date, info and description, and
 * the user by id and name.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.Log
{
    public class LogViewModel
    {
        public string Id { get; set; }
        public string Aggregate { get; set; }
        public string AggregateId { get; set; }
        public string Type { get; set; }
        public DateTime Date { get; set; }
        public string Info { get; set; }
        public string Description { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
    }
}
