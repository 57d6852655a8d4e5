/*
 * Describes a document template: its name, file name fields, observation, stored binary file,
 * creation date and attached tags. Tags starts as an empty list, so callers can add to it or
 * iterate it without a null check.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.FrontOffice.DocumentTemplate
{
    public class DocumentTemplateViewModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string FilenamePattern { get; set; }
        public string Filename { get; set; }
        public string Observation { get; set; }
        public BinaryDataViewModel BinaryData { get; set; }
        public DateTime CreatedDate { get; set; }
        public List<DocumentTemplateTagViewModel> Tags { get; set; } = new List<DocumentTemplateTagViewModel>();
    }

    public class DocumentTemplateTagViewModel
    {
        public string TagId { get; set; }
        public string Description { get; set; }
    }
}
