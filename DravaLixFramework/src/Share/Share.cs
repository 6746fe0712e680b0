using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.Share;
using DravaLix.Framework.Abstractions.Share.Dtos;

namespace DravaLix.Framework.Share
{
    /// <summary>
    /// Implements IShare interface on Xamarin.Essentials.
    /// </summary>
    /// <seealso cref="IShare" />
    public class Share : IShare
    {
        /// <inheritdoc cref="IShare.RequestAsync"/>
        public Task RequestAsync(ShareTextRequest request) =>
            Xamarin.Essentials.Share.RequestAsync(new Xamarin.Essentials.ShareTextRequest
            {
                Title = request.Title,
                Text = request.Text,
                Uri = request.Uri
            });
    }
}
