/*
 * Pairs an operation id with the DateTime that marks its version.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.OperationCompose
{
    public class OperationVersionViewModel
    {
        public string Id { get; set; }
        public DateTime Version { get; set; }
    }
}
