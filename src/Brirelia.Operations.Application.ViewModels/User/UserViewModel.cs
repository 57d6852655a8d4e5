/*
 * Holds a user's string id, name and email, separate from the nested approver user type.
 */
namespace Brirelia.Operations.Application.ViewModels.User
{
  public class UserViewModel
  {
    public string Id { get; set; }

    public string Name { get; set; }

    public string Email { get; set; }
  }
}
