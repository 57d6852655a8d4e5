/*
 * Describes a proposal: its proponent and operation types, expiration and limit times, situation,
 * notes, approval status, tags and the operation it carries. The Operation type comes through the
 * alias from the Operation view model namespace. Tags starts as an empty list.
 */
using Operation = Brirelia.Operations.Application.ViewModels.Operation;
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.FrontOffice
{
    public class ProposalViewModel
    {
        public string Id { get; set; }

        public string Code { get; set; }

        public int ProponentTypeId { get; set; }

        public int OperationTypeId { get; set; }

        public DateTime? ExpirationDateTime { get; set; }

        public string SituationId { get; set; }

        public DateTime? LimitDateTime { get; set; }

        public string Notes { get; set; }

        public ProposalApprovalStatusViewModel ApprovalStatus { get; set; }

        public List<ProposalTagViewModel> Tags { get; set; } = new List<ProposalTagViewModel>();

        public Operation.OperationViewModel Operation { get; set; }
        public string OperatorId { get; set; }
    }

    public class ProposalTagViewModel
    {
        public string TagId { get; set; }
        public string Description { get; set; }
    }

    public class ProposalApprovalStatusViewModel
    {
        /// <summary>
        /// Nullable, so a status can exist with no approval decision recorded yet.
        /// </summary>
        public bool? IsApproved { get; set; }
        public DateTime? Date { get; set; }

        public string UserId { get; set; }
    }
}
