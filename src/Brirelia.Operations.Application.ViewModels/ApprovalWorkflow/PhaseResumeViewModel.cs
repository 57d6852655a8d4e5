/*
 * Compact phase summary of id, name and order.
 */
namespace Brirelia.Operations.Application.ViewModels.ApprovalWorkflow
{
    public class PhaseResumeViewModel
    {
        /// <summary>
        /// Leaves Id and Name null and Order 0; the other constructor sets all three together.
        /// </summary>
        public PhaseResumeViewModel()
        {
        }

        public PhaseResumeViewModel(string id, string name, int order)
        {
            Id = id;
            Name = name;
            Order = order;
        }

        public string Id { get; set; }

        public string Name { get; set; }

        public int Order { get; set; }
    }
}
