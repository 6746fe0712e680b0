/*
 * Base XAML markup extension that looks up Text as a key in a subclass-supplied resx
 * ResourceManager, using the culture captured at construction.
 */
using System;
using System.Globalization;
using System.Resources;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Mobile.MVVM.Views.MarkupExtensions.Contracts;
using Xamarin.Forms.Xaml;

namespace DravaLix.Mobile.MVVM.Views.MarkupExtensions.Base
{
    public abstract class BaseResourcesExtension : IMarkupExtension, IHasResourceManager
    {
        protected readonly CultureInfo culture;

        public string Text { get; set; }

        public abstract string ResourceId { get; }

        public abstract Lazy<ResourceManager> ResourceManager { get; }

        protected BaseResourcesExtension(ILocalization iLocalization)
        {
            if(iLocalization == null)
            {
                throw new ArgumentNullException(nameof(iLocalization));
            }

            // The culture is fixed when the extension is created, so a later change of
            // ILocalization.Current does not affect this instance.
            culture = new CultureInfo(iLocalization.Current.CultureName);
        }

        /// <summary>
        /// Null Text yields an empty string, and a key absent from the resources falls back to Text
        /// itself, so an untranslated key appears as written.
        /// </summary>
        public virtual object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
            {
                return string.Empty;
            }
            var translation = ResourceManager.Value.GetString(Text, culture);
            return translation ?? Text;
        }
    }
}
