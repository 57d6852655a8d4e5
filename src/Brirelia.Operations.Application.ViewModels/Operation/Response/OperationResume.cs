/*
 * Summary models for reporting an operation: an id and code, plus one SequenceResume per sequence.
 * Each SequenceResume collects monthly volumes and prices, price readjustments with detailed
 * readjusted prices, and seasonality and flexibility windows. SequenceResume also derives figures
 * from its lists: volume sums in MWh and MWm, a total price and an average price per MWh. The two
 * volume sums carry JsonIgnore and are left out of Newtonsoft output; the two price figures are
 * public getters and are written. The lists are public fields created empty, so a new instance can
 * be filled with Add at once.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brirelia.Operations.Application.ViewModels.Operation.Response
{
    public class OperationResume
    {
        public OperationResume()
        {
        }

        public string Id { get; set; }

        public string Code { get; set; }
        public List<SequenceResume> Sequences = new List<SequenceResume>();

        /// <summary>
        /// Aggregates for one sequence. Every list starts empty; only DetailedReadjustedPrices is a
        /// settable property, so it alone can be replaced through a setter.
        /// </summary>
        public class SequenceResume
        {
            public string Sequence { get; set; }

            public List<VolumeResume> Volumes = new List<VolumeResume>();
            /// <summary>
            /// Sums VolumeMwh, counting null entries as zero; an empty list gives zero.
            /// PriceAverage divides by this value.
            /// </summary>
            [JsonIgnore]
            public decimal VolumeTotalMwh => Volumes.Sum(x => x.VolumeMwh ?? 0);
            /// <summary>
            /// Same sum over VolumeMWm, with null entries counted as zero.
            /// </summary>
            [JsonIgnore]
            public decimal VolumeTotalMwm => Volumes.Sum(x => x.VolumeMWm ?? 0);
            public List<PriceResume> Prices = new List<PriceResume>();
            /// <summary>
            /// Total price per MWh: the sum of TotalPrice over Prices divided by VolumeTotalMwh,
            /// with nulls counted as zero. For example, prices 300 and 200 over volumes of 10 and
            /// 15 MWh give 500 / 25 = 20.
            /// </summary>
            public decimal PriceAverage
            {
                get
                {
                    // A null Prices list returns zero before Sum is called on it.
                    if (Prices is null)
                        return decimal.Zero;

                    var totalPrice = Prices.Sum(x => x.TotalPrice ?? 0);
                    var totalVolume = VolumeTotalMwh;

                    // Zero total volume, including an empty Volumes list, returns zero instead of
                    // throwing DivideByZeroException.
                    return totalVolume != decimal.Zero ? totalPrice / totalVolume : decimal.Zero;
                }
            }

            /// <summary>
            /// Sums TotalPrice over Prices, counting null as zero; an empty list gives zero.
            /// </summary>
            public decimal ResumeTotalPrice => Prices.Sum(x => x.TotalPrice ?? 0);

            public List<ReadjustmentPriceResume> PriceReadjustments = new List<ReadjustmentPriceResume>();
            public List<DetailedReadjustedPrice> DetailedReadjustedPrices { get; set; }
                = new List<DetailedReadjustedPrice>();
            public List<SazonalityResume> Sazonalities = new List<SazonalityResume>();
            public List<FlexibilityResume> Flexibilities = new List<FlexibilityResume>();
        }
        /// <summary>
        /// One month's volumes, with the month held as a string: final, contracted, seasonality and
        /// adjusted, each nullable and given in both MWh and MWm.
        /// </summary>
        public class VolumeResume
        {
            public int Year { get; set; }
            public string Month { get; set; }

            public decimal? VolumeMwh { get; set; }
            public decimal? VolumeMWm { get; set; }

            public decimal? ContractedVolumeMwh { get; set; }
            public decimal? ContractedVolumeMwm { get; set; }

            public decimal? SeasonalityVolumeMwh { get; set; }
            public decimal? SeasonalityVolumeMwm { get; set; }

            public decimal? AdjustedVolumeMwh { get; set; }
            public decimal? AdjustedVolumeMwm { get; set; }
            /// <summary>
            /// The only constructor, so every volume is passed in, even when null.
            /// </summary>
            public VolumeResume(int year, string month, decimal? volumeMwh, decimal? volumeMWm, decimal? contractedVolumeMwh, decimal? contractedVolumeMwm, decimal? seasonalityVolumeMwh, decimal? seasonalityVolumeMwm, decimal? adjustedVolumeMwh, decimal? adjustedVolumeMwm)
            {
                Year = year;
                Month = month;
                VolumeMwh = volumeMwh;
                VolumeMWm = volumeMWm;
                ContractedVolumeMwh = contractedVolumeMwh;
                ContractedVolumeMwm = contractedVolumeMwm;
                SeasonalityVolumeMwh = seasonalityVolumeMwh;
                SeasonalityVolumeMwm = seasonalityVolumeMwm;
                AdjustedVolumeMwh = adjustedVolumeMwh;
                AdjustedVolumeMwm = adjustedVolumeMwm;
            }
        }

        public class PriceResume
        {
            public int Year { get; set; }
            public string Month { get; set; }
            public decimal? UnitPrice { get; set; }
            public decimal? TotalPrice { get; set; }
            public int PriceTypeId { get; set; }
            public int PriceVariableTypeId { get; set; }
            public string Spread { get; set; }
            public decimal? SpreadCalculated { get; set; }
            public decimal? Floor { get; set; }
            public decimal? Ceiling { get; set; }
            
            /// <summary>
            /// Year, month, unit price, total price and price type are required. Variable price
            /// type defaults to 0, and spread, calculated spread, floor and ceiling default to
            /// null.
            /// </summary>
            public PriceResume(int year, string month, decimal? unitPrice, decimal? totalPrice, int priceTypeId, int priceVariableTypeId = 0, string spread = null, decimal? spreadCalculated = null, decimal? floor = null, decimal? ceiling = null)
            {
                Year = year;
                Month = month;
                UnitPrice = unitPrice;
                TotalPrice = totalPrice;
                PriceTypeId = priceTypeId;
                PriceVariableTypeId = priceVariableTypeId;
                Spread = spread;
                SpreadCalculated = spreadCalculated;
                Floor = floor;
                Ceiling = ceiling;
            }
        }
        /// <summary>
        /// A readjustment window with optional start and end dates, plus formula and type text.
        /// </summary>
        public class ReadjustmentPriceResume
        {
            public DateTime? Start { get; set; }
            public DateTime? End { get; set; }
            public string Formula { get; set; }
            public string Type { get; set; }
        }

        /// <summary>
        /// Adds a readjusted price, which may be null, and a readjust percentage to a readjustment
        /// window.
        /// </summary>
        public class DetailedReadjustedPrice : ReadjustmentPriceResume
        {
            public decimal? Price { get; set; }
            public decimal ReadjustPercentage { get; set; }
        }

        /// <summary>
        /// A seasonality window with optional dates and optional bottom and top limits.
        /// </summary>
        public class SazonalityResume
        {
            public DateTime? Start { get; set; }
            public DateTime? End { get; set; }
            public decimal? Bottom { get; set; }
            public decimal? Top { get; set; }
        }

        /// <summary>
        /// A flexibility window with the same shape as SazonalityResume, but as a separate type.
        /// </summary>
        public class FlexibilityResume
        {
            public DateTime? Start { get; set; }
            public DateTime? End { get; set; }
            public decimal? Bottom { get; set; }
            public decimal? Top { get; set; }
        }

    }
}
