/*
 * Copies each field of the app-side registration DTO into the gateway RegisterRequest. A null
 * source gives null.
 */
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;

namespace DravaLix.Mobile.Application.Services.Mappers.Implementations
{
    public class RegisterRequestMapper : IRegisterRequestMapper
    {
        /// <summary>
        /// Both types are named RegisterRequest. The parameter is qualified, while the return type
        /// resolves through the gateway Requests using.
        /// </summary>
        public RegisterRequest Convert(Abstractions.Dtos.RegisterRequest source)
        {
            return source == null ? default : new RegisterRequest
            {
                CountryCode = source.CountryCode,
                Email = source.Email,
                Name = source.Name,
                Password = source.Password,
                Phone = source.Phone,
                PreferredLanguageId = source.PreferredLanguageId,
                Surname = source.Surname,
                UserName = source.UserName,
            };
        }
    }
}
