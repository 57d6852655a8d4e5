/*
 * Shapes an operation for a quantity and price view as a three-level tree: each Supply holds
 * Periods, and each Period holds ScenarioPrices. Party, classification, portfolio and operator
 * data arrive already flattened to strings. Each level has a ComposeId string marked JsonIgnore,
 * so Json.NET omits it when serializing, while code can still set and read it. Supplies, Periods
 * and Prices are IEnumerable with no initializer, so each is null until assigned.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Brirelia.Operations.Application.ViewModels.Operation.ValueObjects;
using Brirelia.Operations.Application.ViewModels.AuditInfo;

namespace Brirelia.Operations.Application.ViewModels.QuantityPrice
{
  public class QuantityPriceViewModel
  {
    public string Id { get; set; }
    public string Code { get; set; }

    public string OperationType { get; set; }
    public int OperationTypeId { get; set; }

    public string PartyId { get; set; }
    public string PartyCNPJ { get; set; }
    public string PartyName { get; set; }

    public string CounterpartyId { get; set; }
    public string CounterpartyCNPJ { get; set; }
    public string CounterpartyName { get; set; }

    public string UserOperatorName { get; set; }

    /// <summary>
    /// These are single strings rather than lists, so several classifications or portfolios must be
    /// combined into one string by whoever fills them.
    /// </summary>
    public string Classifications { get; set; }

    public string Origin { get; set; }

    /// <summary>
    /// A string, not a DateTime, so its format is whatever the filler writes.
    /// </summary>
    public string ContractSignedDate { get; set; }

    public string UserOperatorCouterPartyName { get; set; }

    public string Portfolios { get; set; }

    public string Observations { get; set; }

    public string IntercompanyClassifications { get; set; }

    public string IntercompanyPortfolios { get; set; }

    public string ConsentingIntervenerCompanyName { get; set; }

    public string BbceCode { get; set; }

    public bool IsTrading { get; set; }

    public bool IsServices { get; set; }

    public bool IsGeneration { get; set; }

    /// <summary>
    /// Nullable, so a missing creation time stays null rather than becoming DateTime.MinValue.
    /// </summary>
    public DateTime? CreatedAt { get; set; }

    public IEnumerable<Supply> Supplies { get; set; }

    /// <summary>
    /// One price under a scenario, with the final price, base price, Retusd, PLD and scenario PLD
    /// as decimals.
    /// </summary>
    public class ScenarioPrice
    {
      public string Id { get; set; }

      [JsonIgnore]
      public string PeriodComposeId { get; set; }
      public decimal Price { get; set; }
      public string ScenarioId { get; set; }
      public string ScenarioDescription { get; set; }
      public decimal BasePrice { get; set; }
      public decimal Retusd { get; set; }
      public decimal Pld { get; set; }
      public decimal PldScenario { get; set; }
    }

    /// <summary>
    /// One slice of a supply, placed by Year, Month, StartDay and EndDay, with final volumes in MWm
    /// and MWh and optional flexibility, seasonality and readjustment details.
    /// </summary>
    public class Period
    {
      public string Id { get; set; }

      [JsonIgnore]
      public string SupplyComposeId { get; set; }
      public string PriceTypeDescription { get; set; }
      public decimal FinalVolumeMwm { get; set; }
      public decimal FinalVolumeMwh { get; set; }

      /// <summary>
      /// The percentages are non-nullable decimals that read as 0 when unset, so the Has flags, not
      /// a zero value, tell whether a rule applies.
      /// </summary>
      public bool HasFlexibility { get; set; }
      public decimal FlexibilityPercentageTop { get; set; }
      public decimal FlexibilityPercentageBottom { get; set; }

      public bool HasSeasonality { get; set; }
      public decimal SeasonalityPercentageTop { get; set; }
      public decimal SeasonalityPercentageBottom { get; set; }

      public bool HasReadjustment { get; set; }
      public string ReajustmentIndex { get; set; }
      /// <summary>
      /// Non-nullable, so without readjustment these keep DateTime.MinValue unless set.
      /// </summary>
      public DateTime ReadjustmentBaseDate { get; set; }
      public DateTime ReadjustmentFirstDate { get; set; }
      public int Year { get; set; }
      public int Month { get; set; }
      public int StartDay { get; set; }
      public int EndDay { get; set; }

      public IEnumerable<ScenarioPrice> Prices { get; set; }
    }

    /// <summary>
    /// A supply with its sequence, submarket, energy source and dates. Invoice and detail due dates
    /// and periods each come as a type id paired with an amount.
    /// </summary>
    public class Supply
    {
      public string Id { get; set; }

      [JsonIgnore]
      public string OperationComposeId { get; set; }
      public string Sequence { get; set; }
      public string SubmarketDescription { get; set; }
      public string EnergySourceDescription { get; set; }
      public DateTime StartDate { get; set; }
      public DateTime EndDate { get; set; }

      public int InvoiceExpirationTypeId { get; set; }
      public int InvoiceExpirationTypeAmmount { get; set; }

      public int InvoicePeriodTypeId { get; set; }
      public int InvoicePeriodTypeAmmount { get; set; }

      public int DetailExpirationTypeId { get; set; }
      public int DetailExpirationTypeAmmount { get; set; }

      public int DetailPeriodTypeId { get; set; }
      public int DetailPeriodTypeAmmount { get; set; }

      public IEnumerable<Period> Periods { get; set; }
    }
  }
}
