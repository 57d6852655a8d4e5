/*
 * Input describing a buy-back against a primary operation: its period, market and unit types,
 * operator, and price and volume values. BaseValue, Floor, Ceiling and Spread are strings, while
 * Volume is a decimal.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.BuyBackOperation
{
    public class BuyBackOperationViewModel
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int MarketTypeId { get; set; }
        public int BusinessUnitTypeId { get; set; }
        public int UnitVolumeTypeId { get; set; }
        public string UserOperatorId { get; set; }
        public string Observations { get; set; }
        public string PrimaryOperationId { get; set; }
        public string PrimaryOperationSequence { get; set; }
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public string BaseValue { get; set; }
        public string Floor { get; set; }
        public string Ceiling { get; set; }
        public string Spread { get; set; }

        public int PriceTypeId { get; set; }
        public int? PriceVariableTypeId { get; set; }
        public decimal Volume { get; set; }

        /// <summary>
        /// Joins Year, Month, StartDay and EndDay with slashes and no zero padding. For example,
        /// Year 7, Month 3, StartDay 1 and EndDay 31 give "7/3/1/31".
        /// </summary>
        public string PeriodUniqueId => $"{Year}/{Month}/{StartDay}/{EndDay}";
    }
}
