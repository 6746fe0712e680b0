/*
 * Looks up the translated text for a label key.
 */
namespace DravaLix.Mobile.Application.Abstractions.Services.Contracts
{
    public interface IAppResourceService
    {
        string GetTranslation(string label);
    }
}
