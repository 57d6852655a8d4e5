/*
 * Describes one supply period by year, month and day range. Base value, floor, ceiling and spread
 * are held as strings. Contracted volume is required, while the seasonality volume and the
 * adjusted values are optional. The period also carries flexibility and Retusd objects and a list
 * of apportionment shares.
 */
using System.Collections.Generic;
using Brirelia.Operations.Application.ViewModels.Operation.ValueObjects;

namespace Brirelia.Operations.Application.ViewModels.Operation
{
  public class SupplyPeriodViewModel
  {
    public int StartDay { get; set; }

    public int EndDay { get; set; }

    public int Month { get; set; }

    public int Year { get; set; }

    public int HoursInPeriod { get; set; }

    public string BaseValue { get; set; }

    public string Floor { get; set; }

    public string Ceiling { get; set; }

    public string Spread { get; set; }

    public int PriceTypeId { get; set; }

    public FlexibilityViewModel Flexibility { get; set; }

    public RetusdViewModel Retusd { get; set; }

    public decimal ContractedVolume { get; set; }

    public decimal? SeasonalityVolume { get; set; }

    public VolumeAdjustedViewModel AdjustedVolume { get; set; }

    public decimal? AdjustedPrice { get; set; }

    public string AdjustedSubmarketId { get; set; }

    public int? PriceVariableTypeId { get; set; }

    public bool IsApportionmentAutomatic { get; set; }

    public List<ApportionmentViewModel> Apportionments { get; set; } = new List<ApportionmentViewModel>();

    /// <summary>
    /// Built from Year, Month, StartDay and EndDay with no zero padding. For example, Year 2025,
    /// Month 3, StartDay 1 and EndDay 15 give "2025/3/1/15". Two periods with equal values in those
    /// fields get the same key.
    /// </summary>
    public string PeriodUniqueId
    {
      get => $"{this.Year}/{this.Month}/{this.StartDay}/{this.EndDay}";
    }
  }
}
