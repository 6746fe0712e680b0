namespace DravaLix.Framework.Abstractions.Share.Dtos
{
    /// <summary>
    /// Text or link to share.
    /// </summary>
    public class ShareTextRequest
    {
        public string Title { get; set; }

        public string Text { get; set; }

        public string Uri { get; set; }
    }
}
