/*
 * Holds a seasonality rule: month periods that start empty, a description, bottom and top
 * percentages, and a limit date to inform, which is DateTime.MinValue when unset.
 */
using System;
using System.Collections.Generic;
using Brirelia.Operations.Application.ViewModels.Operation.ValueObjects;

namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class SupplySeasonalityViewModel
  {
    public List<MonthPeriodViewModel> Periods { get; set; } = new List<MonthPeriodViewModel>();
    public string Description { get; set; }

    public decimal BottomPercentage { get; set; }

    public decimal TopPercentage { get; set; }

    public DateTime LimitDateToInform { get; set; }
  }
}
