/*
 * Pairs a resource id with a lazily created resource manager.
 */
using System.Resources;

namespace DravaLix.Mobile.MVVM.Views.MarkupExtensions.Contracts
{
    public interface IHasResourceManager
    {
        string ResourceId { get; }
        System.Lazy<ResourceManager> ResourceManager { get; }
    }
}
