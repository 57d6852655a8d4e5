/*
 * Holds a supply item's start and end dates and a payment condition string.
 */
using Newtonsoft.Json;
using System;

namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class SupplyItemViewModel
  {
    public DateTime StartDate { get; set; }

    public DateTime EndDate { get; set; }

    public string PaymentConditionId { get; set; }
  }
}
