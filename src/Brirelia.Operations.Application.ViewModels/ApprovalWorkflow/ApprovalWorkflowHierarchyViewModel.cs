/*
 * Holds an approval workflow as a three-level tree: the outer model has phases, each phase has
 * items, and an item can have prices. Counts come from list sizes when read, not from stored
 * values. Most lists start empty, so a new instance can be walked without null checks. The
 * exception is Item.Prices, which is null until set.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class ApprovalWorkflowHierarchyViewModel
    {
        public string Id { get; set; }
        public List<Phase> Phases { get; set; } = new List<Phase>();
        /// <summary>
        /// Returns 0 when Phases has been set to null instead of throwing. With two phases in the
        /// list it returns 2.
        /// </summary>
        public int PhasesCount => this.Phases?.Count ?? 0;

        public class Phase
        {
            public string Id { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Count comes from Items, but Total is set on its own, so the two can differ. A null
            /// Items list gives 0.
            /// </summary>
            public int Count => this.Items?.Count ?? 0;
            public int Total { get; set; }
            public int Order { get; set; }
            /// <summary>
            /// Nullable, so a phase has three states: true, false, or null for no value.
            /// </summary>
            public bool? Status { get; set; }
            public List<Item> Items { get; set; } = new List<Item>();
        }

        public class Item
        {
            public string Id { get; set; }
            public string Code { get; set; }
            public string OperationType { get; set; }
            public DateTime? SendLastAlert { get; set; }
            /// <summary>
            /// This is the only list here with no initializer, so it is null until assigned and
            /// must be checked before iterating.
            /// </summary>
            public List<Price> Prices { get; set; }
            public List<string> Classifications { get; set; } = new List<string>();
            public bool NeedsApproval { get; set; }
            public DateTime CreateDate { get; set; }
            public DateTime? UpdatedDate { get; set; }
            public DateTime? ApprovedDate { get; set; }
            public string ApproverName { get; set; }
            public DateTime? RejectedDate { get; set; }
            public List<string> Approvers { get; set; } = new List<string>();
            public decimal? Volume { get; set; }
            public string Operator { get; set; }
            public string BusinessUnitType { get; set; }
            public string OperationId { get; set; }
            public string CounterParty { get; set; }
            public bool IsVariablePrice { get; set; }
            public string Origin { get; set; }
            public int VolumePeriodicityTypeId { get; set; }
            public int OperationTypeId { get; set; }
            public int? VolumeUnitTypeId { get; set; }
            public bool CanApprove { get; set; }
            public string ParentOperationId { get; set; }
        }

        public class Price { 
            /// <summary>
            /// The price is kept as a string, not a number, so any arithmetic needs a parse first.
            /// </summary>
            public string PriceValue { get; set; }
            public int PricePeriodicityTypeId { get; set; }
        }
    }
}
