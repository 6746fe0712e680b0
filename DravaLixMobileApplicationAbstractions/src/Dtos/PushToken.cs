/*
 * A push token string with an ExpiresIn value held as a decimal.
 */
namespace DravaLix.Mobile.Application.Abstractions.Dtos
{
    public class PushToken
    {
        public string Token { get; set; }

        public decimal ExpiresIn { get; set; }
    }
}
