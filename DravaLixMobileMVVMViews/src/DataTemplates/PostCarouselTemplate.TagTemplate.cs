using System.Collections.Generic;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.DataTemplates
{
    public partial class PostCarouselTemplate : global::Xamarin.Forms.Grid
    {
        private sealed partial class TagTemplateLoader
        {
            /// <summary>
            /// Builds one tag row: an outer themed frame around a chip whose tap runs the
            /// carousel's TagTappedCommand.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var frame = new global::Xamarin.Forms.Frame();
                var frame1 = new global::Xamarin.Forms.Frame();
                // The root gets its own empty name scope, so names defined outside the row are
                // found through parentValues.
                global::Xamarin.Forms.Internals.NameScope.SetNameScope(frame1, new global::Xamarin.Forms.Internals.NameScope());
                frame1.Padding = new global::Xamarin.Forms.Thickness(8, 4, 8, 4);
                frame1.SetAppThemeColor(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, global::Xamarin.Forms.Color.FromHex("#FEFFFF"), global::Xamarin.Forms.Color.FromHex("#1A202C"));
                frame1.HasShadow = false;
                frame.Padding = new global::Xamarin.Forms.Thickness(8, 4, 8, 4);
                // The source is a constant string, not the tag, so every chip gets the same colour
                // whatever its data.
                frame.SetBinding(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, new global::Xamarin.Forms.Binding(".", source: "#A3A3A8"));
                frame.BorderColor = global::Xamarin.Forms.Color.Transparent;
                frame.CornerRadius = 0F;
                frame.HasShadow = false;
                frame.HorizontalOptions = global::Xamarin.Forms.LayoutOptions.CenterAndExpand;
                var tapGestureRecognizer = new global::Xamarin.Forms.TapGestureRecognizer();
                // Each tag's automation id follows the item's Name property.
                tapGestureRecognizer.SetBinding(global::Xamarin.Forms.Element.AutomationIdProperty, new global::Xamarin.Forms.Binding("Name"));
                {
                    // The row's own scope holds nothing, so this resolves to the carousel
                    // registered as "PostCarousel"; if absent, loading the row throws.
                    var source = FindByName(frame1, "PostCarousel");
                    tapGestureRecognizer.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandProperty, new global::Xamarin.Forms.Binding("TagTappedCommand", source: source));
                }
                // The tapped tag item itself is the command's parameter.
                tapGestureRecognizer.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandParameterProperty, new global::Xamarin.Forms.Binding("."));
                frame.GestureRecognizers.Add(tapGestureRecognizer);
                var label = new global::Xamarin.Forms.Label();
                label.FontAttributes = global::Xamarin.Forms.FontAttributes.Bold | global::Xamarin.Forms.FontAttributes.Italic;
                label.FontSize = 12;
                label.HorizontalTextAlignment = global::Xamarin.Forms.TextAlignment.Center;
                {
                    // Looked up per loaded row; a missing key throws.
                    var converter = (global::Xamarin.Forms.IValueConverter)FindResource("ToUpperCaseConverter");
                    label.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding(".", converter: converter));
                }
                label.SetBinding(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Binding(".", source: "#FEFFFF"));
                frame.Content = label;
                frame1.Content = frame;
                return frame1;
            }

            /// <summary>
            /// Root scope first, then each parent value in order; the first match wins and a miss
            /// throws rather than returning null.
            /// </summary>
            private object FindByName(global::Xamarin.Forms.BindableObject templateRoot, string name)
            {
                var found = global::Xamarin.Forms.Internals.NameScope.GetNameScope(templateRoot)?.FindByName(name);
                if (found != null)
                    return found;
                foreach (var value in parentValues)
                {
                    if (value is global::Xamarin.Forms.BindableObject bindable)
                    {
                        var parentFound = global::Xamarin.Forms.Internals.NameScope.GetNameScope(bindable)?.FindByName(name);
                        if (parentFound != null)
                            return parentFound;
                    }
                }
                throw new KeyNotFoundException($"Can not find the object referenced by `{name}`");
            }

            /// <summary>
            /// The nearest parent holding the key wins over application resources, which are the
            /// last resort; a miss throws.
            /// </summary>
            private object FindResource(string key)
            {
                foreach (var value in parentValues)
                {
                    if (value is global::Xamarin.Forms.VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var resource))
                        return resource;
                }
                var application = global::Xamarin.Forms.Application.Current;
                if (application?.Resources != null && application.Resources.TryGetValue(key, out var applicationResource))
                    return applicationResource;
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
