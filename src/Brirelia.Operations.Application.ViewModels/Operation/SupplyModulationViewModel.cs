/*
 * Holds a modulation rule: month periods that start as an empty list, a description and four
 * integer type codes. The bottom level, top level and limit objects stay null until assigned.
 */
using System.Collections.Generic;
using Brirelia.Operations.Application.ViewModels.Operation.ValueObjects;

namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class SupplyModulationViewModel
  {
    public List<MonthPeriodViewModel> Periods { get; set; } = new List<MonthPeriodViewModel>();

    public string Description { get; set; }

    public int ModulationTypeId { get; set; }

    public int ModulationFormTypeId { get; set; }

    public int ModulationInsertionTypeId { get; set; }

    /// <summary>
    /// Bottom and top levels share one type, so both bounds have the same shape.
    /// </summary>
    public ModulationLevelsViewModel BottomModulationLevel { get; set; }

    public ModulationLevelsViewModel TopModulationLevel { get; set; }

    public ModulationLimitsViewModel ModulationLimit { get; set; }

    public int ModulationTypePeriodId { get; set; }
  }
}
