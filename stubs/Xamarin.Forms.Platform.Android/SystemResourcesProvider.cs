// Stand-in for the Android system resources: the Device.Styles styles, sized with the platform's named sizes.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary
            {
                [Device.Styles.TitleStyleKey] = LabelStyle(NamedSize.Title),
                [Device.Styles.SubtitleStyleKey] = LabelStyle(NamedSize.Subtitle),
                [Device.Styles.BodyStyleKey] = LabelStyle(NamedSize.Body),
                [Device.Styles.CaptionStyleKey] = LabelStyle(NamedSize.Caption),
                [Device.Styles.ListItemTextStyleKey] = LabelStyle(NamedSize.Medium),
                [Device.Styles.ListItemDetailTextStyleKey] = LabelStyle(NamedSize.Small),
            };
        }

        private static Style LabelStyle(NamedSize size)
        {
            var style = new Style(typeof(Label));
            // Only the font size is set, from the named sizes, while Xamarin.Forms builds these
            // styles from the Android theme's text appearances.
            style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(size, typeof(Label)) });
            return style;
        }
    }
}
