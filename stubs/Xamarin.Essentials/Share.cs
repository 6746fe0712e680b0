// Stand-in for Xamarin.Essentials.Share: a share request records and logs its title, text and address.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
        {
            PlatformRequests.Record("share", $"title={request.Title} text={request.Text} uri={request.Uri}");
            return Task.CompletedTask;
        }
    }

    public class ShareTextRequest
    {
        public string Title { get; set; }

        public string Text { get; set; }

        public string Uri { get; set; }
    }
}
