/*
 * Holds a readjustment job setting with an active flag, manager id strings, manager records and
 * message templates. The constructor creates the three lists empty, so items can be added without
 * null checks. It has the same shape as the proposal sender configuration, plus IsActive.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.ReadjustmentJob
{
    public class ReadjustmentJobViewModel
    {
        public string Id { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// ManagerIds and Managers are separate lists, and nothing here keeps them in step.
        /// </summary>
        public List<string> ManagerIds { get; set; }
        public List<ReadjustmentJobManagerViewModel> Managers { get; set; }
        public List<ReadjustmentJobTemplateViewModel> Templates { get; set; }

        public ReadjustmentJobViewModel()
        {
            ManagerIds = new List<string>();
            Managers = new List<ReadjustmentJobManagerViewModel>();
            Templates = new List<ReadjustmentJobTemplateViewModel>();
        }
    }

    /// <summary>
    /// Message template with subject, body, sender and name strings.
    /// </summary>
    public class ReadjustmentJobTemplateViewModel
    {
        public string Id { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string Sender { get; set; }
        public string Name { get; set; }
    }

    public class ReadjustmentJobManagerViewModel
    {
        public string UserId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
    }
}
