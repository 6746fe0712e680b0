/*
 * Returns a registered user's Guid id, email and user name.
 */
namespace DravaLix.Sdk.Gateway.Services.Responses;

public class RegisterResponse
{
    public Guid Id { get; set; }
    public string Email { get; set; }
    public string UserName { get; set; }
}
