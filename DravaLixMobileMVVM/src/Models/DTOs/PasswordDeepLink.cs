/*
 * Holds three strings (UserId, Code, Mode), all settable and none validated.
 */
namespace DravaLix.Mobile.MVVM.Models.DTOs
{
    public class PasswordDeepLink
    {
        public string UserId { get; set; }
        public string Code { get; set; }
        public string Mode { get; set; }
    }
}
