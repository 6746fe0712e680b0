/*
 * Shows an ad, optionally for a named page (null by default), plus a test ad.
 */
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface IAdService
    {
        Task ShowAdAsync(string pageName = null);
        void TestAd();
    }
}
