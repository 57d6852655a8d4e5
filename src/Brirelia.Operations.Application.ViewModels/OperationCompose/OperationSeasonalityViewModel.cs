/*
 * Seasonality row for one operation and year: codes, type ids, business flags, volume, price, and
 * the bottom and top seasonality bounds.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.OperationCompose
{
    public class OperationSeasonalityViewModel
    {
        public string OperationId { get; set; }
        public string OperationCode { get; set; }
        public int TradeTypeId { get; set; }
        public DateTime LimitDate { get; set; }
        public int Year { get; set; }
        /// <summary>
        /// Compares dates only, against the local clock, so the row stays editable through the
        /// whole limit day. A limit on the 10th is editable on the 10th but not on the 11th. The
        /// result can change between reads.
        /// </summary>
        public bool isEdit { get => LimitDate.Date >= DateTime.Now.Date; }
        public bool isTrading { get; set; }
        public bool isGeneration { get; set; }
        public bool isServices { get; set; }
        public int OperationTypeId { get; set; }
        public string SupplySequence { get; set; }
        public bool isSeasonalityComplete { get; set; }
        public string OperationType { get; set; }
        public string Dealer { get; set; }
        public string PartyName { get; set; }
        public decimal Volume { get; set; }
        public decimal Price { get; set; }
        public decimal BottomSeasonality { get; set; }
        public decimal TopSeasonality { get; set; }
    }
}
