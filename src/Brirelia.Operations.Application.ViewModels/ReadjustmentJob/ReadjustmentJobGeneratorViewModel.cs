/*
 * Holds the data for one readjustment job: the operation's id, code and start date, and the
 * readjustment date. The original value, readjusted value, formula, percentage, correction index
 * and HTML index table are all strings. Party and counterparty ids complete it.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.ReadjustmentJob
{
  public class ReadjustmentJobGeneratorViewModel
  {
    public string OperationId { get; set; }

    public string OperationCode { get; set; }

    public DateTime OperationStartDate { get; set; }

    public DateTime ReadjustmentDate { get; set; }

    public string OperationOriginalValue { get; set; }

    public string ReadjustmentValue { get; set; }

    public string ReadjustmentFormula { get; set; }

    public string ReadjustmentPercentage { get; set; }

    public string ReadjustmentCorrectionIndex { get; set; }

    public string HtmlIndexTable { get; set; }

    public string PartyId { get; set; }
    public string CounterPartyId { get; set; }
  }
}
