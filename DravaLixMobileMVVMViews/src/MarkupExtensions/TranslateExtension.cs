/*
 * XAML markup extension that translates Text through the AppResources resx in the current
 * localization culture, keeping the base class lookup and fallback unchanged.
 */
using System;
using System.Resources;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Resources.Localization;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions.Base;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using System.Reflection;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.MarkupExtensions
{
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : BaseResourcesExtension
    {
        public override string ResourceId => typeof(AppResources).Namespace + ".AppResources";

        /// <summary>
        /// Each read creates a fresh Lazy, so every lookup constructs a new ResourceManager for the
        /// AppResources base name in the assembly that holds AppResources.
        /// </summary>
        public override Lazy<ResourceManager> ResourceManager => new Lazy<ResourceManager>(Initialize());

        public TranslateExtension(ILocalization iLocalization) : base(iLocalization)
        {

        }
        public TranslateExtension() : this(ServiceLocator.Resolve<ILocalization>())
        { }

        private Func<ResourceManager> Initialize()
        {
                return () => new ResourceManager(ResourceId, typeof(AppResources).GetTypeInfo().Assembly);
        }
    }
}
