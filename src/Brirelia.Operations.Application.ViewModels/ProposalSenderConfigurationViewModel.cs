/*
 * Holds a proposal sender configuration with manager id strings, manager records and message
 * templates. The constructor creates all three lists empty, so items can be added without null
 * checks.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels
{
    public class ProposalSenderConfigurationViewModel
    {
        public string Id { get; set; }
        /// <summary>
        /// ManagerIds and Managers are filled separately, and nothing here keeps them in step.
        /// </summary>
        public List<string> ManagerIds { get; set; }
        public List<ProposalSenderConfigurationManagerViewModel> Managers { get; set; }
        public List<ProposalSenderConfigurationTemplateViewModel> Templates { get; set; }

        public ProposalSenderConfigurationViewModel()
        {
            ManagerIds = new List<string>();
            Managers = new List<ProposalSenderConfigurationManagerViewModel>();
            Templates = new List<ProposalSenderConfigurationTemplateViewModel>();
        }
    }

    /// <summary>
    /// Message template with subject, body, sender and name strings.
    /// </summary>
    public class ProposalSenderConfigurationTemplateViewModel
    {
        public string Id { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string Sender { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Manager entry with a user id, name and email.
    /// </summary>
    public class ProposalSenderConfigurationManagerViewModel
    {
        public string UserId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
    }
}
