using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.Share.Dtos;

namespace DravaLix.Framework.Abstractions.Share
{
    /// <summary>
    /// Shares content through the system share sheet.
    /// </summary>
    public interface IShare
    {
        Task RequestAsync(ShareTextRequest request);
    }
}
