/*
 * States whether an operation supply has a projected volume from a given start date.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.Operation.Events
{
    public class AdjustProjectedVolumeViewModel
    {
        public string OperationId { get; set; }

        public string SupplySequence { get; set; }

        public DateTime StartDate { get; set; }

        public bool HasProjectedVolume { get; set; }
    }
}
