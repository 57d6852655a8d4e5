/*
 * Audit data for a record: which users created, last updated and deleted it, and when. Only the
 * creation date is non-nullable.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.Operation.IntegrationEvents
{
    public class AuditViewModel
    {
        public string CreatedUserId { get;  set; }
        public string LastUpdatedUserId { get;  set; }
        public string DeletedUserId { get;  set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? LastUpdatedDate { get;  set; }
        public DateTime? DeletedDate { get;  set; }
    }
}
