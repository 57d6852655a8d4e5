/*
 * Carries a file's raw bytes together with its content type and file name.
 */
namespace Brirelia.Operations.Application.ViewModels.FrontOffice.DocumentTemplate
{
    public class BinaryDataViewModel
    {
        public string ContentType { get; set; }
        public byte[] File { get; set; }
        public string FileName { get; set; }
    }
}
