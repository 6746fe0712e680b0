using DravaLix.Mobile.Application.Abstractions.Platforms.Services;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class HotFixService : IHotFixService
    {
        /// <summary>
        /// Android list rows need the fixed height request.
        /// </summary>
        public bool ApplyHeightRequestFix => true;
    }
}
