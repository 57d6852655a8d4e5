/*
 * Detail view of one operation under approval, built as a graph of plain DTOs. The root model
 * holds phases, workflows and summary supplies, plus a DetailDto whose DetailSupplyDto entries
 * carry volumes, prices, payment, modulation, readjustment, guarantee, seasonality and flexibility
 * data. Most collections start as empty lists so consumers can iterate right away. Several DTOs
 * pair a parameterless constructor with a value constructor, so they can be filled property by
 * property or built in one call.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    /// <summary>
    /// CurrentPhaseId and CurrentWorkflowId are plain strings. Nothing here checks that they match
    /// an entry in Phases or Workflows.
    /// </summary>
    public class ApprovalWorkflowOperationDetailViewModel
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public CodeDto OperationType { get; set; }
        public CodeDto ProposalRef { get; set; }
        public string BusinessUnitTypeName { get; set; }
        public List<PhaseDetailDto> Phases { get; set; } = new List<PhaseDetailDto>();
        public List<ListItemDto> Workflows { get; set; } = new List<ListItemDto>();
        public List<SupplyDto> Supplies { get; set; } = new List<SupplyDto>();
        /// <summary>
        /// Unlike the other lists on this class, Classifications has no initializer and stays null
        /// until assigned.
        /// </summary>
        public List<string> Classifications { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Observation { get; set; }
        public string CurrentPhaseId { get; set; }
        public string CurrentWorkflowId { get; set; }
        /// <summary>
        /// Nullable, so Status has three states; ApprovalStatus is a separate string that is not
        /// derived from it.
        /// </summary>
        public bool? Status { get; set; }
        public string ApprovalStatus { get; set; }
        /// <summary>
        /// Operator and Company use ListItemDto subclasses that add no members. They only give the
        /// same Id/Name shape distinct type names.
        /// </summary>
        public OperatorDto Operator { get; set; }
        public CounterPartyDto Company { get; set; }
        public DetailDto Details { get; set; }

        public string PartyName { get; set; }
        public string CounterpartyName { get; set; }

        public DateTime? ModifiedAt { get; set; }

        public string ParentOperationId { get; set; }
    }

    public class ListItemDto
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Adds nothing to ListItemDto; it exists as a separate type only.
    /// </summary>
    public class OperatorDto : ListItemDto
    {
    }

    public class CounterPartyDto : ListItemDto
    {
    }

    public class CodeDto
    {
        public string Id { get; set; }
        public string Code { get; set; }
    }

    /// <summary>
    /// Wraps the detailed supplies list, which starts empty.
    /// </summary>
    public class DetailDto
    {
        public List<DetailSupplyDto> Supplies { get; set; } = new List<DetailSupplyDto>();
    }

    public class PhaseDetailDto
    {
        public PhaseDetailDto() { }
        /// <summary>
        /// Copies the five arguments as given, with no checks. The parameterless constructor
        /// instead leaves Order and Time at 0 and Status null.
        /// </summary>
        public PhaseDetailDto(string id, string name, int order, decimal time, bool? status)
        {
            this.Id = id;
            this.Name = name;
            this.Order = order;
            this.Time = time;
            this.Status = status;
        }
        public string Id { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public decimal Time { get; set; }
        public bool? Status { get; set; }
    }

    /// <summary>
    /// Summary row for a supply. Period and Price are strings, Volume is a nullable decimal, and
    /// the ByPeriod flags are stored independently of those values.
    /// </summary>
    public class SupplyDto
    {
        public string Id { get; set; }
        public string Sequence { get; set; }
        public string Name { get; set; }
        public string Period { get; set; }
        public decimal? Volume { get; set; }
        public bool VolumeByPeriod { get; set; }
        public string Price { get; set; }
        public bool PriceByPeriod { get; set; }
        public string Submarket { get; set; }
        public string EnergySource { get; set; }
        public string PriceFlexType { get; set; }
        public string PartyCceeProfile { get; set; }
        public string CounterpartyCceeProfile { get; set; }
    }

    /// <summary>
    /// The Enabled flags are separate from the data they relate to. For example, setting
    /// ModulationEnabled to false does not clear Modulation, and Seasonalities and Flexibilities
    /// start empty either way.
    /// </summary>
    public class DetailSupplyDto
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string DefaultProduct { get; set; }
        public string Submarket { get; set; }
        public string EnergySource { get; set; }
        public string DateFormat { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public ListItemDto VolumeUnit { get; set; }
        /// <summary>
        /// VolumeResume, VolumePrice, PaymentCondition, Modulation, Reajustment and
        /// PaymentGuarantee have no initializer, so each is null until assigned.
        /// </summary>
        public VolumeResumeDto VolumeResume { get; set; }
        public string PartyCceeProfile { get; set; }
        public string CounterpartyCceeProfile { get; set; }
        public string PriceFlexType { get; set; }
        public VolumePriceDto VolumePrice { get; set; }
        public List<VolumeDto> Volumes { get; set; } = new List<VolumeDto>();
        public List<PriceDto> Prices { get; set; } = new List<PriceDto>();
        public PaymentConditionDto PaymentCondition { get; set; }
        public ModulationDto Modulation { get; set; }
        public ReajustmentDto Reajustment { get; set; }
        public PaymentGuaranteeDto PaymentGuarantee { get; set; }
        public bool LoadAttendanceFactorEnabled { get; set; }
        public decimal OptionalLoadAttendancePercent { get; set; }
        public List<SazonalityDto> Seasonalities { get; set; } = new List<SazonalityDto>();
        public List<FlexibilityDto> Flexibilities { get; set; } = new List<FlexibilityDto>();
        public bool FlexibilityAccordingToLoad { get; set; }
        public bool SeasonalitiesEnabled { get; set; }
        public bool FlexibilitiesEnabled { get; set; }
        public bool ModulationEnabled { get; set; }
        public bool PaymentGuaranteeEnabled { get; set; }
        public bool ReajustmentEnabled { get; set; }
    }

    public class VolumeResumeDto
    {
        public VolumeResumeDto() { }
        /// <summary>
        /// Sets both units from the arguments without converting one into the other. The
        /// parameterless constructor leaves both at 0.
        /// </summary>
        public VolumeResumeDto(decimal mwh, decimal mwm)
        {
            this.Mwh = mwh;
            this.Mwm = mwm;
        }
        public decimal Mwh { get; set; }
        public decimal Mwm { get; set; }
    }

    public class PriceDto
    {
        public PriceDto() { }
        /// <summary>
        /// Groups period/value pairs under an integer Name. Values starts empty, so new PriceDto(n)
        /// is ready to receive entries.
        /// </summary>
        public PriceDto(int name) { this.Name = name; }
        public int Name { get; set; }
        public List<PriceListDto> Values { get; set; } = new List<PriceListDto>();
    }

    public class PriceListDto
    {
        public PriceListDto() { }
        /// <summary>
        /// The value stays a string, as with the other price fields in this file.
        /// </summary>
        public PriceListDto(DateTime period, string value)
        {
            this.Period = period;
            this.Value = value;
        }
        public DateTime Period { get; set; }
        public string Value { get; set; }
    }

    public class VolumeDto
    {
        public VolumeDto() { }
        /// <summary>
        /// The constructor stores its year argument in Name, so each VolumeDto keys its Values list
        /// by that integer.
        /// </summary>
        public VolumeDto(int year) { this.Name = year; }
        public int Name { get; set; }
        public List<VolumeListDto> Values { get; set; } = new List<VolumeListDto>();
    }

    public class VolumeListDto
    {
        public VolumeListDto() { }
        /// <summary>
        /// Hours, MWh and MWm are each taken as passed. The constructor does not derive any one of
        /// them from the others.
        /// </summary>
        public VolumeListDto(DateTime period, int hours, decimal volumeMwh, decimal volumeMwm)
        {
            this.Period = period;
            this.Hours = hours;
            this.VolumeMwh = volumeMwh;
            this.VolumeMwm = volumeMwm;
        }
        public DateTime Period { get; set; }
        public int Hours { get; set; }
        public decimal VolumeMwh { get; set; }
        public decimal VolumeMwm { get; set; }
    }

    public class PaymentConditionDto
    {
        public bool IsDefault { get; set; }
        public string Condition { get; set; }
        public string DayExpirationType { get; set; }
        public int Days { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// One entry per year with bottom and top percentages. Nothing here requires bottom to be at or
    /// below top.
    /// </summary>
    public class SazonalityDto
    {
        public int Year { get; set; }
        public decimal BottomPercentage { get; set; }
        public decimal TopPercentage { get; set; }
        public DateTime LimitDate { get; set; }
    }

    /// <summary>
    /// Nothing here checks that StartPeriod comes before FinalPeriod or that the percentages are
    /// ordered.
    /// </summary>
    public class FlexibilityDto
    {
        public decimal BottomPercentage { get; set; }
        public decimal TopPercentage { get; set; }
        public DateTime StartPeriod { get; set; }
        public DateTime FinalPeriod { get; set; }
    }

    public class ModulationDto
    {
        public bool AccordingToLoadCurve { get; set; }
        /// <summary>
        /// A plain int whose values are not defined in this file.
        /// </summary>
        public int ModulationInsertionType { get; set; }
        public List<ModulationPeriodDto> Periods { get; set; } = new List<ModulationPeriodDto>();
    }

    public class ModulationPeriodDto
    {
        public DateTime StartPeriod { get; set; }
        public DateTime FinalPeriod { get; set; }
        public decimal TopHeavyPercent { get; set; }
        public decimal TopMediumPercent { get; set; }
        public decimal TopLightPercent { get; set; }
        public decimal BottomHeavyPercent { get; set; }
        public decimal BottomMiddlePercent { get; set; }
        public decimal BottomLightPercent { get; set; }
    }

    public class ReajustmentDto
    {
        public bool ByPeriod { get; set; }
        public DateTime BaseDate { get; set; }
        public DateTime FirstReajustmentDate { get; set; }
        public string AfterReajustment { get; set; }
        public string Index { get; set; }
        public string IndexReajustmentCalculationMode { get; set; }
        /// <summary>
        /// Nullable here but non-nullable in ReajustmentPeriodDto, where an unset period value
        /// reads as 0.
        /// </summary>
        public int? ReadjustmentFormulaTypeId { get; set; }
        public List<ReajustmentPeriodDto> Periods { get; set; } = new List<ReajustmentPeriodDto>();
    }

    public class PaymentGuaranteeDto
    {
        public int GuaranteeValueType { get; set; }
        /// <summary>
        /// SupplyMonths and HoursInMonth are nullable, while GuaranteeValue is not and defaults to
        /// 0.
        /// </summary>
        public decimal? SupplyMonths { get; set; }
        public int? HoursInMonth { get; set; }
        public decimal GuaranteeValue { get; set; }
        public DateTime PresentationDate { get; set; }
        public string GuaranteeTypes { get; set; }
    }

    public class ReajustmentPeriodDto
    {
        public DateTime StartDate { get; set; }
        public DateTime FinalDate { get; set; }
        public string Index { get; set; }
        public string CalculationModule { get; set; }
        public int ReadjustmentFormulaTypeId { get; set; }
    }

    public class VolumePriceDto
    {
        public List<YearAverageVolumePriceValue> YearValues { get; set; } = new List<YearAverageVolumePriceValue>();
    }

    /// <summary>
    /// AvgVolume and AvgPrice are stored, not computed from Values, so whoever fills this object
    /// has to keep them consistent.
    /// </summary>
    public class YearAverageVolumePriceValue
    {
        public int Year { get; set; }
        public decimal AvgVolume { get; set; }
        public decimal AvgPrice { get; set; }
        public List<VolumePriceValue> Values { get; set; } = new List<VolumePriceValue>();
    }

    public class VolumePriceValue
    {
        /// <summary>
        /// Month and Price are strings and only Volume is numeric, so any per-month arithmetic on
        /// price needs parsing.
        /// </summary>
        public string Month { get; set; }
        public decimal Volume { get; set; }
        public string Price { get; set; }
    }
}
