// Stand-in for Xamarin.Forms' Android start-up: Forms.Init installs the platform services and registers the renderers and effects.
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
using Bundle = global::Android.OS.Bundle;
using Context = global::Android.Content.Context;

namespace Xamarin.Forms
{
    public static class Forms
    {
        private static readonly object InitLock = new object();

        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// The activity that initialised Forms.
        /// </summary>
        public static Context Context { get; private set; }

        /// <summary>
        /// Installs the platform services and registers this platform's renderers once, then the
        /// ExportRenderer/ExportEffect registrations of the loaded assemblies (which replace them).
        /// </summary>
        public static void Init(Context activity, Bundle bundle)
        {
            lock (InitLock)
            {
                Context = activity;
                if (!IsInitialized)
                {
                    PlatformServices.Install();

                    Registrar.Registered.Register(typeof(VisualElement), typeof(DefaultRenderer));
                    Registrar.Registered.Register(typeof(Label), typeof(LabelRenderer));
                    Registrar.Registered.Register(typeof(Entry), typeof(EntryRenderer));
                    Registrar.Registered.Register(typeof(Picker), typeof(PickerRenderer));
                    Registrar.Registered.Register(typeof(SearchBar), typeof(SearchBarRenderer));
                    Registrar.Registered.Register(typeof(WebView), typeof(WebViewRenderer));
                    Registrar.Registered.Register(typeof(Image), typeof(ImageRenderer));
                    Registrar.Registered.Register(typeof(ImageButton), typeof(ImageButtonRenderer));
                    Registrar.Registered.Register(typeof(Frame), typeof(FrameRenderer));
                    Registrar.Registered.Register(typeof(CollectionView), typeof(CollectionViewRenderer));
                    Registrar.Registered.Register(typeof(TabbedPage), typeof(TabbedPageRenderer));

                    IsInitialized = true;
                }

                // An activity registers the renderers of the assemblies loaded by then, its own included.
                Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            }
        }
    }
}
