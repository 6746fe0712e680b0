/*
 * Single-method contract for closing the running application.
 */
namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface ICloseApplication
    {
        void Close();
    }
}
