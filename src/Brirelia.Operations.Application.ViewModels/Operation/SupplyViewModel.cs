/*
 * Full description of one supply within an operation. It covers the sequence, date range and trade
 * type, energy source, party and counterparty profiles, submarket, volume and price periodicity,
 * representative factor and losses, and financial flow terms with due and invoice-presentation
 * timing. It also holds the volume unit, default product, guarantee, automatic adjustment and a
 * billing-by-consumption flag, plus lists of periods, seasonalities, flexibilities, price and
 * Retusd readjustments, and modulations.
 */
using Brirelia.Operations.Application.ViewModels.Operation.ValueObjects;
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Operation
{
    public class SupplyViewModel
    {
        public string Sequence { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public int TradeTypeId { get; set; }

        public string EnergySourceId { get; set; }

        public string PartyProfileId { get; set; }

        public string CounterpartyProfileId { get; set; }

        public string SubmarketId { get; set; }

        public string Observation { get; set; }

        public int VolumePeriodicityTypeId { get; set; }

        public int PricePeriodicityTypeId { get; set; }

        public decimal RepresentativeFactor { get; set; }

        /// <summary>
        /// Losses is nullable, while RepresentativeFactor always has a value, which is 0 by
        /// default.
        /// </summary>
        public decimal? Losses { get; set; }

        public bool IsFinancialDefaultFlow { get; set; }

        public string PaymentConditionId { get; set; }

        public string FinancialObservation { get; set; }

        /// <summary>
        /// Due timing and invoice-presentation timing both use the day and month terms of
        /// PaymentFlowDateViewModel; neither object is created here, so both stay null until set.
        /// </summary>
        public PaymentFlowDateViewModel FinacialDueInfo { get; set; }

        public PaymentFlowDateViewModel FinancialPresentationInvoiceInfo { get; set; }

        public int UnitVolumeTypeId { get; set; }

        /// <summary>
        /// Every collection starts as an empty list, so a new supply can be filled without null
        /// checks; Guarantee and AutomaticAdjustment are not created and stay null until set.
        /// </summary>
        public List<SupplyPeriodViewModel> SupplyPeriods { get; set; } = new List<SupplyPeriodViewModel>();

        public List<SupplySeasonalityViewModel> Seasonalities { get; set; } = new List<SupplySeasonalityViewModel>();

        public List<SupplyFlexibilityViewModel> Flexibilities { get; set; } = new List<SupplyFlexibilityViewModel>();

        /// <summary>
        /// Price and Retusd readjustments share one element type but are kept in separate lists.
        /// </summary>
        public List<SupplyReadjustmentViewModel> PriceReadjustments { get; set; } = new List<SupplyReadjustmentViewModel>();

        public List<SupplyReadjustmentViewModel> RetusdReadjustments { get; set; } = new List<SupplyReadjustmentViewModel>();

        public List<SupplyModulationViewModel> Modulations { get; set; } = new List<SupplyModulationViewModel>();
        
        public string DefaultProductId { get; set; }

        public GuaranteeViewModel Guarantee { get; set; }
        
        public AutomaticAdjustmentViewModel AutomaticAdjustment { get; set; }
        
        public bool IsBillingByConsumption { get; set; }
    }

}
