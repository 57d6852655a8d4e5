/*
 * Holds an integer id and a name, inherited by the type models derived from it.
 */
namespace Brirelia.Operations.Application.ViewModels.Types
{
    public class BaseTypeViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
