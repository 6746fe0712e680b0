/*
 * XAML markup extension that resolves Text to an image name through the ImageResources resx, then
 * to a file path through IImageResourcesMapper, with Source choosing the folder. The parameterless
 * constructor, which XAML uses, takes its dependencies from the ServiceLocator.
 */
using System;
using System.Reflection;
using System.Resources;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Resources.Enums;
using DravaLix.Mobile.MVVM.Resources.Images;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions.Base;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.MarkupExtensions
{
    [ContentProperty(nameof(Text))]
    public class ImageExtension : BaseResourcesExtension
    {
        private readonly IImageResourcesMapper iImageResourcesMapper;

        public override string ResourceId => typeof(ImageResources).Namespace + ".ImageResources";

        /// <summary>
        /// A new Lazy is created on every read of this property, so each ProvideValue builds its
        /// own ResourceManager rather than reusing one.
        /// </summary>
        public override Lazy<ResourceManager> ResourceManager => new Lazy<ResourceManager>(Initialize());

        public ImageType Source { get; set; }

        public ImageExtension(IImageResourcesMapper iImageResourcesMapper, ILocalization iLocalization) : base(iLocalization)
        {
            this.iImageResourcesMapper = iImageResourcesMapper ?? throw new ArgumentNullException(nameof(iImageResourcesMapper));
        }

        public ImageExtension() : this(ServiceLocator.Resolve<IImageResourcesMapper>(), ServiceLocator.Resolve<ILocalization>())
        { }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // The base call returns the translated name, or Text when no resource entry exists, or
            // an empty string for null Text; the mapper then adds the folder and extension.
            string imageName = (string)base.ProvideValue(serviceProvider);
            return iImageResourcesMapper.Convert(imageName, Source);
        }

        private Func<ResourceManager> Initialize()
        {
                return () => new ResourceManager(ResourceId, typeof(ImageResources).GetTypeInfo().Assembly);
        }
    }
}
