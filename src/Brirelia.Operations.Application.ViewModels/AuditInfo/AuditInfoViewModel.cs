/*
 * Audit trail for a record: who created, last updated and deleted it, and when. Only CreatedDate
 * is non-nullable.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.AuditInfo
{
    public class AuditInfoViewModel
    {
        public string CreatedUserId { get; set; }
        public string LastUpdatedUserId { get; set; }
        public string DeletedUserId { get; set; }

        public DateTime CreatedDate { get; set; }
        public DateTime? LastUpdatedDate { get; set; }
        public DateTime? DeletedDate { get; set; }
    }
}
