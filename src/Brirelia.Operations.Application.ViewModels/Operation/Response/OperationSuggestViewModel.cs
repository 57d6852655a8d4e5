/*
 * A short operation entry: id, code, sequence, and start and end dates.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.Operation.Response
{
    public class OperationSuggestViewModel
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Sequence { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
