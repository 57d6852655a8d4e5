/*
 * Holds proposal rows for display. Each row flattens a proposal together with its linked
 * operation's code and type ids, its parties, dates, volumes, price terms and approval state.
 * Items has no initializer, so it stays null until a caller assigns it.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.FrontOffice
{
    public class ProposalListViewModel
    {
        public List<ProposalListItemViewModel> Items { get; set; }

        public class ProposalListItemViewModel
        {
            public string Id { get; set; }
            public string Code { get; set; }
            public string Sequence { get; set; }
            public string BusinessUnitDescription { get; set; }
            public string Proponent { get; set; }
            public DateTime? ExpirationDate { get; set; }
            public string SituationName { get; set; }
            public DateTime? LimitDateTime { get; set; }
            public string PartyName { get; set; }
            public string CounterPartyName { get; set; }
            public string EnergySources { get; set; }
            public string Submarkets { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public int Months { get; set; }
            public decimal VolumeMwh { get; set; }
            public decimal VolumeMwm { get; set; }
            /// <summary>
            /// Price terms are kept as strings, the same as the fields in
            /// UpdateProposalPriceViewModel. PriceVariableTypeId is nullable, while PriceTypeId is
            /// not.
            /// </summary>
            public string BaseValue { get; set; }
            public string Floor { get; set; }
            public string Ceiling { get; set; }
            public string Spread { get; set; }
            public int PriceTypeId { get; set; }
            public int? PriceVariableTypeId { get; set; }
            /// <summary>
            /// Starts as an empty list, so readers can iterate it without a null check when a row
            /// has no rejection tags.
            /// </summary>
            public List<ProposalTagViewModel> RejectedMotiveTags { get; set; } = new List<ProposalTagViewModel>();
            /// <summary>
            /// Nullable, so besides true and false a row can carry no approval decision at all.
            /// </summary>
            public bool? IsApproved { get; set; }

            public string OperationId { get; set; }
            public string OperationCode { get; set; }
            public int OperationTypeId { get; set; }
            public int PricePeriodicityTypeId { get; set; }
            public int VolumePeriodicityTypeId { get; set; }
            public int TradeTypeId { get; set; }

            public string ComercialManagerName { get; set; }
            public string RatingName { get; set; }
        }
    }
}
