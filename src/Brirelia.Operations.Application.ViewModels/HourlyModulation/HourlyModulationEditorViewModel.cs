/*
 * Editor state for hourly modulation: rows, flat and modulated costs, error text, type ids, and
 * the network loss and Proinfa options.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.HourlyModulation
{
    public class HourlyModulationEditorViewModel
    {
        public List<HourlyModulationEditorRowViewModel> Items { get; set; }
        public decimal FlatCost { get; set; }
        public decimal ModulatedCost { get; set; }
        /// <summary>
        /// Flat 100 and modulated 80 give 20.
        /// </summary>
        public decimal Difference { get => FlatCost - ModulatedCost; }

        public string ErrorMessage { get; set; }

        public int TradeTypeId { get; set; }
        public int BusinessUnitTypeId { get; set; }
        /// <summary>
        /// -1 only when both type ids are 1, otherwise 1.
        /// </summary>
        public decimal Multiplier { get => TradeTypeId == 1 && BusinessUnitTypeId == 1 ? -1 : 1; } // Comprado

        public bool IncludeNetworkLosses { get; set; }
        public decimal? ContractLosses { get; set; }

        public bool IncludeProinfa { get; set; }
    }
}
