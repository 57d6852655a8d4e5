/*
 * Operation row for a vigency export. It has the same added fields as the daily export, plus a
 * CCEE volume, a CCEE status type and the counterparty's profile class, whose id is turned into a
 * description on each read. It redeclares PriceVariableTypeId, BasePrice, Retusd and
 * PriceVariableIndex, hiding the inherited ones.
 */
namespace Brirelia.Operations.Application.ViewModels.OperationCompose
{
    public class OperationVigencyExportViewModel : OperationComposeViewModel, IOperationComposePldViewModel
    {
        public string AdjustedSubmarketDescription { get; set; }

        public string PriceVariableType { get; set; }
        public int? PriceVariableTypeId { get; set; }

        public decimal? AdjustedVolumeMwh { get; set; }
        public decimal? AdjustedVolumeMwm { get; set; }

        public decimal? BasePrice { get; set; }
        public decimal? PldScenario { get; set; }
        public decimal? Pld { get; set; }
        public decimal? SpreadScenario { get; set; }

        public decimal? CceeVolume { get; set; }

        public string CceeStatusType { get; set; }
        public decimal? Retusd { get; set; }

        public int VolumePeriodicityTypeId { get; set; }
        /// <summary>
        /// Both periodicity flags are true only for id 2.
        /// </summary>
        public bool IsVolumeByPeriod { get => VolumePeriodicityTypeId == 2; }
        public int UnitVolumeTypeId { get; set; }

        public string PaymentCondition { get; set; }

        public string FinancialObservation { get; set; }

        public int PricePeriodicityTypeId { get; set; }
        public bool IsPriceByPeriod { get => PricePeriodicityTypeId == 2; }
        public decimal? AdjustedPrice { get; set; }

        public string PriceVariableIndex { get; set; }

        public string Observations { get; set; }

        public string CounterpartyProfileClassId { get; set; }
        /// <summary>
        /// Maps the class id, a string from "1" to "10", to a Portuguese description; for example,
        /// "3" gives Consumidor livre. Null, any other text, or a padded form such as "03" gives
        /// null.
        /// </summary>
        public string CounterpartyProfileClassDescription
        {
            get
            {
                switch (CounterpartyProfileClassId)
                {
                    case "1": return "Comercializador";
                    case "2": return "Gerador";
                    case "3": return "Consumidor livre";
                    case "4": return "Consumidor especial";
                    case "5": return "Distribuidor";
                    case "6": return "Autoprodutor";
                    case "7": return "Importador";
                    case "8": return "Produtor independente";
                    case "9": return "Transmissor";
                    case "10": return "Exportador";
                    default: return null;
                }
            }
        }
    }
}
