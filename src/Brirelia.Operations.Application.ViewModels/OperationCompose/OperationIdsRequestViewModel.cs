/*
 * Request body carrying an array of operation ids.
 */
namespace Brirelia.Operations.Application.ViewModels.OperationCompose
{
    public class OperationIdsRequestViewModel
    {
        public string[] Ids { get; set; }
    }
}
