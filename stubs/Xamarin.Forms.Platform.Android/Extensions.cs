// Stand-in for Xamarin.Forms' Android extension methods the renderers use: colors, density pixels, child view lookup, disposed peers and image sources as drawables.
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using AColor = global::Android.Graphics.Color;
using AView = global::Android.Views.View;
using AViewGroup = global::Android.Views.ViewGroup;
using Context = global::Android.Content.Context;
using Drawable = global::Android.Graphics.Drawables.Drawable;

namespace Xamarin.Forms.Platform.Android
{
    public static class ColorExtensions
    {
        public static AColor ToAndroid(this Color self)
            => new AColor((int)(255 * self.R), (int)(255 * self.G), (int)(255 * self.B), (int)(255 * self.A));

        public static AColor ToAndroid(this Color self, Color defaultColor)
            => self == Color.Default ? defaultColor.ToAndroid() : self.ToAndroid();
    }

    public static class ContextExtensions
    {
        /// <summary>
        /// Device-independent units to pixels at the display's density.
        /// </summary>
        public static float ToPixels(this Context self, double dp)
            => (float)Math.Round(dp * self.Resources.DisplayMetrics.Density);
    }

    public static class ViewGroupExtensions
    {
        /// <summary>
        /// The first descendant of the type, depth first, or null.
        /// </summary>
        public static T FindChildOfType<T>(this AViewGroup self) where T : AView
        {
            for (var i = 0; i < self.ChildCount; i++)
            {
                var child = self.GetChildAt(i);
                if (child is T found)
                {
                    return found;
                }

                if (child is AViewGroup group)
                {
                    var inner = group.FindChildOfType<T>();
                    if (inner != null)
                    {
                        return inner;
                    }
                }
            }

            return null;
        }
    }

    public static class JavaObjectExtensions
    {
        /// <summary>
        /// Whether the peer has been disposed (it holds no handle any more).
        /// </summary>
        public static bool IsDisposed(this Java.Lang.Object self) => self.Handle == IntPtr.Zero;
    }

    public static class ImageSourceExtensions
    {
        private static readonly HttpClient Http = new HttpClient();

        /// <summary>
        /// The image of a file, stream or URI source decoded into a drawable; null when there is
        /// no source or its bytes do not decode.
        /// </summary>
        public static async Task<Drawable> GetFormsDrawableAsync(this Context context, ImageSource imageSource, CancellationToken cancellationToken = default)
        {
            byte[] bytes = null;
            switch (imageSource)
            {
                case FileImageSource file when !string.IsNullOrEmpty(file.File) && File.Exists(file.File):
                    bytes = await File.ReadAllBytesAsync(file.File, cancellationToken);
                    break;
                case StreamImageSource stream when stream.Stream != null:
                    using (var s = await stream.Stream(cancellationToken))
                    using (var buffer = new MemoryStream())
                    {
                        if (s != null)
                        {
                            await s.CopyToAsync(buffer, cancellationToken);
                            bytes = buffer.ToArray();
                        }
                    }

                    break;
                case UriImageSource uri when uri.Uri != null:
                    try
                    {
                        bytes = await Http.GetByteArrayAsync(uri.Uri, cancellationToken);
                    }
                    catch (HttpRequestException)
                    {
                    }

                    break;
            }

            if (bytes == null || bytes.Length == 0)
            {
                return null;
            }

            var bitmap = global::Android.Graphics.BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
            return bitmap == null ? null : new global::Android.Graphics.Drawables.BitmapDrawable(context.Resources, bitmap);
        }
    }
}
