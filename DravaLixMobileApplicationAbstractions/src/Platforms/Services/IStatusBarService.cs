/*
 * Two calls that switch whether layout uses the status bar area.
 */
namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface IStatusBarService
    {
        public void UseStatusBarSpace();
        public void DoNotUseStatusBarSpace();
    }
}
