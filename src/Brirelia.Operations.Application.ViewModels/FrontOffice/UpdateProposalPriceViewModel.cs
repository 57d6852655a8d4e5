/*
 * Request that carries one set of price terms: base value, floor, ceiling, spread and price type
 * ids. These apply to the proposals listed in ProposalIds, which starts empty rather than null.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.FrontOffice
{
    public class UpdateProposalPriceViewModel
    {
        public string BaseValue { get; set; }
        public string Floor { get; set; }
        public string Ceiling { get; set; }
        public string Spread { get; set; }
        public int PriceTypeId { get; set; }
        public int? PriceVariableTypeId { get; set; }
        public List<string> ProposalIds { get; set; } = new List<string>();
    }
}
