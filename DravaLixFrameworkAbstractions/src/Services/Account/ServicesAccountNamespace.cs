namespace DravaLix.Framework.Abstractions.Services.Account
{
    /// <summary>
    /// Declares the namespace that 006's PostDetailCarouselView imports; no member of it is called by any part.
    /// </summary>
    internal static class ServicesAccountNamespace
    {
    }
}
