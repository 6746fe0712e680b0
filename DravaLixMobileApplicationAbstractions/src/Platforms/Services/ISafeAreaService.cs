/*
 * Supplies the safe-area insets, plus the status bar and action bar sizes as integers.
 */
using DravaLix.Mobile.Application.Abstractions.Dtos;

namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface ISafeAreaService
    {
        DisplayInsets SafeInsets { get; }
        int GetStatusBarSize();
        int GetActionBarSize();
    }
}
