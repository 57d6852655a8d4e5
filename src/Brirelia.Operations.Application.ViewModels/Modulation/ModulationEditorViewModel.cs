/*
 * State for the monthly modulation editor of one operation. It holds the month's period, hours and
 * volumes, and its weeks. It holds one allocation entry per week and energy level, with volumes,
 * price and hours. It also holds the energy levels, an upper and a lower limit for each of the
 * heavy, medium and light levels, and the flat cost. Weeks, Modulations and EnergyLevels have no
 * initializer and stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Modulation
{
    public class ModulationEditorViewModel
    {
        public string OperationId { get; set; }
        public string Sequence { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public string Code { get; set; }
        public int HoursInMonth { get; set; }

        public string MonthName { get; set; }
        public decimal VolumeMWh { get; set; }
        public decimal VolumeMWm { get; set; }
        /// <summary>
        /// Same rule as the hourly editor: -1 only when TradeTypeId and BusinessUnitTypeId are both
        /// 1, otherwise 1.
        /// </summary>
        public decimal Multiplier { get => TradeTypeId == 1 && BusinessUnitTypeId == 1 ? -1 : 1; } // Comprado
        public List<WeekViewModel> Weeks { get; set; }
        public List<ModulationWeekLevelViewModel> Modulations { get; set; }

        public class WeekViewModel
        {
            public int Year { get; set; }
            public int Month { get; set; }
            public int WeekNum { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
        }

        /// <summary>
        /// One grid cell holds a week and an EnergyLevelId. Its allocated volumes are nullable, so
        /// a cell can stay unfilled while its price and hours are still set.
        /// </summary>
        public class ModulationWeekLevelViewModel
        {
            public WeekViewModel Week { get; set; }
            public string EnergyLevelId { get; set; }
            public decimal? AllocatedVolumeMWh { get; set; }
            public decimal? AllocatedVolumeMWm { get; set; }
            public decimal Price { get; set; }
            public int HoursInPeriod { get; set; }
        }

        public List<EnergyLevelViewModel> EnergyLevels { get; set; }

        public ModulationLimitViewModel Limits { get; set; }
        public decimal FlatCost { get; set; }
        public int TradeTypeId { get; set; }
        public int BusinessUnitTypeId { get; set; }

        public class EnergyLevelViewModel
        {
            public string Id { get; set; }
            public string Name { get; set; }
        }

        public class ModulationLimitViewModel
        {
            public decimal UpperHeavy { get; set; }
            public decimal UpperMedium { get; set; }
            public decimal UpperLight { get; set; }
            public decimal LowerHeavy { get; set; }
            public decimal LowerMedium { get; set; }
            public decimal LowerLight { get; set; }
        }
    }
}
