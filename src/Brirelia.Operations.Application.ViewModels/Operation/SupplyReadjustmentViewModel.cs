/*
 * Holds a readjustment rule that the price and Retusd readjustment types inherit: month periods
 * that start empty, a description, a string value, base and first readjust dates, and four type
 * codes.
 */
using System;
using System.Collections.Generic;
using Brirelia.Operations.Application.ViewModels.Operation.ValueObjects;

namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class SupplyReadjustmentViewModel
  {
    public List<MonthPeriodViewModel> Periods { get; set; } = new List<MonthPeriodViewModel>();
    public string Description { get; set; }

    /// <summary>
    /// A string, so whoever reads it has to parse the number or formula.
    /// </summary>
    public string Value { get; set; }

    public DateTime BaseDate { get; set; }

    public DateTime FirstReadjustDate { get; set; }

    public int ReadjustmentTypeId { get; set; }

    public int ReadjustmentPeriodTypeId { get; set; }

    public int ReadjustmentValueTypeId { get; set; }

    public int ReadjustmentFormulaTypeId { get; set; }
  }
}
