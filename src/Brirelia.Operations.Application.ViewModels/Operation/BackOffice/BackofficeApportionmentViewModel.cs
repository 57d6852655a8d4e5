/*
 * Carries one apportionment entry: a profile id, a volume with its unit type, a sequence, and the
 * month and year it applies to.
 */
namespace Brirelia.Operations.Application.ViewModels.Operation.BackOffice
{
    public class BackofficeApportionmentViewModel
    {
        public string ProfileId { get; set; }

        public decimal Volume { get; set; }

        public string Sequence { get; set; }

        public int Month { get; set; }

        public int Year { get; set; }

        public int VolumeUnitType { get; set; }
    }
}
