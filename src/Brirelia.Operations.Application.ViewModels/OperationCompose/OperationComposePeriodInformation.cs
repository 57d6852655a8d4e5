/*
 * Volume, price and flexibility figures for one sequence in one month and year. It holds final,
 * contracted, seasonality and adjusted volumes in MWh and MWm, actual and nominal price, ceiling,
 * floor and spread, and flexibility flags with percentages. Two values are computed on read: a
 * flexibility group label and the period date.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.OperationCompose
{
    public class OperationComposePeriodInformation
    {
        public int Year { get; set; }

        public int Month { get; set; }
        public string Sequence { get; set; }

        public decimal? FinalVolumeMwm { get; set; }

        public decimal? FinalVolumeMwh { get; set; }

        public decimal? ContractedVolumeMwh { get; set; }

        public decimal? ContractedVolumeMwm { get; set; }

        public decimal? SeasonalityVolumeMwh { get; set; }

        public decimal? SeasonalityVolumeMwm { get; set; }

        public decimal? AdjustedVolumeMwh { get; set; }

        public decimal? AdjustedVolumeMwm { get; set; }

        public decimal? Price { get; set; }

        public decimal? NominalPrice { get; set; }

        public bool HasFlexibility { get; set; }

        public bool? IsFlexibilityLoadCurve { get; set; }

        public bool? IsFlexibilityByPeriod { get; set; }

        public decimal? FlexibilityPercentageBottom { get; set; }

        public decimal? FlexibilityPercentageTop { get; set; }

        /// <summary>
        /// Returns "bottom/top" only when HasFlexibility is true and IsFlexibilityLoadCurve has the
        /// value false; otherwise it returns an empty string, including when the load-curve flag is
        /// null. For example, bottom 10 and top 15 give "10/15". A null percentage prints as
        /// nothing, as in "/15", and decimals follow the current culture's format.
        /// </summary>
        public string FlexibilityGroup
        {
            get
            {
                if (IsFlexibilityLoadCurve.HasValue &&
                    HasFlexibility && !IsFlexibilityLoadCurve.Value)
                {
                    return $"{FlexibilityPercentageBottom}/{FlexibilityPercentageTop}";
                }
                return "";
            }
        }

        /// <summary>
        /// First day of Month in Year; a default or invalid Month or Year makes the read throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public DateTime Period => new DateTime(Year, Month, 1);

        public decimal? CeillingPrice { get; set; }

        public decimal? FloorPrice { get; set; }

        public decimal? Spread { get; set; }
    }
}
