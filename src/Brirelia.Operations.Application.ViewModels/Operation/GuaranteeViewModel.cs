/*
 * Holds guarantee settings either as one set of values or, through Periods, as date ranges that
 * each repeat most of the same fields plus an Id and GroupId. GuaranteeTypeIds starts as an empty
 * list. Periods and the nested GuaranteeTypeIds have no initializer and stay null until assigned.
 */
using System;
using System.Collections.Generic;
using Brirelia.Operations.Application.ViewModels.Operation.ValueObjects;

namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class GuaranteeViewModel
  {
    public List<string> GuaranteeTypeIds { get; set; } = new List<string>();

    public int GuaranteeValueTypeId { get; set; }

    public int? HoursInMonth { get; set; }

    public decimal? Months { get; set; }

    public DateTime LimitDateToInform { get; set; }

    public decimal Value { get; set; }

    public bool IsByPeriod { get; set; }

    public int? CalculationRuleId { get; set; }

    public int? PresentationDaysIn { get; set; }

    public int? PresentationDays { get; set; }

    public int? UsageTypeId { get; set; }

    /// <summary>
    /// No initializer, so this is null until set and must be checked before iterating.
    /// </summary>
    public List<GuaranteePeriodViewModel> Periods { get; set; }

    /// <summary>
    /// Period entry whose GuaranteeValue is nullable, unlike the outer Value, so an unset period
    /// amount stays null rather than becoming zero.
    /// </summary>
    public class GuaranteePeriodViewModel
    {
      public string Id { get; set; }

      public DateTime StartPeriod { get; set; }

      public DateTime EndPeriod { get; set; }

      public int GuaranteeValueTypeId { get; set; }

      public decimal? Months { get; set; }

      public decimal? GuaranteeValue { get; set; }

      public List<string> GuaranteeTypeIds { get; set; }

      public int? CalculationRuleId { get; set; }

      public int? PresentationDaysIn { get; set; }

      public int? PresentationDays { get; set; }

      public int? UsageTypeId { get; set; }

      public string GroupId { get; set; }
    }
  }
}
