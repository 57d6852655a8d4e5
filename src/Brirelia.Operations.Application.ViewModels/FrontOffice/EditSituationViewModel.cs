/*
 * Request that assigns one situation to a set of proposals given by id. The id list starts empty
 * rather than null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.FrontOffice
{
    public class EditSituationViewModel
    {
        public string SituationId { get; set; }
        public List<string> ProposalIds { get; set; } = new List<string>();
    }
}
