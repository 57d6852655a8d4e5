/*
 * Counts of proposals created, approved and reproved, plus a wrapper that tags one such set of
 * counts with the year and month it belongs to.
 */
namespace Brirelia.Operations.Application.ViewModels.FrontOffice
{
    public class ProposalSummaryViewModel
    {
        public int Created { get; set; }
        public int Approved { get; set; }
        public int Reproved { get; set; }
    }

    public class ProposalSummaryMonthViewModel
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public ProposalSummaryViewModel ProposalSummaryViewModel { get; set; }
    }
}
