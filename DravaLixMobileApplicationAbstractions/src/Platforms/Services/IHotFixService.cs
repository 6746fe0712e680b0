/*
 * Exposes a single read-only boolean flag about height requests.
 */
namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface IHotFixService
    {
        bool ApplyHeightRequestFix { get; }
    }	
}
