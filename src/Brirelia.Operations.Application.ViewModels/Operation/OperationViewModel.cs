/*
 * Holds a full operation: dates, party and counterparty, operator users, type codes,
 * classification and portfolio lists, supplies, audit data, events, a proposal reference and a
 * link to a primary operation. The three lists start empty, while AuditInfo, Events and Proposal
 * are null until assigned.
 */
using System;
using System.Collections.Generic;
using Brirelia.Operations.Application.ViewModels.AuditInfo;
using Brirelia.Operations.Application.ViewModels.Operation.ValueObjects;

namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class OperationViewModel
  {
    public string OperationId { get; set; }

    public string Code { get; set; }

    public DateTime StartDate { get; set; }

    public DateTime EndDate { get; set; }

    public string PartyId { get; set; }

    public string CounterpartyId { get; set; }

    public int CounterpartyTypeId { get; set; }

    public string UserOperatorId { get; set; }

    public string UserOperatorCouterPartyId { get; set; }

    public int OriginTypeId { get; set; }

    public List<string> ClassificationIds { get; set; } = new List<string>();

    public List<string> PortfolioIds { get; set; } = new List<string>();

    public string Observations { get; set; }

    public int OperationTypeId { get; set; }

    public int MarketTypeId { get; set; }

    /// <summary>
    /// Declared virtual, so a subclass may override it; it starts as an empty list.
    /// </summary>
    public virtual List<SupplyViewModel> Supplies { get; set; } = new List<SupplyViewModel>();

    public int ApprovalStatusTypeId { get; set; }

    public int BusinessUnitTypeId { get; set; }

    public bool Active { get; set; }

    public AuditInfoViewModel AuditInfo { get; set; }

    public OperationEventViewModel Events { get; set; }

    /// <summary>
    /// Nullable, so a missing guarantee value stays null instead of zero.
    /// </summary>
    public decimal? GuaranteeValue { get; set; }

    public ProposalRefViewModel Proposal { get; set; }

    /// <summary>
    /// PrimaryOperationId and PrimaryOperationSequence are separate strings; nothing here checks
    /// that they are set together.
    /// </summary>
    public string PrimaryOperationId { get; set; }

    public string PrimaryOperationSequence { get; set; }

    public string BbceContractCode { get; set; }

    public string ConsentingIntervenerCompanyId { get; set; }

    public bool IsCrossDefault { get; set; }
  }
}
